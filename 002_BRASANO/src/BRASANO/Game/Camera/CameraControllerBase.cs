using System;
using System.Collections.Generic;
using BRASANO.Game;
using Lean.Touch;
using UnityEngine;

namespace BRASANO.Framework.Camera
{
    /// <summary>
    /// What moved the camera when a controller is told that it went past the notify distance.
    /// </summary>
    public enum CameraNotifyType
    {
        Immediate,
        Drag,
        Inertia,
        Scale,
        DragEdge,
        Follow,
        MoveSmoothly,
    }

    /// <summary>
    /// Camera pitch (x angle) at a camera height; between two entries the angle is interpolated.
    /// </summary>
    [Serializable]
    public class CameraRotationConfig
    {
        public float height;
        public float angle;
    }

    /// <summary>
    /// Field of view at a camera height; between two entries the value is interpolated.
    /// </summary>
    [Serializable]
    public class CameraFOVConfig
    {
        public float height;
        public float fov;
    }

    /// <summary>
    /// Base of the map, city, zone, battlefield and PVP camera controllers. The main camera sits
    /// under cameraTranslateTransform, which is what gets moved: one finger drags the ground under
    /// it, two fingers pinch the height, a released drag slides on and slows down, look-at requests
    /// bring a ground position to the screen centre at once or smoothly. Subclasses hear of moves
    /// past notifyOverDistanceThreshold and of the end of a smooth move (OnOverNotifyThreshold), of whole-unit height changes
    /// (OnCameraHeightChange) and of finger moves while user input is ignored
    /// (OnFingerSetIgnoreUseInput).
    /// </summary>
    public abstract class CameraControllerBase : MonoBehaviour, IGameEntryComponent
    {
        public UnityEngine.Camera mainCamera;
        public Transform cameraTranslateTransform;

        [Header("Range")]
        /// <summary>x/z area the view centre may move in (x = world x, y = world z).</summary>
        public Rect translateBound = new Rect(-100000f, -100000f, 200000f, 200000f);
        /// <summary>Lowest (x) and highest (y) camera height.</summary>
        public Vector2 scaleThreshold = new Vector2(10f, 200f);
        /// <summary>A pinch may go past the height range to these limits; on release it springs back.</summary>
        public float turningBackYMin = 8f;
        public float turningBackYMax = 220f;
        public float turningBackSpeed = 5f;

        [Header("Move")]
        public float slideMultiplier = 1f;
        public float smoothMoveSpeed = 200f;
        public AnimationCurve smoothMoveCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        public float speedDownMaxStartSpeed = 300f;
        public float speedDownMultiplier = 1f;
        public float speedDownDuration = 0.5f;
        public AnimationCurve speedDownCurve = new AnimationCurve(new Keyframe(0f, 1f), new Keyframe(1f, 0f));
        public float dragEdgeMoveSpeed = 50f;
        /// <summary>Share of the screen size, from each edge, where a held finger moves the camera.</summary>
        public float dragEdgeValidScreenPercent = 0.1f;
        public float notifyOverDistanceThreshold = 1f;
        /// <summary>Pixels a finger has to move before it drags the camera.</summary>
        public float swipeThreshold = 5f;

        [Header("View")]
        public bool enableRotation;
        public CameraRotationConfig[] rotationConfigs = new CameraRotationConfig[0];
        public bool enableChangeFOV;
        public CameraFOVConfig[] fovConfigs = new CameraFOVConfig[0];
        /// <summary>Time step of the slide-on simulation.</summary>
        public float simulateInterval = 0.02f;

        /// <summary>While set, fingers do not move the camera; OnFingerSetIgnoreUseInput hears of them.</summary>
        public bool ignoreUseInput;

        protected GameBaseEntry _entry;

        public Transform MainCameraTransform => mainCamera != null ? mainCamera.transform : transform;

        public RenderTexture TempMainCamTexture { get; private set; }

        private bool _dragging;
        private Vector3 _lastNotifyPosition;
        private int _lastHeight = int.MinValue;
        private Vector3 _slideVelocity;
        private float _slideTime;
        private float _slideAccumulator;
        private float _lastPinchDistance;
        private Transform _followTarget;
        private int _ignoreInputFrame = -1;
        private bool _ignoreInputDelayed;

        private MoveTask _move;

        private class MoveTask
        {
            public Vector3 From;
            public Vector3 To;
            public float Duration;
            public float Elapsed;
            public Action Callback;
            public MoveTask Next;
        }

