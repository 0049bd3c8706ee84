// Stand-in for UnityEngine.UI.HorizontalLayoutGroup (Unity UI): children in a row.
namespace UnityEngine.UI
{
    /// <summary>
    /// Uses only preferred sizes, not Unity's min and flexible sizes.
    /// </summary>
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override float preferredWidth { get { return TotalAlong(0); } }
        public override float preferredHeight { get { return MaxAcross(1); } }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, false); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, false); }
    }
}
