// Stand-in for UnityEngine.GUIStyle (Unity engine, immediate-mode GUI): how a GUI element is drawn.
// Nothing is drawn; the style keeps its settings.
namespace UnityEngine
{
    public class GUIStyle
    {
        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            if (other == null)
            {
                return;
            }

            alignment = other.alignment;
            fontSize = other.fontSize;
            normal.background = other.normal.background;
            normal.textColor = other.normal.textColor;
        }

        public TextAnchor alignment { get; set; }

        public int fontSize { get; set; }

        public GUIStyleState normal { get; } = new GUIStyleState();
    }
}
