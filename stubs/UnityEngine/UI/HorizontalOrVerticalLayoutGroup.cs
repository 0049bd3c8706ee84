// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup (Unity UI): lays the active children
// out in a row or column at their preferred sizes with spacing and padding.
namespace UnityEngine.UI
{
    /// <summary>
    /// Stacks active children at their preferred sizes along the main axis, even when childControl
    /// is off, and stretches them to the full inner size across it when childControl is on;
    /// childForceExpand and childScale are never read, whereas Unity grows children into leftover
    /// space with force expand, sizes them only under childControl, and counts scale with
    /// childScale.
    /// </summary>
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;
        [SerializeField] protected bool m_ChildControlWidth = true;
        [SerializeField] protected bool m_ChildControlHeight = true;
        [SerializeField] protected bool m_ChildScaleWidth;
        [SerializeField] protected bool m_ChildScaleHeight;
        [SerializeField] protected bool m_ReverseArrangement;

        public float spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public bool childForceExpandWidth { get { return m_ChildForceExpandWidth; } set { m_ChildForceExpandWidth = value; } }
        public bool childForceExpandHeight { get { return m_ChildForceExpandHeight; } set { m_ChildForceExpandHeight = value; } }
        public bool childControlWidth { get { return m_ChildControlWidth; } set { m_ChildControlWidth = value; } }
        public bool childControlHeight { get { return m_ChildControlHeight; } set { m_ChildControlHeight = value; } }
        public bool childScaleWidth { get { return m_ChildScaleWidth; } set { m_ChildScaleWidth = value; } }
        public bool childScaleHeight { get { return m_ChildScaleHeight; } set { m_ChildScaleHeight = value; } }
        public bool reverseArrangement { get { return m_ReverseArrangement; } set { m_ReverseArrangement = value; } }

        protected float TotalAlong(int axis)
        {
            float total = axis == 0 ? m_Padding.horizontal : m_Padding.vertical;
            var children = rectChildren;
            for (int i = 0; i < children.Count; i++)
                total += LayoutUtility.GetPreferredSize(children[i], axis) + (i > 0 ? m_Spacing : 0f);
            return total;
        }

        protected float MaxAcross(int axis)
        {
            float max = 0f;
            foreach (var child in rectChildren)
                max = Mathf.Max(max, LayoutUtility.GetPreferredSize(child, axis));
            return max + (axis == 0 ? m_Padding.horizontal : m_Padding.vertical);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            var children = rectChildren;
            if (m_ReverseArrangement)
                children.Reverse();
            bool along = (axis == 1) == isVertical;
            float size = axis == 0 ? rectTransform.rect.width : rectTransform.rect.height;
            float before = axis == 0 ? m_Padding.left : m_Padding.top;
            float inner = size - (axis == 0 ? m_Padding.horizontal : m_Padding.vertical);
            bool control = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            if (!along)
            {
                foreach (var child in children)
                {
                    float childSize = control ? inner : LayoutUtility.GetPreferredSize(child, axis);
                    SetChildAlongAxis(child, axis, before + (inner - childSize) * GetAlignmentOnAxis(axis), childSize);
                }
                return;
            }
            float pos = before;
            float free = size - TotalAlong(axis);
            if (free > 0f)
                pos += free * GetAlignmentOnAxis(axis);
            foreach (var child in children)
            {
                float childSize = LayoutUtility.GetPreferredSize(child, axis);
                SetChildAlongAxis(child, axis, pos, childSize);
                pos += childSize + m_Spacing;
            }
        }
    }
}
