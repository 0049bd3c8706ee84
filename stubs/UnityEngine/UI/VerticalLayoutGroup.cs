// Stand-in for UnityEngine.UI.VerticalLayoutGroup (Unity UI): children in a column.
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override float preferredWidth { get { return MaxAcross(0); } }
        public override float preferredHeight { get { return TotalAlong(1); } }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, true); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, true); }
    }
}
