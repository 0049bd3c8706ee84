// Stand-in for the Firebase.Storage upload/download values (StorageMetadata, MetadataChange,
// UploadState, DownloadState, StorageException) of the Firebase Cloud Storage SDK.
using System;

namespace Firebase.Storage
{
    public sealed class StorageMetadata
    {
        internal StorageMetadata(StorageReference reference, long sizeBytes, string contentType)
        {
            Reference = reference;
            SizeBytes = sizeBytes;
            ContentType = contentType;
        }

        public StorageReference Reference { get; }

        public string Path
        {
            get { return Reference.Path; }
        }

        public long SizeBytes { get; }

        public string ContentType { get; }
    }

    public sealed class MetadataChange
    {
        public string ContentType { get; set; }
    }

    public sealed class UploadState
    {
        public long BytesTransferred { get; internal set; }
        public long TotalByteCount { get; internal set; }
    }

    public sealed class DownloadState
    {
        public long BytesTransferred { get; internal set; }
        public long TotalByteCount { get; internal set; }
    }

    public sealed class StorageException : Exception
    {
        public const int ErrorUnknown = -13000;
        public const int ErrorObjectNotFound = -13010;

        public StorageException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}
