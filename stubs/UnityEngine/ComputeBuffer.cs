// Stand-in for UnityEngine.ComputeBuffer (Unity engine): a GPU buffer kept as bytes in memory;
// SetData/GetData copy for real.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    /// <summary>
    /// A managed byte array of count times stride bytes stands in for GPU memory.
    /// </summary>
    public sealed class ComputeBuffer : IDisposable
    {
        byte[] m_Data;

        public ComputeBuffer(int count, int stride) : this(count, stride, ComputeBufferType.Default) { }
        /// <summary>
        /// The type argument is ignored here.
        /// </summary>
        public ComputeBuffer(int count, int stride, ComputeBufferType type)
        {
            this.count = count;
            this.stride = stride;
            m_Data = new byte[count * stride];
        }

        public int count { get; }
        public int stride { get; }
        public string name { get; set; }
        public bool IsValid() => m_Data != null;
        public void Release() => m_Data = null;
        public void Dispose() => Release();

        public void SetData(Array data) => Copy(data, 0, 0, data.Length, true);
        public void SetData<T>(List<T> data) where T : struct => SetData(data.ToArray());
        public void SetData(Array data, int managedBufferStartIndex, int computeBufferStartIndex, int count)
            => Copy(data, managedBufferStartIndex, computeBufferStartIndex, count, true);
        public void GetData(Array data) => Copy(data, 0, 0, data.Length, false);
        public void GetData(Array data, int managedBufferStartIndex, int computeBufferStartIndex, int count)
            => Copy(data, managedBufferStartIndex, computeBufferStartIndex, count, false);
        /// <summary>
        /// Does nothing here; Unity sets the counter of an Append or Counter buffer.
        /// </summary>
        public void SetCounterValue(uint counterValue) { }

        void Copy(Array data, int managedStart, int bufferStart, int n, bool toBuffer)
        {
            var h = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                int elem = Marshal.SizeOf(data.GetType().GetElementType());
                IntPtr p = h.AddrOfPinnedObject() + managedStart * elem;
                int bytes = Math.Min(n * elem, m_Data.Length - bufferStart * stride);
                if (toBuffer) Marshal.Copy(p, m_Data, bufferStart * stride, bytes);
                else Marshal.Copy(m_Data, bufferStart * stride, p, bytes);
            }
            finally { h.Free(); }
        }
    }
}
