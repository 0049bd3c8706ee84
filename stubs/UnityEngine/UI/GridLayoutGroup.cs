// Stand-in for UnityEngine.UI.GridLayoutGroup (Unity UI): children in cells of one size, row by
// row (or column by column), with an optional fixed count.
namespace UnityEngine.UI
{
    /// <summary>
    /// Sets each active child to a cellSize cell but ignores childAlignment, which Unity uses to
    /// shift the cell block; right start corners flip over the full column count, so 2 children in
    /// 3 fixed columns from UpperRight take columns 2 and 1, where Unity, clamping to the child
    /// count, uses 1 and 0.
    /// </summary>
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField] protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField] protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField] protected int m_ConstraintCount = 2;

        public Corner startCorner { get { return m_StartCorner; } set { m_StartCorner = value; } }
        public Axis startAxis { get { return m_StartAxis; } set { m_StartAxis = value; } }
        public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
        public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public Constraint constraint { get { return m_Constraint; } set { m_Constraint = value; } }
        public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = Mathf.Max(1, value); } }

        private int Columns
        {
            get
            {
                int count = rectChildren.Count;
                if (m_Constraint == Constraint.FixedColumnCount)
                    return m_ConstraintCount;
                if (m_Constraint == Constraint.FixedRowCount)
                    return Mathf.Max(1, Mathf.CeilToInt(count / (float)m_ConstraintCount));
                float width = rectTransform.rect.width - m_Padding.horizontal + m_Spacing.x;
                return Mathf.Max(1, Mathf.FloorToInt(width / (m_CellSize.x + m_Spacing.x + 0.001f)));
            }
        }

        public override float preferredWidth
        {
            get { return m_Padding.horizontal + Columns * (m_CellSize.x + m_Spacing.x) - m_Spacing.x; }
        }

        public override float preferredHeight
        {
            get
            {
                int rows = Mathf.CeilToInt(rectChildren.Count / (float)Columns);
                return m_Padding.vertical + rows * (m_CellSize.y + m_Spacing.y) - m_Spacing.y;
            }
        }

        public override void SetLayoutHorizontal() { SetCells(0); }
        public override void SetLayoutVertical() { SetCells(1); }

        private void SetCells(int axis)
        {
            var children = rectChildren;
            int columns = Columns;
            int rows = Mathf.Max(1, Mathf.CeilToInt(children.Count / (float)columns));
            for (int i = 0; i < children.Count; i++)
            {
                int x = m_StartAxis == Axis.Horizontal ? i % columns : i / rows;
                int y = m_StartAxis == Axis.Horizontal ? i / columns : i % rows;
                if ((int)m_StartCorner % 2 == 1) x = columns - 1 - x;
                if ((int)m_StartCorner / 2 == 1) y = rows - 1 - y;
                if (axis == 0)
                    SetChildAlongAxis(children[i], 0, m_Padding.left + x * (m_CellSize.x + m_Spacing.x), m_CellSize.x);
                else
                    SetChildAlongAxis(children[i], 1, m_Padding.top + y * (m_CellSize.y + m_Spacing.y), m_CellSize.y);
            }
        }
    }
}
