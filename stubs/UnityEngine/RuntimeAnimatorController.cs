// Stand-in for UnityEngine.RuntimeAnimatorController (Unity engine): the clips an Animator controller holds.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }
}
