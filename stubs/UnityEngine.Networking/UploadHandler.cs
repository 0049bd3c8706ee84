// Stand-in for UnityEngine.Networking.UploadHandler (Unity engine): the body a request sends.
using System;

namespace UnityEngine.Networking
{
    public abstract class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }
        public string contentType { get; set; }
        public float progress => 0f;

        public virtual void Dispose()
        {
        }
    }
}
