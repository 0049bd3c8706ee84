// Stand-in for Firebase.Storage.FirebaseStorage (Firebase Cloud Storage SDK). No cloud bucket is
// reached: objects are files in one folder that every process on this machine reaches, so what one
// client puts another gets: <folder>/<bucket>/<path>, the folder that the environment variable
// FIREBASE_STORAGE_PATH names, or firebase-storage under the system's temp folder.
using System;
using System.IO;

namespace Firebase.Storage
{
    public sealed class FirebaseStorage
    {
        public static FirebaseStorage DefaultInstance { get; } = new FirebaseStorage();

        internal readonly string Folder = Path.GetFullPath(Environment.GetEnvironmentVariable("FIREBASE_STORAGE_PATH") is string env && env.Length > 0
            ? env : Path.Combine(Path.GetTempPath(), "firebase-storage"));

        public FirebaseApp App
        {
            get { return FirebaseApp.DefaultInstance; }
        }

        /// <summary>A reference from a "gs://bucket/path" url.</summary>
        public StorageReference GetReferenceFromUrl(string fullUrl)
        {
            var uri = new Uri(fullUrl);
            if (uri.Scheme != "gs")
                throw new ArgumentException("Not a gs:// url: " + fullUrl);
            return new StorageReference(this, uri.Host, uri.AbsolutePath);
        }

        public StorageReference RootReference
        {
            get { return new StorageReference(this, "", "/"); }
        }
    }
}
