// Stand-in for UnityEngine.YieldInstruction (Unity engine): base of the things a coroutine can yield.
namespace UnityEngine
{
    public class YieldInstruction
    {
    }
}
