// Stand-in for UnityEngine.WaitForSecondsRealtime (Unity engine): waits this many seconds of unscaled time
// (Time.realtimeSinceStartup, which in the stand-in advances at least one frame time per frame).
namespace UnityEngine
{
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_WaitUntilTime = -1;

        public float waitTime { get; set; }

        public WaitForSecondsRealtime(float time) { waitTime = time; }

        public override bool keepWaiting
        {
            get
            {
                if (m_WaitUntilTime < 0) m_WaitUntilTime = Time.realtimeSinceStartup + waitTime;
                bool wait = Time.realtimeSinceStartup < m_WaitUntilTime - 1e-6f;
                if (!wait) m_WaitUntilTime = -1;
                return wait;
            }
        }

        public override void Reset() { m_WaitUntilTime = -1; }
    }
}