        protected virtual void Awake()
        {
            if (mainCamera == null) mainCamera = GetComponentInChildren<UnityEngine.Camera>();
            if (mainCamera == null)
            {
                var cameraObject = new GameObject("MainCamera");
                cameraObject.transform.SetParent(transform, false);
                mainCamera = cameraObject.AddComponent<UnityEngine.Camera>();
            }
            if (cameraTranslateTransform == null) cameraTranslateTransform = transform;
        }

        #region IGameEntryComponent
        public virtual void InitByEntry(GameBaseEntry entry)
        {
            _entry = entry;
            LeanTouch.OnFingerDown += OnFingerDown;
            LeanTouch.OnFingerSet += OnFingerSet;
            LeanTouch.OnFingerUp += OnFingerUp;
            LeanTouch.OnGesture += OnGesture;
            EventNote.Add(EventNoteDefine.EVENT_CAMERA_PREPARE_SEAMLESS_TRANSITION, PrepareSeamlessTransition);
            _lastNotifyPosition = cameraTranslateTransform.position;
            ApplyHeightView();
        }

        public virtual void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            LeanTouch.OnFingerDown -= OnFingerDown;
            LeanTouch.OnFingerSet -= OnFingerSet;
            LeanTouch.OnFingerUp -= OnFingerUp;
            LeanTouch.OnGesture -= OnGesture;
            EventNote.Remove(EventNoteDefine.EVENT_CAMERA_PREPARE_SEAMLESS_TRANSITION, PrepareSeamlessTransition);
            if (TempMainCamTexture != null)
            {
                RenderTexture.ReleaseTemporary(TempMainCamTexture);
                TempMainCamTexture = null;
            }
            _move = null;
            _followTarget = null;
            callback?.Invoke(this);
        }
        #endregion

        #region Hooks for subclasses
        protected virtual void OnOverNotifyThreshold(CameraNotifyType notifyType)
        {
            _lastNotifyPosition = cameraTranslateTransform.position;
        }

        protected virtual void OnCameraHeightChange(int newY)
        {
        }

        protected virtual void OnFingerSetIgnoreUseInput(LeanFinger finger)
        {
        }
        #endregion

        #region Ground positions
        /// <summary>Point at height y on the camera's forward line through the camera.</summary>
        public Vector3 GetCameraForwardAtY(float y = 0f)
        {
            return GetCameraForwardAtY(MainCameraTransform.position, y);
        }

        /// <summary>Point at height y on the line along the camera's forward direction through origin.</summary>
        public Vector3 GetCameraForwardAtY(Vector3 origin, float y)
        {
            Vector3 forward = MainCameraTransform.forward;
            return origin + forward * ((y - origin.y) / forward.y);
        }

        /// <summary>Point at height y on the line from the camera along direction.</summary>
        public Vector3 GetPositionAtY(Vector3 direction, float y)
        {
            Vector3 cameraPos = MainCameraTransform.position;
            return cameraPos + direction * ((y - cameraPos.y) / direction.y);
        }

        private Vector3 GetScreenPointAtY(Vector2 screenPosition, float y)
        {
            return GetPositionAtY(mainCamera.ScreenPointToRay(screenPosition).direction, y);
        }

        /// <summary>Rig position that puts the ground point target at the screen centre with the camera at height y.</summary>
        private Vector3 GetRigPositionFor(Vector3 target, float y)
        {
            Vector3 offset = MainCameraTransform.position - cameraTranslateTransform.position;
            Vector3 cameraPos = GetCameraForwardAtY(new Vector3(target.x, 0f, target.z), y);
            return cameraPos - offset;
        }
        #endregion

        #region Moves
        public void MoveTargetPositionToScreenCenter(Vector3 position)
        {
            MoveTargetPositionToScreenCenterAtY(position, MainCameraTransform.position.y);
        }

        public void MoveTargetPositionToScreenCenterAtY(Vector3 position, float y)
        {
            _move = null;
            _slideVelocity = Vector3.zero;
            SetRigPosition(GetRigPositionFor(position, y), CameraNotifyType.Immediate);
        }

        public void MoveTargetPositionToScreenCenterSmoothlyByTime(Vector3 position, Action callback = null)
        {
            MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(position, MainCameraTransform.position.y, callback);
        }

