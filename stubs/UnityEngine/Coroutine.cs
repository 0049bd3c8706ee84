// Stand-in for UnityEngine.Coroutine (Unity engine): a running coroutine; the player loop (StandInEngine) steps it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { None, NextFrame, Seconds, EndOfFrame, FixedUpdate, Coroutine, AsyncOperation }

        internal MonoBehaviour m_Owner;          // null for the engine's own (awaiters)
        internal IEnumerator m_Routine;          // the routine it was started with (StopCoroutine(IEnumerator))
        internal string m_MethodName;            // StartCoroutine(string)
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;
        internal Exception m_Error;
        internal Action m_OnDone;

        internal Wait m_Wait;
        internal int m_WaitFrame;
        internal double m_ResumeAt;
        internal object m_WaitObject;

        internal Coroutine() { }

        internal void Finish()
        {
            if (m_Done) return;
            m_Done = true;
            m_Stack.Clear();
            Action done = m_OnDone;
            m_OnDone = null;
            done?.Invoke();
        }
    }
}
