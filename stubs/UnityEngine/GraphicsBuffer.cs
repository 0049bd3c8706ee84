// Stand-in for UnityEngine.GraphicsBuffer (Unity engine): a GPU buffer kept as bytes in memory;
// SetData/GetData copy for real.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public sealed class GraphicsBuffer : IDisposable
    {
        [Flags]
        public enum Target
        {
            Vertex = 1,
            Index = 2,
            CopySource = 4,
            CopyDestination = 8,
            Structured = 16,
            Raw = 32,
            Append = 64,
            Counter = 128,
            IndirectArguments = 256,
            Constant = 512
        }

        byte[] m_Data;

        public GraphicsBuffer(Target target, int count, int stride)
        {
            this.target = target;
            this.count = count;
            this.stride = stride;
            m_Data = new byte[count * stride];
        }

        public Target target { get; }
        public int count { get; }
        public int stride { get; }
        public string name { get; set; }
        public bool IsValid() => m_Data != null;
        public void Release() => m_Data = null;
        public void Dispose() => Release();

        public void SetData(Array data) => Copy(data, 0, 0, data.Length, true);
        public void SetData<T>(List<T> data) where T : struct => SetData(data.ToArray());
        public void SetData(Array data, int managedBufferStartIndex, int graphicsBufferStartIndex, int count)
            => Copy(data, managedBufferStartIndex, graphicsBufferStartIndex, count, true);
        public void GetData(Array data) => Copy(data, 0, 0, data.Length, false);

        void Copy(Array data, int managedStart, int bufferStart, int n, bool toBuffer)
        {
            var h = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                int elem = Marshal.SizeOf(data.GetType().GetElementType());
                IntPtr p = h.AddrOfPinnedObject() + managedStart * elem;
                // Overlong copies are cut to the buffer's size, unlike Unity, which throws on bad
                // indices or counts.
                int bytes = Math.Min(n * elem, m_Data.Length - bufferStart * stride);
                if (toBuffer) Marshal.Copy(p, m_Data, bufferStart * stride, bytes);
                else Marshal.Copy(m_Data, bufferStart * stride, p, bytes);
            }
            finally { h.Free(); }
        }
    }
}
