// Stand-in for UnityEngine.Rendering.ShadowCastingMode (Unity engine): a rendering setting the stand-in only holds.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3
    }
}
