// Stand-in for UnityEngine.UI.LayoutGroup (Unity UI): the base of the groups that place their
// active children.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// rectChildren builds a fresh list on each read, while Unity fills a cached list during layout
    /// input calculation; setting padding or childAlignment triggers no relayout here, unlike
    /// Unity.
    /// </summary>
    public abstract class LayoutGroup : UIBehaviour, ILayoutController
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; } }

        protected RectTransform rectTransform { get { return (RectTransform)transform; } }

        protected List<RectTransform> rectChildren
        {
            get
            {
                var list = new List<RectTransform>();
                for (int i = 0; i < transform.childCount; i++)
                {
                    var rt = transform.GetChild(i) as RectTransform;
                    if (rt == null || !rt.gameObject.activeInHierarchy || LayoutUtility.Ignored(rt))
                        continue;
                    list.Add(rt);
                }
                return list;
            }
        }

        public abstract float preferredWidth { get; }
        public abstract float preferredHeight { get; }

        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        // Puts a child at a distance from the group's top/left edge, with its size, as the engine does
        // through the anchors.
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null)
                return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, size);
        }

        protected float GetAlignmentOnAxis(int axis)
        {
            if (axis == 0)
                return ((int)childAlignment % 3) * 0.5f;
            return ((int)childAlignment / 3) * 0.5f;
        }
    }
}
