// Stand-in for UnityEngine.AsyncOperation (Unity engine): an operation the player loop finishes over frames.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_IsDone;
        Action<AsyncOperation> m_Completed;

        public bool isDone => m_IsDone;
        public float progress { get; internal set; }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_IsDone) value?.Invoke(this);
                else m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        public AsyncOperation() { }

        // Work done once a frame by the player loop until it returns true (then the operation is done).
        // The default finishes on the first frame after it was started.
        internal virtual bool Step() => true;

        // Hands the operation to the player loop, which steps it each frame.
        internal void Begin() => StandInEngine.AddOperation(this);

        internal void Complete()
        {
            if (m_IsDone) return;
            progress = 1f;
            m_IsDone = true;
            Action<AsyncOperation> c = m_Completed;
            m_Completed = null;
            try { c?.Invoke(this); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }
}
