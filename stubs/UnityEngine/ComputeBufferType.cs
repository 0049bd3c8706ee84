// Stand-in for UnityEngine.ComputeBufferType (Unity engine): the kind of a ComputeBuffer, held only.
namespace UnityEngine
{
    [System.Flags]
    public enum ComputeBufferType
    {
        Default = 0,
        Raw = 1,
        Append = 2,
        Counter = 4,
        Constant = 8,
        Structured = 16,
        IndirectArguments = 256
    }
}
