// Stand-in for Firebase.Storage.FirebaseStorage (Firebase Cloud Storage SDK). No cloud bucket is
// reached: objects live in this process, in one store shared by every reference.
using System;
using System.Collections.Generic;

namespace Firebase.Storage
{
    public sealed class FirebaseStorage
    {
        public static FirebaseStorage DefaultInstance { get; } = new FirebaseStorage();

        internal readonly Dictionary<string, byte[]> Objects = new Dictionary<string, byte[]>();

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