        public void MoveTargetPositionToScreenCenterSmoothlyByTime(Vector3 position, float time, Action callback = null)
        {
            MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(position, MainCameraTransform.position.y, time, callback);
        }

        /// <summary>Smooth move whose time is the distance over smoothMoveSpeed.</summary>
        public void MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(Vector3 position, float y, Action callback = null)
        {
            Vector3 to = GetRigPositionFor(position, y);
            float time = smoothMoveSpeed > 0f ? Vector3.Distance(cameraTranslateTransform.position, to) / smoothMoveSpeed : 0f;
            StartMove(to, time, callback, null);
        }

        public void MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(Vector3 position, float y, float time, Action callback = null)
        {
            StartMove(GetRigPositionFor(position, y), time, callback, null);
        }

        /// <summary>First the height changes over the current centre, then the centre moves to position.</summary>
        public void ScaleToTargetYAndPosition(Vector3 position, float y, Action callback = null)
        {
            Vector3 scaled = GetRigPositionFor(GetCameraForwardAtY(0f), y);
            Vector3 to = GetRigPositionFor(position, y);
            float scaleTime = smoothMoveSpeed > 0f ? Vector3.Distance(cameraTranslateTransform.position, scaled) / smoothMoveSpeed : 0f;
            float moveTime = smoothMoveSpeed > 0f ? Vector3.Distance(scaled, to) / smoothMoveSpeed : 0f;
            StartMove(scaled, scaleTime, null, new MoveTask { To = to, Duration = moveTime, Callback = callback });
        }

        public void ScaleToTargetYAndPosition(Vector3 position, float y, float time, Action callback = null)
        {
            Vector3 scaled = GetRigPositionFor(GetCameraForwardAtY(0f), y);
            StartMove(scaled, time * 0.5f, null, new MoveTask { To = GetRigPositionFor(position, y), Duration = time * 0.5f, Callback = callback });
        }

        private void StartMove(Vector3 to, float time, Action callback, MoveTask next)
        {
            _slideVelocity = Vector3.zero;
            _move = new MoveTask { From = cameraTranslateTransform.position, To = to, Duration = Mathf.Max(0f, time), Callback = callback, Next = next };
        }

        private void UpdateMove(float deltaTime)
        {
            if (_move == null) return;
            _move.Elapsed += deltaTime;
            float t = _move.Duration <= 0f ? 1f : Mathf.Clamp01(_move.Elapsed / _move.Duration);
            float k = smoothMoveCurve != null ? smoothMoveCurve.Evaluate(t) : t;
            SetRigPosition(Vector3.LerpUnclamped(_move.From, _move.To, k), CameraNotifyType.MoveSmoothly);
            if (t < 1f) return;
            var done = _move;
            _move = null;
            if (done.Next != null)
            {
                done.Next.From = cameraTranslateTransform.position;
                _move = done.Next;
            }
            else
            {
                // Arrived: subclasses hear of it as of a jump, so the map asks for the area it is now over.
                OnOverNotifyThreshold(CameraNotifyType.Immediate);
            }
            done.Callback?.Invoke();
        }

        public void SetFollowTarget(Transform target)
        {
            _move = null;
            _slideVelocity = Vector3.zero;
            _followTarget = target;
        }

        public void CancelFollowTarget()
        {
            _followTarget = null;
        }

        /// <summary>Sets ignoreUseInput to ignore once frame is reached.</summary>
        public void SetIgnoreUserInputDelay(bool ignore, int frame)
        {
            _ignoreInputDelayed = ignore;
            _ignoreInputFrame = frame;
        }

        /// <summary>A finger held near a screen edge moves the view that way.</summary>
        protected void DragEdgeMove(LeanFinger finger)
        {
            float edgeX = Screen.width * dragEdgeValidScreenPercent;
            float edgeY = Screen.height * dragEdgeValidScreenPercent;
            Vector2 p = finger.ScreenPosition;
            Vector3 dir = Vector3.zero;
            if (p.x < edgeX) dir.x = -1f;
            else if (p.x > Screen.width - edgeX) dir.x = 1f;
            if (p.y < edgeY) dir.z = -1f;
            else if (p.y > Screen.height - edgeY) dir.z = 1f;
            if (dir == Vector3.zero) return;

            // Screen right/up turned into ground directions under the camera's yaw.
            Vector3 right = MainCameraTransform.right;
            Vector3 forward = Vector3.Cross(right, Vector3.up);
            Vector3 move = (right * dir.x + forward * -dir.z).normalized;
            move.y = 0f;
            _move = null;
            SetRigPosition(cameraTranslateTransform.position + move * dragEdgeMoveSpeed * Time.deltaTime, CameraNotifyType.DragEdge);
        }
        #endregion

