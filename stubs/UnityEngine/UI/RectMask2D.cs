// Stand-in for UnityEngine.UI.RectMask2D (Unity UI): clips children to its rectangle; it reports
// whether a screen point is inside.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class RectMask2D : UIBehaviour
    {
        [SerializeField] private Vector4 m_Padding;

        public Vector4 padding { get { return m_Padding; } set { m_Padding = value; } }

        public RectTransform rectTransform { get { return (RectTransform)transform; } }

        public Rect canvasRect { get { return rectTransform.rect; } }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled)
                return true;
            return RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }
    }
}
