// Stand-in for Firebase.Storage.StorageReference (Firebase Cloud Storage SDK): a path in a bucket;
// bytes put under it can be got back from any reference to the same path, in any process (the file
// <storage folder>/<bucket>/<path>).
using System;
using System.IO;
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

        string ObjectFile
        {
            get { return _storage.Folder + "/" + Bucket + Path; }
        }

        public Task<StorageMetadata> PutBytesAsync(byte[] bytes, MetadataChange customMetadata = null,
            IProgress<UploadState> progressHandler = null, CancellationToken cancelToken = default(CancellationToken),
            Uri previousSessionUri = null)
        {
            if (cancelToken.IsCancellationRequested)
                return Task.FromCanceled<StorageMetadata>(cancelToken);
            // Writes the bytes to a local file instead of uploading them to the Cloud Storage
            // bucket as the Firebase SDK does, and hands back a task that is already complete;
            // progressHandler is never called, although the SDK reports upload progress through
            // it, and previousSessionUri is ignored.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ObjectFile));
            File.WriteAllBytes(ObjectFile, bytes);
            return Task.FromResult(new StorageMetadata(this, bytes.LongLength, customMetadata?.ContentType));
        }

        public Task<byte[]> GetBytesAsync(long maxDownloadSizeBytes, IProgress<DownloadState> progressHandler = null,
            CancellationToken cancelToken = default(CancellationToken))
        {
            if (cancelToken.IsCancellationRequested)
                return Task.FromCanceled<byte[]>(cancelToken);
            // Reads the local file at once, with no download. The returned task is already
            // complete and progressHandler is never called, whereas the Firebase SDK fetches the
            // object from the bucket and reports download progress.
            byte[] bytes = File.Exists(ObjectFile) ? File.ReadAllBytes(ObjectFile) : null;
            if (bytes == null)
                return Task.FromException<byte[]>(new StorageException(StorageException.ErrorObjectNotFound, "Object does not exist at location: " + Path));
            if (bytes.LongLength > maxDownloadSizeBytes)
                return Task.FromException<byte[]>(new StorageException(StorageException.ErrorUnknown, "The maximum allowed buffer size was exceeded."));
            return Task.FromResult(bytes);
        }

        public Task DeleteAsync()
        {
            bool removed = File.Exists(ObjectFile);
            if (removed)
                File.Delete(ObjectFile);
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
