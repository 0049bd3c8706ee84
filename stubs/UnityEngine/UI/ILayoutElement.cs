// Stand-in for UnityEngine.UI.ILayoutElement / ILayoutController (Unity UI).
namespace UnityEngine.UI
{
    /// <summary>
    /// Lacks Unity's layoutPriority and CalculateLayoutInput methods.
    /// </summary>
    public interface ILayoutElement
    {
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
    }

    public interface ILayoutController
    {
        void SetLayoutHorizontal();
        void SetLayoutVertical();
    }
}