        #region Fingers
        private void OnFingerDown(LeanFinger finger)
        {
            if (ignoreUseInput || finger.StartedOverGui) return;
            _slideVelocity = Vector3.zero;
            _dragging = false;
        }

        private void OnFingerSet(LeanFinger finger)
        {
            if (ignoreUseInput)
            {
                OnFingerSetIgnoreUseInput(finger);
                return;
            }
            if (finger.StartedOverGui || LeanTouch.Fingers.Count != 1) return;
            if (!_dragging)
            {
                if (finger.SwipeScreenDelta.magnitude < swipeThreshold) return;
                _dragging = true;
                _move = null;
                _followTarget = null;
            }

            // The ground point under the finger stays under it: the rig moves by the ground
            // distance between the last and the current finger position.
            Vector3 last = GetScreenPointAtY(finger.LastScreenPosition, 0f);
            Vector3 now = GetScreenPointAtY(finger.ScreenPosition, 0f);
            Vector3 delta = last - now;
            delta.y = 0f;
            if (delta == Vector3.zero) return;
            SetRigPosition(cameraTranslateTransform.position + delta * slideMultiplier, CameraNotifyType.Drag);
            float dt = Time.deltaTime > 0f ? Time.deltaTime : 1f / 30f;
            _slideVelocity = Vector3.ClampMagnitude(delta * slideMultiplier / dt, speedDownMaxStartSpeed);
        }

        private void OnFingerUp(LeanFinger finger)
        {
            if (_dragging && !ignoreUseInput && LeanTouch.Fingers.Count <= 1)
            {
                _slideTime = 0f;
                _slideAccumulator = 0f;
                _slideVelocity *= speedDownMultiplier;
            }
            else
            {
                _slideVelocity = Vector3.zero;
            }
            _dragging = false;
            _lastPinchDistance = 0f;
        }

        private void OnGesture(List<LeanFinger> fingers)
        {
            // the frame a finger lifts ends the pinch too: the next one starts from its own fingers' distance
            if (ignoreUseInput || fingers.Count != 2 || fingers[0].Up || fingers[1].Up) { _lastPinchDistance = 0f; return; }
            if (fingers[0].StartedOverGui || fingers[1].StartedOverGui) return;
            float distance = Vector2.Distance(fingers[0].ScreenPosition, fingers[1].ScreenPosition);
            if (_lastPinchDistance > 0f && distance > 0f)
            {
                // Fingers apart bring the camera down, together take it up, around the view centre.
                Vector3 center = GetCameraForwardAtY(0f);
                float y = MainCameraTransform.position.y * (_lastPinchDistance / distance);
                y = Mathf.Clamp(y, turningBackYMin, turningBackYMax);
                _move = null;
                _slideVelocity = Vector3.zero;
                SetRigPosition(GetRigPositionFor(center, y), CameraNotifyType.Scale);
            }
            _lastPinchDistance = distance;
            _dragging = false;
        }
        #endregion

        #region Frame
        protected virtual void LateUpdate()
        {
            if (_ignoreInputFrame >= 0 && Time.frameCount >= _ignoreInputFrame)
            {
                ignoreUseInput = _ignoreInputDelayed;
                _ignoreInputFrame = -1;
            }

            float deltaTime = Time.deltaTime;
            UpdateMove(deltaTime);
            UpdateSlide(deltaTime);

            if (_followTarget != null && _move == null)
            {
                SetRigPosition(GetRigPositionFor(_followTarget.position, MainCameraTransform.position.y), CameraNotifyType.Follow);
            }

            // Out of the height range after a pinch: back into it at turningBackSpeed.
            if (LeanTouch.Fingers.Count < 2 && _move == null)
            {
                float y = MainCameraTransform.position.y;
                float target = Mathf.Clamp(y, scaleThreshold.x, scaleThreshold.y);
                if (!Mathf.Approximately(y, target))
                {
                    float newY = Mathf.MoveTowards(y, target, Mathf.Max(turningBackSpeed * Mathf.Abs(target - y), 1f) * deltaTime);
                    SetRigPosition(GetRigPositionFor(GetCameraForwardAtY(0f), newY), CameraNotifyType.Scale);
                }
            }
        }

