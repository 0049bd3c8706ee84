// Stand-in for UnityEngine.ShadowmaskMode (Unity engine).
namespace UnityEngine
{
    public enum ShadowmaskMode
    {
        Shadowmask = 0,
        DistanceShadowmask = 1,
    }
}
