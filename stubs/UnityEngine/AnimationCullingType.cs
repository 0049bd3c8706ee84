// Stand-in for UnityEngine.AnimationCullingType (Unity engine): when a legacy Animation stops off screen.
namespace UnityEngine
{
    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1
    }
}
