// Stand-in for Unity's UnitySynchronizationContext (Unity engine): single-thread context of the main thread;
// posted callbacks run once a frame in the player loop (StandInEngine.RunFrame), so async methods continue there.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public sealed class StandInSynchronizationContext : SynchronizationContext
    {
        readonly object m_Lock = new object();
        List<(SendOrPostCallback cb, object state, ManualResetEventSlim done)> m_Queue = new List<(SendOrPostCallback, object, ManualResetEventSlim)>();

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (m_Lock) m_Queue.Add((d, state, null));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (StandInEngine.IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim(false))
            {
                lock (m_Lock) m_Queue.Add((d, state, done));
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        public int PendingCount
        {
            get { lock (m_Lock) return m_Queue.Count; }
        }

        // Runs the callbacks posted so far; those they post run on the next call.
        public void Exec()
        {
            List<(SendOrPostCallback cb, object state, ManualResetEventSlim done)> work;
            lock (m_Lock)
            {
                if (m_Queue.Count == 0) return;
                work = m_Queue;
                m_Queue = new List<(SendOrPostCallback, object, ManualResetEventSlim)>();
            }
            foreach (var (cb, state, done) in work)
            {
                try { cb(state); }
                catch (Exception e) { Debug.LogException(e); }
                finally { done?.Set(); }
            }
        }
    }
}
