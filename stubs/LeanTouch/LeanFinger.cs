// Stand-in for Lean.Touch.LeanFinger (Lean Touch asset): one finger (or the mouse) as LeanTouch
// tracks it from frame to frame: where it is, where it started, how long it has been down.
using UnityEngine;

namespace Lean.Touch
{
    public class LeanFinger
    {
        public int Index;
        public float Age;
        public bool Set;
        public bool LastSet;
        public bool Tap;
        public int TapCount;
        public bool Swipe;
        public bool Old;
        public bool Expired;
        public bool StartedOverGui;
        public Vector2 StartScreenPosition;
        public Vector2 LastScreenPosition;
        public Vector2 ScreenPosition;

        public bool IsActive => LeanTouch.Fingers.Contains(this);
        public bool Down => Set && !LastSet;
        public bool Up => !Set && LastSet;
        public bool IsOverGui => LeanTouch.PointOverGui(ScreenPosition);
        public Vector2 ScreenDelta => ScreenPosition - LastScreenPosition;
        public Vector2 SwipeScreenDelta => ScreenPosition - StartScreenPosition;
        public Vector2 ScaledDelta => ScreenDelta * LeanTouch.ScalingFactor;
        public Vector2 SwipeScaledDelta => SwipeScreenDelta * LeanTouch.ScalingFactor;

        public Ray GetRay(Camera camera = null)
        {
            if (camera == null) camera = Camera.main;
            return camera != null ? camera.ScreenPointToRay(ScreenPosition) : default;
        }

        public Ray GetStartRay(Camera camera = null)
        {
            if (camera == null) camera = Camera.main;
            return camera != null ? camera.ScreenPointToRay(StartScreenPosition) : default;
        }

        public Vector3 GetWorldPosition(float distance, Camera camera = null)
        {
            if (camera == null) camera = Camera.main;
            return camera != null ? camera.ScreenToWorldPoint(new Vector3(ScreenPosition.x, ScreenPosition.y, distance)) : default;
        }
    }
}
