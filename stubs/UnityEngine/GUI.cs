// Stand-in for UnityEngine.GUI (Unity engine, immediate-mode GUI). The stand-in engine draws nothing
// and sends no OnGUI, so a label only takes its place.
namespace UnityEngine
{
    public static class GUI
    {
        private static GUISkin s_Skin;

        public static GUISkin skin
        {
            get => s_Skin ?? (s_Skin = ScriptableObject.CreateInstance<GUISkin>());
            set => s_Skin = value;
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }
}
