// Stand-in for UnityEngine.UI.LayoutUtility (Unity UI): a child's preferred size, from its
// LayoutElement when it gives one, else from a Text's content, else from its rectangle.
namespace UnityEngine.UI
{
    /// <summary>
    /// Takes the first of LayoutElement, LayoutGroup or Text that answers, else the rectangle's
    /// size, while Unity weighs all ILayoutElements by priority and gives 0 when none does.
    /// </summary>
    public static class LayoutUtility
    {
        public static float GetPreferredSize(RectTransform rect, int axis)
        {
            return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect);
        }

        public static float GetPreferredWidth(RectTransform rect)
        {
            var le = rect.GetComponent<LayoutElement>();
            if (le != null && le.preferredWidth >= 0)
                return le.preferredWidth;
            var group = rect.GetComponent<LayoutGroup>();
            if (group != null)
                return group.preferredWidth;
            var text = rect.GetComponent<Text>();
            if (text != null)
                return text.preferredWidth;
            return rect.rect.width;
        }

        public static float GetPreferredHeight(RectTransform rect)
        {
            var le = rect.GetComponent<LayoutElement>();
            if (le != null && le.preferredHeight >= 0)
                return le.preferredHeight;
            var group = rect.GetComponent<LayoutGroup>();
            if (group != null)
                return group.preferredHeight;
            var text = rect.GetComponent<Text>();
            if (text != null)
                return text.preferredHeight;
            return rect.rect.height;
        }

        public static bool Ignored(RectTransform rect)
        {
            var le = rect.GetComponent<LayoutElement>();
            return le != null && le.ignoreLayout;
        }
    }
}
