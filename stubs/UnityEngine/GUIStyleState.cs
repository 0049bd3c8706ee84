// Stand-in for UnityEngine.GUIStyleState (Unity engine, immediate-mode GUI): the look of a style in
// one state.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Texture2D background { get; set; }

        public Color textColor { get; set; } = Color.black;
    }
}
