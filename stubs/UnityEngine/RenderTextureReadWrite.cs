// Stand-in for UnityEngine.RenderTextureReadWrite (Unity engine): the enum the RenderTexture stand-in uses.
namespace UnityEngine
{
    public enum RenderTextureReadWrite
    {
        Default = 0, Linear = 1, sRGB = 2
    }
}
