// Stand-in for UnityEngine.TouchScreenKeyboard (Unity engine): there is no on-screen keyboard; its
// settings are kept.
namespace UnityEngine
{
    public class TouchScreenKeyboard
    {
        public static bool hideInput { get; set; }

        public static bool isSupported => false;

        public static bool visible => false;
    }
}