        private void UpdateSlide(float deltaTime)
        {
            if (_slideVelocity == Vector3.zero || _dragging) return;
            float step = simulateInterval > 0f ? simulateInterval : deltaTime;
            _slideAccumulator += deltaTime;
            Vector3 position = cameraTranslateTransform.position;
            while (_slideAccumulator >= step && _slideVelocity != Vector3.zero)
            {
                _slideAccumulator -= step;
                _slideTime += step;
                float t = speedDownDuration > 0f ? Mathf.Clamp01(_slideTime / speedDownDuration) : 1f;
                float k = speedDownCurve != null ? speedDownCurve.Evaluate(t) : 1f - t;
                position += _slideVelocity * k * step;
                if (t >= 1f) _slideVelocity = Vector3.zero;
            }
            SetRigPosition(position, CameraNotifyType.Inertia);
        }

        /// <summary>Moves the rig, keeps the view centre inside translateBound, then tells subclasses.</summary>
        private void SetRigPosition(Vector3 position, CameraNotifyType notifyType)
        {
            Vector3 offset = position - cameraTranslateTransform.position;
            Vector3 center = GetCameraForwardAtY(MainCameraTransform.position + offset, 0f);
            float cx = Mathf.Clamp(center.x, translateBound.xMin, translateBound.xMax);
            float cz = Mathf.Clamp(center.z, translateBound.yMin, translateBound.yMax);
            position.x += cx - center.x;
            position.z += cz - center.z;
            cameraTranslateTransform.position = position;

            ApplyHeightView();

            if (Vector3.Distance(_lastNotifyPosition, cameraTranslateTransform.position) > notifyOverDistanceThreshold)
            {
                _lastNotifyPosition = cameraTranslateTransform.position;
                OnOverNotifyThreshold(notifyType);
            }
        }

        /// <summary>Pitch and field of view follow the height tables; whole-unit height changes are told.</summary>
        private void ApplyHeightView()
        {
            float y = MainCameraTransform.position.y;
            if (enableRotation && rotationConfigs != null && rotationConfigs.Length > 0)
            {
                float angle = Interpolate(rotationConfigs, c => c.height, c => c.angle, y);
                Vector3 euler = MainCameraTransform.eulerAngles;
                MainCameraTransform.eulerAngles = new Vector3(angle, euler.y, euler.z);
            }
            if (enableChangeFOV && fovConfigs != null && fovConfigs.Length > 0 && mainCamera != null)
            {
                mainCamera.fieldOfView = Interpolate(fovConfigs, c => c.height, c => c.fov, y);
            }
            int height = Mathf.FloorToInt(y);
            if (height != _lastHeight)
            {
                _lastHeight = height;
                OnCameraHeightChange(height);
            }
        }

        private static float Interpolate<T>(T[] configs, Func<T, float> key, Func<T, float> value, float at)
        {
            T prev = configs[0];
            if (at <= key(prev)) return value(prev);
            for (int i = 1; i < configs.Length; i++)
            {
                T next = configs[i];
                if (at <= key(next))
                {
                    float span = key(next) - key(prev);
                    return span <= 0f ? value(next) : Mathf.Lerp(value(prev), value(next), (at - key(prev)) / span);
                }
                prev = next;
            }
            return value(configs[configs.Length - 1]);
        }

        /// <summary>
        /// Before a seamless scene change the view is captured for the transition to show over the switch.
        /// </summary>
        private void PrepareSeamlessTransition()
        {
            RenderSystem.GenerateTempCameraTexture(mainCamera);
        }

        /// <summary>
        /// Keeps a picture of the main camera's view in a temporary texture (for screens laid over the
        /// scene). The stand-in engine renders nothing, so the texture only has the camera's size.
        /// </summary>
        protected void GenerateTempMainCamTexture()
        {
            if (mainCamera == null) return;
            if (TempMainCamTexture != null) RenderTexture.ReleaseTemporary(TempMainCamTexture);
            TempMainCamTexture = RenderTexture.GetTemporary(mainCamera.pixelWidth, mainCamera.pixelHeight, 24);
            RenderTexture previous = mainCamera.targetTexture;
            mainCamera.targetTexture = TempMainCamTexture;
            mainCamera.Render();
            mainCamera.targetTexture = previous;
        }
        #endregion
    }
}
