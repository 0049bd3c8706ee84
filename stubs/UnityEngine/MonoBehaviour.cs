// Stand-in for UnityEngine.MonoBehaviour (Unity engine): script component; the player loop (StandInEngine) calls its
// Awake/OnEnable/Start/Update/LateUpdate/OnDisable/OnDestroy methods, found by reflection; coroutines and Invoke run there too.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_EnableCalled;
        internal int m_Order;

        public bool useGUILayout { get; set; } = true;

        // ---- coroutines ----

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!CanRunCoroutines()) return null;
            // As in Unity, a coroutine that ends before its first yield gives no Coroutine (null).
            Coroutine c = StandInEngine.StartCoroutine(this, routine);
            return c.m_Done ? null : c;
        }

        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            if (!CanRunCoroutines()) return null;
            MethodInfo m = StandInEngine.FindMethod(GetType(), methodName, value == null ? 0 : 1);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            Coroutine c = StartCoroutine(routine);
            if (c != null) c.m_MethodName = methodName;
            return c;
        }

        [Obsolete("use StartCoroutine")]
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        bool CanRunCoroutines()
        {
            if (m_Destroyed) return false;
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return false;
            }
            return true;
        }

        public void StopCoroutine(IEnumerator routine) => StandInEngine.StopCoroutines(this, c => c.m_Routine == routine);
        public void StopCoroutine(Coroutine routine)
        {
            if (routine == null) return;
            StandInEngine.StopCoroutines(this, c => c == routine);
        }
        public void StopCoroutine(string methodName) => StandInEngine.StopCoroutines(this, c => c.m_MethodName == methodName);
        public void StopAllCoroutines() => StandInEngine.StopCoroutines(this, c => true);

        // ---- Invoke ----

        public void Invoke(string methodName, float time) => StandInEngine.AddInvoke(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            if (repeatRate <= 0.00001f && repeatRate != 0.0f)
                throw new UnityException("Invoke repeat rate has to be larger than 0.00001F");
            StandInEngine.AddInvoke(this, methodName, time, repeatRate);
        }
        public void CancelInvoke() => StandInEngine.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => StandInEngine.CancelInvoke(this, methodName);
        public bool IsInvoking() => StandInEngine.IsInvoking(this, null);
        public bool IsInvoking(string methodName) => StandInEngine.IsInvoking(this, methodName);

        public static void print(object message) => Debug.Log(message);
    }
}
