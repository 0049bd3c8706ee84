// Stand-in for UnityEngine.AnimatorUpdateMode (Unity engine): which clock drives an Animator.
namespace UnityEngine
{
    public enum AnimatorUpdateMode
    {
        Normal = 0,
        AnimatePhysics = 1,
        UnscaledTime = 2
    }
}
