// Stand-in for UnityEngine.FilterMode (Unity engine): the enum the Texture stand-in uses.
namespace UnityEngine
{
    public enum FilterMode
    {
        Point = 0, Bilinear = 1, Trilinear = 2
    }
}
