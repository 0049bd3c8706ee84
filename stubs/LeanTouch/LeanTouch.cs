// Stand-in for Lean.Touch.LeanTouch (Lean Touch asset): each frame it reads the touches (or the
// mouse) from Input, keeps one LeanFinger per touch and raises the finger events the game listens
// to. Input has no device in the stand-in engine, so fingers appear only when the host feeds it.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Lean.Touch
{
    public class LeanTouch : MonoBehaviour
    {
        public static List<LeanFinger> Fingers = new List<LeanFinger>(10);
        public static List<LeanFinger> InactiveFingers = new List<LeanFinger>(10);
        public static List<LeanTouch> Instances = new List<LeanTouch>();

        public static event Action<LeanFinger> OnFingerDown;
        public static event Action<LeanFinger> OnFingerUpdate;
        public static event Action<LeanFinger> OnFingerSet;
        public static event Action<LeanFinger> OnFingerUp;
        public static event Action<LeanFinger> OnFingerTap;
        public static event Action<LeanFinger> OnFingerSwipe;
        public static event Action<List<LeanFinger>> OnGesture;

        public static float TapThreshold = 0.2f;
        public static float SwipeThreshold = 100f;
        public static int ReferenceDpi = 200;

        /// <summary>Host side: decides whether a screen point is over UI (else the EventSystem's raycasters do).</summary>
        public static Func<Vector2, bool> GuiCheck;

        public static float ScalingFactor
        {
            get
            {
                float dpi = Screen.dpi;
                return dpi <= 0 ? 1f : ReferenceDpi / dpi;
            }
        }

        public static bool PointOverGui(Vector2 screenPosition) => GuiCheck != null ? GuiCheck(screenPosition) : RaycastGui(screenPosition).Count > 0;

        static readonly List<RaycastResult> s_TempRaycastResults = new List<RaycastResult>(10);

        /// <summary>The UI elements under a screen point, as the current EventSystem's raycasters find them.</summary>
        public static List<RaycastResult> RaycastGui(Vector2 screenPosition)
        {
            s_TempRaycastResults.Clear();
            var eventSystem = EventSystem.current;
            if (eventSystem != null)
            {
                var pointer = new PointerEventData(eventSystem) { position = screenPosition };
                eventSystem.RaycastAll(pointer, s_TempRaycastResults);
            }
            return s_TempRaycastResults;
        }

        protected virtual void OnEnable() => Instances.Add(this);
        protected virtual void OnDisable() => Instances.Remove(this);

        protected virtual void Update()
        {
            if (Instances.Count > 0 && Instances[0] != this) return;
            Poll();
        }

        /// <summary>One frame of finger tracking: update from Input, then raise the events.</summary>
        public static void Poll()
        {
            foreach (var f in Fingers)
            {
                f.LastSet = f.Set;
                f.LastScreenPosition = f.ScreenPosition;
                f.Set = false;
                f.Tap = false;
                f.Swipe = false;
            }

            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    var t = Input.GetTouch(i);
                    if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
                        AddFinger(t.fingerId, t.position);
                }
            }
            else if (Input.GetMouseButton(0))
            {
                AddFinger(0, Input.mousePosition);
            }

            for (int i = Fingers.Count - 1; i >= 0; i--)
            {
                var f = Fingers[i];
                if (f.Up)
                {
                    if (f.Age <= TapThreshold && f.SwipeScreenDelta.magnitude * ScalingFactor < SwipeThreshold)
                    {
                        f.Tap = true;
                        f.TapCount++;
                    }
                    else if (f.SwipeScreenDelta.magnitude * ScalingFactor >= SwipeThreshold)
                    {
                        f.Swipe = true;
                    }
                }
                else if (!f.Set)
                {
                    Fingers.RemoveAt(i);
                    InactiveFingers.Add(f);
                }
                else
                {
                    f.Age += Time.deltaTime;
                }
            }

            foreach (var f in Fingers.ToArray())
            {
                if (f.Down) OnFingerDown?.Invoke(f);
                OnFingerUpdate?.Invoke(f);
                if (f.Set) OnFingerSet?.Invoke(f);
                if (f.Up) OnFingerUp?.Invoke(f);
                if (f.Tap) OnFingerTap?.Invoke(f);
                if (f.Swipe) OnFingerSwipe?.Invoke(f);
            }

            if (Fingers.Count > 0) OnGesture?.Invoke(Fingers);
        }

        static void AddFinger(int index, Vector2 screenPosition)
        {
            LeanFinger finger = Fingers.Find(f => f.Index == index);
            if (finger == null)
            {
                finger = InactiveFingers.Find(f => f.Index == index);
                if (finger != null) InactiveFingers.Remove(finger);
                else finger = new LeanFinger { Index = index };
                finger.Age = 0f;
                finger.LastSet = false;
                finger.StartScreenPosition = screenPosition;
                finger.LastScreenPosition = screenPosition;
                finger.StartedOverGui = PointOverGui(screenPosition);
                Fingers.Add(finger);
            }
            finger.Set = true;
            finger.ScreenPosition = screenPosition;
        }
    }
}
