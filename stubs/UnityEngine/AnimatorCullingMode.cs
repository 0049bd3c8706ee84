// Stand-in for UnityEngine.AnimatorCullingMode (Unity engine): when an Animator stops off screen.
namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        CullUpdateTransforms = 1,
        CullCompletely = 2
    }
}
