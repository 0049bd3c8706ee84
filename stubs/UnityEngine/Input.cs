// Stand-in for UnityEngine.Input (Unity engine): keyboard, mouse and touch state. There is no
// device; the state stays empty unless the host feeds it through SetKey/SetMouse/SetTouches, and
// the Down/Up answers hold for the frame the change was fed in.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        static readonly Dictionary<KeyCode, int> s_DownFrame = new Dictionary<KeyCode, int>();
        static readonly Dictionary<KeyCode, int> s_UpFrame = new Dictionary<KeyCode, int>();
        static Touch[] s_Touches = new Touch[0];

        public static Vector3 mousePosition { get; private set; }
        public static bool touchSupported => true;
        public static bool multiTouchEnabled { get; set; } = true;
        public static int touchCount => s_Touches.Length;
        public static Touch[] touches => (Touch[])s_Touches.Clone();
        public static Touch GetTouch(int index) => s_Touches[index];

        public static bool GetKey(KeyCode key) => s_Held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => s_DownFrame.TryGetValue(key, out int f) && f == Time.frameCount;
        public static bool GetKeyUp(KeyCode key) => s_UpFrame.TryGetValue(key, out int f) && f == Time.frameCount;
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
        public static float GetAxis(string axisName) => 0f;

        /// <summary>Host side: presses or releases a key (or mouse button) in the current frame, or,
        /// fed between frames, in the next one (as Unity reads input at a frame's start).</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            int frame = StandInEngine.InFrame ? Time.frameCount : Time.frameCount + 1;
            if (down && s_Held.Add(key)) s_DownFrame[key] = frame;
            else if (!down && s_Held.Remove(key)) s_UpFrame[key] = frame;
        }

        /// <summary>Host side: moves the mouse and sets its left button.</summary>
        public static void SetMouse(Vector3 position, bool leftDown)
        {
            mousePosition = position;
            SetKey(KeyCode.Mouse0, leftDown);
        }

        /// <summary>Host side: the touches of the current frame.</summary>
        public static void SetTouches(params Touch[] touches) => s_Touches = touches ?? new Touch[0];
    }
}
