// Stand-in for UnityEngine.Events.UnityEventBase (Unity engine): keeps the runtime listeners of an
// event and the persistent (serialized) targets a prefab description gives it.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> _calls = new List<Delegate>();
        internal readonly List<Object> _persistentTargets = new List<Object>();

        protected void AddCall(Delegate call)
        {
            if (call != null)
                _calls.Add(call);
        }

        protected void RemoveCall(Delegate call)
        {
            // Unity removes every registration of the same method on the same target.
            _calls.RemoveAll(c => c.Equals(call));
        }

        public void RemoveAllListeners()
        {
            _calls.Clear();
        }

        public int GetPersistentEventCount()
        {
            return _persistentTargets.Count;
        }

        public Object GetPersistentTarget(int index)
        {
            return _persistentTargets[index];
        }

        // A listener added while the event runs is called from the next Invoke on, so the list is
        // copied before it is walked.
        protected Delegate[] Calls()
        {
            return _calls.ToArray();
        }
    }
}
