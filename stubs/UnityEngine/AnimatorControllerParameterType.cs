// Stand-in for UnityEngine.AnimatorControllerParameterType (Unity engine): the enum the Animator stand-in uses.
namespace UnityEngine
{
    public enum AnimatorControllerParameterType
    {
        Float = 1, Int = 3, Bool = 4, Trigger = 9
    }
}
