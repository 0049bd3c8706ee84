// Stand-in for UnityEngine.WaitForEndOfFrame (Unity engine): a coroutine resumes at the end of the frame.
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
