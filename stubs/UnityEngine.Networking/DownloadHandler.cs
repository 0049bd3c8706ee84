// Stand-in for UnityEngine.Networking.DownloadHandler (Unity engine): receives the body of a
// finished request.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.Networking
{
    public abstract class DownloadHandler : IDisposable
    {
        private byte[] _data;

        public bool isDone { get; private set; }
        public byte[] data => GetData();
        public string text => GetText();
        public string error { get; protected set; }

        protected virtual byte[] GetData()
        {
            return _data;
        }

        protected virtual string GetText()
        {
            byte[] bytes = GetData();
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        // Called once by UnityWebRequest with the whole body and the response headers.
        internal void ReceiveWholeData(byte[] body, Dictionary<string, string> headers)
        {
            _data = body;
            ReceiveContent(body, headers);
            isDone = true;
        }

        protected virtual void ReceiveContent(byte[] body, Dictionary<string, string> headers)
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
