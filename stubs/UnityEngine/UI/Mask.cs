// Stand-in for UnityEngine.UI.Mask (Unity UI): marks its graphic as a mask; nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour
    {
        [SerializeField] private bool m_ShowMaskGraphic = true;

        public bool showMaskGraphic { get { return m_ShowMaskGraphic; } set { m_ShowMaskGraphic = value; } }

        public Graphic graphic { get { return GetComponent<Graphic>(); } }

        public RectTransform rectTransform { get { return (RectTransform)transform; } }

        public virtual bool MaskEnabled()
        {
            return IsActive() && graphic != null;
        }
    }
}
