// Stand-in for UnityEngine.EventSystems.BaseEventData (Unity UI).
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Tracks whether an event was used; selectedObject is plain storage, unlike Unity's, which
    /// uses the event system's selection.
    /// </summary>
    public class BaseEventData
    {
        protected readonly EventSystem m_EventSystem;
        private bool m_Used;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }

        public bool used { get { return m_Used; } }

        public void Use() { m_Used = true; }

        public void Reset() { m_Used = false; }

        public GameObject selectedObject { get; set; }
    }
}
