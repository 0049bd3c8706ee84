// Stand-in for UnityEngine.TextureWrapMode (Unity engine): the enum the Texture stand-in uses.
namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3
    }
}
