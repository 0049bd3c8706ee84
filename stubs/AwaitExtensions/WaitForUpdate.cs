// Stand-in for AwaitExtensions.WaitForUpdate (the async/await helper for Unity coroutines): `await new WaitForUpdate()`
// resumes on the next frame of the player loop (UnityEngine.YieldAwaitExtensions gives the awaiter).
using UnityEngine;

namespace AwaitExtensions
{
    public class WaitForUpdate : CustomYieldInstruction
    {
        public override bool keepWaiting => false;
    }
}
