// Stand-in for UnityEngine.Rendering.IndexFormat (Unity engine): a rendering setting the stand-in only holds.
namespace UnityEngine.Rendering
{
    public enum IndexFormat
    {
        UInt16 = 0, UInt32 = 1
    }
}
