// Stand-in for Firebase.Storage.StorageReference (Firebase Cloud Storage SDK): a path in a bucket;
// bytes put under it can be got back from any reference to the same path.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Firebase.Storage
{
    public sealed class StorageReference
    {
        readonly FirebaseStorage _storage;

        internal StorageReference(FirebaseStorage storage, string bucket, string path)
        {
            _storage = storage;
            Bucket = bucket;
            Path = "/" + path.Trim('/');
        }

        public string Bucket { get; }

        public string Path { get; }

        public string Name
        {
            get { return Path.Substring(Path.LastIndexOf('/') + 1); }
        }

        public FirebaseStorage Storage
        {
            get { return _storage; }
        }

        public StorageReference Child(string pathString)
        {
            return new StorageReference(_storage, Bucket, Path.TrimEnd('/') + "/" + pathString.Trim('/'));
        }

        string Key
        {
            get { return Bucket + Path; }
        }

        public Task<StorageMetadata> PutBytesAsync(byte[] bytes, MetadataChange customMetadata = null,
            IProgress<UploadState> progressHandler = null, CancellationToken cancelToken = default(CancellationToken),
            Uri previousSessionUri = null)
        {
            if (cancelToken.IsCancellationRequested)
                return Task.FromCanceled<StorageMetadata>(cancelToken);
            lock (_storage.Objects)
                _storage.Objects[Key] = (byte[])bytes.Clone();
            return Task.FromResult(new StorageMetadata(this, bytes.LongLength, customMetadata?.ContentType));
        }

        public Task<byte[]> GetBytesAsync(long maxDownloadSizeBytes, IProgress<DownloadState> progressHandler = null,
            CancellationToken cancelToken = default(CancellationToken))
        {
            if (cancelToken.IsCancellationRequested)
                return Task.FromCanceled<byte[]>(cancelToken);
            byte[] bytes;
            lock (_storage.Objects)
                _storage.Objects.TryGetValue(Key, out bytes);
            if (bytes == null)
                return Task.FromException<byte[]>(new StorageException(StorageException.ErrorObjectNotFound, "Object does not exist at location: " + Path));
            if (bytes.LongLength > maxDownloadSizeBytes)
                return Task.FromException<byte[]>(new StorageException(StorageException.ErrorUnknown, "The maximum allowed buffer size was exceeded."));
            return Task.FromResult((byte[])bytes.Clone());
        }

        public Task DeleteAsync()
        {
            bool removed;
            lock (_storage.Objects)
                removed = _storage.Objects.Remove(Key);
            return removed
                ? Task.CompletedTask
                : Task.FromException(new StorageException(StorageException.ErrorObjectNotFound, "Object does not exist at location: " + Path));
        }

        public override string ToString()
        {
            return "gs://" + Bucket + Path;
        }
    }
}
