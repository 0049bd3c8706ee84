/*
 * Turns LeanTouch finger events on the world map into unit selection, long-press detection,
 * double-tap group selection and camera moves, and passes each stage on to registered touch
 * handlers. InitByEntry fetches the camera, castle-teleport and selection components, subscribes
 * to LeanTouch and to two EventNote messages, and builds the four UnityEvents from every
 * ITouchEventHandler the entry provides; ReleaseWithCallback removes those subscriptions. One
 * TouchInfo value is shared by the finger callbacks: down clears and fills it, set updates the
 * target, position and long-press state, and up reads it to choose selection and tap behaviour.
 * While castle teleport is active, touches move the preview castle instead of selecting. Units
 * under a finger come from a raycast into static buffers, ranked by a fixed priority order.
 */
using Lean.Touch;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using BRASANO.Game.Camera;
using BRASANO.Framework.Camera;

namespace BRASANO.Game.Map
{
    //WorldMap的输入控制.
    public class WorldTouchController : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// Set in InitByEntry, and the finger callbacks use it without a null check, so InitByEntry
        /// must run before any touch arrives.
        /// </summary>
        WorldUnitSelectionController worldUnitSelectionController { get; set; }
        
        /// <summary>
        /// Largest SwipeScreenDelta magnitude, in screen units, at which a press still counts as
        /// held in place. Moving further cancels the wait for a long press, or drops a long press
        /// that was already detected on empty ground.
        /// </summary>
        private const float LONGPRESS_POS_THRESHOLD = 1f;
        /// <summary>
        /// Finger age, in seconds, that a stationary press must exceed before OnFingerSet marks it
        /// as a long tap.
        /// </summary>
        private const float LONGPRESS_TIME_THRESHOLD = 1f;

        private CameraControllerBase cameraController = null;
        private CastleTeleportController castleTeleportController = null;

        /// <summary>
        /// True only when a limit is set (non-zero) and the camera is above it. For example, with
        /// maxTouchHeight 50 and the camera at y 80, down and set ignore the touch, and a tap on
        /// release flies the camera to the tapped ground point instead of selecting. With
        /// maxTouchHeight 0 this is always false.
        /// </summary>
        private bool IsOverTouchRange
        {
            get => maxTouchHeight != 0 && cameraController.MainCameraTransform.position.y > maxTouchHeight;
        }
        
        [Tooltip("镜头的最大高度,超过这个高度无法小手点")]
        public int maxTouchHeight = 0;
        [Tooltip("镜头拉近到这个高度")]
        public int controlledTouchHeight = 0;

        /// <summary>
        /// Concrete UnityEvent subclasses so the events can be serialized. InitUnitAction replaces
        /// all four instances, so any listeners assigned in the Inspector are replaced at init.
        /// </summary>
        [System.Serializable]
        public class OnUnitDownAction : UnityEvent<TouchInfo> { }
        [System.Serializable]
        public class OnUnitSetAction : UnityEvent<TouchInfo> { }
        [System.Serializable]
        public class OnUnitUpAction : UnityEvent<TouchInfo> { }
        [System.Serializable]
        public class OnUnitTapAction : UnityEvent<TouchInfo> { }

        /// <summary>
        /// Handlers receive TouchInfo by value, so each call gets a snapshot, and changes a handler
        /// makes do not reach _touchInfo.
        /// </summary>
        public OnUnitDownAction onUnitDown = null;
        public OnUnitSetAction onUnitSet = null;
        public OnUnitUpAction onUnitUp = null;
        public OnUnitTapAction onUnitTap = null;

        /// <summary>
        /// Shared by all finger callbacks and by the UI selection entry points. Because it is a
        /// struct field, its members are changed in place.
        /// </summary>
        private TouchInfo _touchInfo;
        /// <summary>
        /// Kept so a newer look-at request can stop one that is still running.
        /// </summary>
        private Coroutine _lookAtAndSelectCoroutine = null;
        private GameBaseEntry _world;

        public struct TouchInfo
        {
            public Unit startUnit;
            public Unit targetUnit;
            public Unit longTapUnit;
            public bool IsLongTap;
            public bool WaitLongTap;
            public Vector3 currentPos;
            public Vector3 StartPos;
            public LeanFinger finger;

            public void Clear()
            {
                startUnit = null;
                targetUnit = null;
                longTapUnit = null;
                currentPos = Vector3.zero;
                StartPos = Vector3.zero;
                IsLongTap = false;
                WaitLongTap = false;
                finger = null;
            }

            public bool IsLongTapMyCastle => IsLongTap && longTapUnit != null && longTapUnit.Type == UnitType.Castle && longTapUnit.Relation == UnitRelationType.Self;
            public bool IsLongTapMyResNode => IsLongTap && longTapUnit != null && longTapUnit.Type == UnitType.Resource && longTapUnit.Relation == UnitRelationType.Self;
            public bool IsLongTapPosition => IsLongTap && longTapUnit == null;
            /// <summary>
            /// OnFingerDown copies StartPos into currentPos, so any touch that passes its checks
            /// makes this true unless its ground point is exactly the origin.
            /// </summary>
            public bool IsDrawDrag => (targetUnit != null || currentPos != Vector3.zero);
        }

        /// <summary>
        /// Example: the first tap on troop A stores A, restarts the timer and returns false. A
        /// second tap on A at 600 ms returns true if A is the player's own troop, and the timer
        /// keeps running, so a third tap at 900 ms is also true. A tap at 1200 ms returns false and
        /// restarts the timer. A tap on a different unit, or on nothing, starts over.
        /// </summary>
        class DoubleTapChecker { //not listen by engine so not use lifecycle.
            public bool IsDoubleTapMyTroopUnit(Unit unit) {
                if (_lastTapUnit == null || _lastTapUnit != unit) {
                    _lastTapUnit = unit;
                    _timer.Restart();  //单位变了或刚第一次点击.
                    return false;
                }
                if (_lastTapUnit.Type != UnitType.Troop || _lastTapUnit.Relation != UnitRelationType.Self) {  //双击自己单位才有效果.
                    return false;
                }
                //do double tap detect.
                bool result = _timer.ElapsedMilliseconds < 1000;
                //双击成功后不再重启计时器。
                if (!result) {
                    _timer.Restart();
                }
                return result;
            }
            private Unit _lastTapUnit;
            Stopwatch _timer = new Stopwatch();
        }
        /// <summary>
        /// Reused on every double tap so building the troop selection allocates no new lists.
        /// </summary>
        private DoubleTapChecker _doubleTapChecker = new DoubleTapChecker();
        private List<ulong> _myTroopsIdCache = new List<ulong>();
        private List<Unit> _myTroopUnitsCache = new List<Unit>();

        /// <summary>
        /// Static, so they are shared by every instance. A single raycast records at most 128 hits.
        /// </summary>
        private static RaycastHit[] s_hits = new RaycastHit[128];
        private static List<Unit> s_unitListCached = new List<Unit>();

        /// <summary>
        /// The components are fetched before the event subscriptions because the callbacks use them
        /// as soon as they can fire.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            _world = entry;
            cameraController = entry.GetEntryComponent<CameraControllerBase>();
            castleTeleportController = entry.GetEntryComponent<CastleTeleportController>();
            worldUnitSelectionController = entry.GetEntryComponent<WorldUnitSelectionController>();

            EventNote.Add<ulong>(EventNoteDefine.EVENT_WORLD_TOUCH_CONTROLLER_SELECT_SELF_TROOP_UNIT, SelectSelfTroopUnit);
            EventNote.Add<BRASANO.Game.Camera.CameraLookSetupData>(EventNoteDefine.EVENT_WORLD_TOUCH_CONTROLLER_LOOK_AT_AND_SELECT_UNIT, LookAtAndSelectUnit);
            RegisterLeanTouchFunc();

            InitUnitAction();
        }

        /// <summary>
        /// Builds fresh events and subscribes every touch handler that the entry knows at this
        /// point. Handlers added later must call RegisterActionByHandler themselves.
        /// </summary>
        private void InitUnitAction()
        {   //reset列表
            List<ITouchEventHandler> Handlers = _world.GetEntryComponentList<ITouchEventHandler>();
            onUnitDown = new OnUnitDownAction();
            onUnitSet = new OnUnitSetAction();
            onUnitUp = new OnUnitUpAction();
            onUnitTap = new OnUnitTapAction();
            foreach (var Handler in Handlers)
            {   //Add action
                RegisterActionByHandler(Handler);
            }
        }

        /// <summary>
        /// Needs InitUnitAction to have created the events first; otherwise AddListener runs on
        /// null.
        /// </summary>
        public void RegisterActionByHandler(ITouchEventHandler eventHandler)
        {
            onUnitDown.AddListener(eventHandler.OnUnitDown);
            onUnitSet.AddListener(eventHandler.OnUnitSet);
            onUnitUp.AddListener(eventHandler.OnUnitUp);
            onUnitTap.AddListener(eventHandler.OnUnitTap);
        }

        void RegisterLeanTouchFunc()
        {
            LeanTouch.OnFingerDown += OnFingerDown;
            LeanTouch.OnFingerUp += OnFingerUp;
            LeanTouch.OnFingerSet += OnFingerSet;
            LeanTouch.OnGesture += OnGesture;
        }

        void RemoveLeanTouchFunc()
        {
            LeanTouch.OnFingerDown -= OnFingerDown;
            LeanTouch.OnFingerUp -= OnFingerUp;
            LeanTouch.OnFingerSet -= OnFingerSet;
            LeanTouch.OnGesture -= OnGesture;
        }

        /// <summary>
        /// The callback, if given, receives this component after LeanTouch and EventNote are
        /// unsubscribed.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            RemoveLeanTouchFunc();
            EventNote.Remove<ulong>(EventNoteDefine.EVENT_WORLD_TOUCH_CONTROLLER_SELECT_SELF_TROOP_UNIT, SelectSelfTroopUnit);
            EventNote.Remove<BRASANO.Game.Camera.CameraLookSetupData>(EventNoteDefine.EVENT_WORLD_TOUCH_CONTROLLER_LOOK_AT_AND_SELECT_UNIT, LookAtAndSelectUnit);
            callback?.Invoke(this);
        }

        /// <summary>
        /// Intersects the finger's ray with the plane y = 0. Example: camera at (0, 10, 0) and ray
        /// direction (0.5, -1, 0.5) give t = (0 - 10) / -1 = 10, so the result is (5, 0, 5).
        /// </summary>
        Vector3 GetPositionAtY0(LeanFinger finger)
        {
            float y = 0;
            Vector3 rayDir = finger.GetRay(cameraController.mainCamera).direction; // shadow copy.
            Vector3 cameraPos = cameraController.MainCameraTransform.position;

            return new Vector3(((y - cameraPos.y) / rayDir.y) * rayDir.x + cameraPos.x,
                                y,
                                ((y - cameraPos.y) / rayDir.y) * rayDir.z + cameraPos.z);
        }

        void OnFingerDown(LeanFinger finger)
        {
            // Clear first so values from the previous touch never carry over. WaitLongTap is set
            // before the GUI and height checks, so only a press with exactly one counted finger
            // can become a long press.
            _touchInfo.Clear();
            _touchInfo.WaitLongTap = (LeanTouch.Fingers.Count == 1);
            if (finger.StartedOverGui == false && finger.IsOverGui == false && LeanTouch.Fingers.Count <= 1 && !IsOverTouchRange)
            {
                _touchInfo.StartPos = GetPositionAtY0(finger);
                _touchInfo.currentPos = _touchInfo.StartPos;
                _touchInfo.startUnit = FindStartUnit(finger);
                _touchInfo.finger = finger;
                // A real world touch ends the UI-selection exemption that OnFingerSet checks.
                _isSelectUnitFromUI = false;

                // In teleport mode the press only tests whether the preview castle was hit.
                // Selection and onUnitDown are skipped.
                if (castleTeleportController != null && castleTeleportController.IsActive)
                {
                    castleTeleportController.CheckPreviewCastleIsClicked(finger.GetRay(cameraController.mainCamera));

                    return;
                }
                // Pressing the player's own troop selects it at once, before any drag, so a drag
                // from it starts with that troop selected.
                if (_touchInfo.startUnit != null && _touchInfo.startUnit.Type == UnitType.Troop && _touchInfo.startUnit.Relation == UnitRelationType.Self)
                {
                    worldUnitSelectionController.ClearAndAddSelectUnit(_touchInfo.startUnit, true);
                }
                if (onUnitDown != null)
                {
                    onUnitDown.Invoke(_touchInfo);
                }
            }
        }

        /// <summary>
        /// Runs every frame a finger is held. A finger that started on GUI, a second finger, or a
        /// camera above the touch limit wipes the state each frame. The exception is a selection
        /// made through SelectSelfTroopUnit or SelectUnit, which keeps its unit.
        /// </summary>
        void OnFingerSet(LeanFinger finger)
        {
            if ((finger.StartedOverGui || LeanTouch.Fingers.Count > 1 || IsOverTouchRange) && !_isSelectUnitFromUI)
            {
                _touchInfo.Clear();
                return;
            }
            
            // Target and position are tracked only when the press started on a unit; a drag from
            // empty ground keeps the currentPos set on down.
            if (_touchInfo.startUnit != null)
            {
                _touchInfo.targetUnit = FindTargetUnit(finger);
                _touchInfo.currentPos = GetPositionAtY0(finger);
                _touchInfo.finger = finger;
            }
            if (castleTeleportController != null && castleTeleportController.IsActive)
            {
                if (castleTeleportController.IsPreviewCastleFollowingMouse)
                {
                    castleTeleportController.MovePreviewCastleTo(GetPositionAtY0(finger));
                }
                return;
            }
            else if (_touchInfo.WaitLongTap)//长按确认
            {
                if (finger.Age > LONGPRESS_TIME_THRESHOLD
                    && finger.SwipeScreenDelta.magnitude <= LONGPRESS_POS_THRESHOLD)
                {
                    _touchInfo.longTapUnit = _touchInfo.startUnit;
                    _touchInfo.IsLongTap = true;
                    _touchInfo.WaitLongTap = false;
                }
                else if (finger.SwipeScreenDelta.magnitude > LONGPRESS_POS_THRESHOLD)
                {
                    _touchInfo.WaitLongTap = false;
                }
            }
            else
            {
                // Tips & Select
                if (_touchInfo.IsLongTapMyCastle || _touchInfo.IsLongTapMyResNode)//选中我的城堡
                {
                    worldUnitSelectionController.ClearAndAddSelectUnit(_touchInfo.startUnit, false);
                }
                else if (_touchInfo.IsLongTapPosition)
                {
                    // Moving after a long press on empty ground turns it back into an ordinary
                    // drag for the handlers.
                    if (finger.SwipeScreenDelta.magnitude > LONGPRESS_POS_THRESHOLD)  //for fix 长按瞬间塞一个onfingerset进来. 
                    {
                        _touchInfo.IsLongTap = false;
                    }
                }

                if (onUnitSet != null)
                {
                    onUnitSet.Invoke(_touchInfo);
                }
            }
        }

        void OnFingerUp(LeanFinger finger)
        {
            _touchInfo.finger = finger;
            // In teleport mode a single-finger tap cancels the teleport, and a release after the
            // preview was moved opens the confirm UI. Either way the method returns before
            // selection, sound, onUnitTap and onUnitUp.
            if (castleTeleportController != null && castleTeleportController.IsActive)
            {
                if (finger.StartedOverGui == false && LeanTouch.Fingers.Count == 1)
                {
                    if (finger.Tap)
                    {
                        castleTeleportController.CancelCastleTeleport();
                    }
                    else if (castleTeleportController.IsPreviewCastleMoved)
                    {
                        castleTeleportController.ShowFinishCastleTeleportUI();
                    }
                }
                return;
            }
            if (finger.Tap && finger.StartedOverGui == false)
            {
                // Above the touch limit a tap only zooms in: the camera moves the tapped ground
                // point to the screen centre and scales to controlledTouchHeight. While a
                // two-finger gesture is flagged, the tap falls through to normal selection
                // instead.
                if (!_isGesture && IsOverTouchRange)//zoom out小手点.
                {
                    Vector3 rayDir = finger.GetRay(null).direction;
                    Vector3 groundPos = cameraController.GetPositionAtY(rayDir, 0);

                    cameraController.MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime(groundPos, controlledTouchHeight);

                    return;
                }
                
                var targetUnit = _touchInfo.targetUnit as TroopUnit;
                // A double tap on one of the player's own troops that is alive and not in a holder
                // adds all of the player's troops visible on screen to the current selection.
                if (_doubleTapChecker.IsDoubleTapMyTroopUnit(_touchInfo.targetUnit)
                    && targetUnit != null && !targetUnit.Info.IsInHolder && targetUnit.Info.IsAlive)
                {
                    _myTroopsIdCache.Clear();
                    ModuleQueryAdapter.GetMyAllTroopSerial(_myTroopsIdCache);
                    _myTroopUnitsCache.Clear();
                    foreach (var troopSerialId in _myTroopsIdCache)
                    {
                        // Serials come back as ulong and are narrowed to uint for the UnitRoot
                        // lookup.
                        uint serialId = (uint)troopSerialId;
                        var unit = _world.UnitRoot.GetUnit(serialId) as TroopUnit;
                        if (unit == null)
                        { //train队列中自己的占位单位可能会没出生.
                            continue;
                        }
                        if (unit.Info.IsInHolder || !unit.Info.IsAlive)
                        {//跳过收集单位.
                            continue;
                        }
                        Vector3 unitLocation = cameraController.mainCamera.WorldToScreenPoint(unit.Info.Position);
                        // Skips troops whose screen point is outside 0..Screen.width by
                        // 0..Screen.height, so only troops currently in view join the group.
                        if (unitLocation.x < 0 || unitLocation.x > Screen.width || unitLocation.y < 0 || unitLocation.y > Screen.height)
                        {
                            continue;
                        }
                        _myTroopUnitsCache.Add(_world.UnitRoot.GetUnit(serialId) as Unit);// 先检查屏幕范围是否在可见范围内.
                    }
                    worldUnitSelectionController.AddSelectUnits(_myTroopUnitsCache);
                }
                else
                {
                    // On a single tap, empty ground clears the selection. A troop, rally or scout
                    // replaces the selection with that unit. Any other unit also clears the
                    // selection.
                    if (_touchInfo.targetUnit == null)
                        worldUnitSelectionController.ClearSelectUnits();
                    else if (_touchInfo.targetUnit.Type == UnitType.Troop || _touchInfo.targetUnit.Type == UnitType.Rally || _touchInfo.targetUnit.Type == UnitType.Scout)
                        worldUnitSelectionController.ClearAndAddSelectUnit(_touchInfo.targetUnit, true);
                    else
                        worldUnitSelectionController.ClearSelectUnits();
                }
                PlayClickUnitSFX();
                if (onUnitTap != null)
                {
                    onUnitTap.Invoke(_touchInfo);
                }
            }
            // _isGesture stays set until a release happens while exactly one finger is counted.
            // Until then, zoom-in taps above the height limit are suppressed.
            if (_isGesture && LeanTouch.Fingers.Count == 1)
            {
                _isGesture = false;
            }
            // Fires on every release outside teleport mode, including touches that OnFingerDown
            // ignored.
            if (onUnitUp != null)
            {
                onUnitUp.Invoke(_touchInfo);
            }
        }

        /// <summary>
        /// Set by the UI selection entry points and cleared by an accepted OnFingerDown. While set,
        /// OnFingerSet does not wipe _touchInfo.
        /// </summary>
        bool _isSelectUnitFromUI = false;
        bool _isGesture = false;
        /// <summary>
        /// Flags a two-finger gesture unless either finger is being lifted in this event, so the
        /// frame a pinch ends does not re-arm it.
        /// </summary>
        void OnGesture(List<LeanFinger> fingers)
        {
            // 双指手势比单指先响应   
            if (fingers.Count == 2)
            {
                LeanFinger finger1 = fingers[0];
                LeanFinger finger2 = fingers[1];
                if (finger1.Up || finger2.Up)
                    return;
                _isGesture = true;
            }
        }

        /// <summary>
        /// Ranks hits in this order: own idle troop, any own troop, enemy troop, enemy castle, own
        /// castle, then any unit. For example, a ray through the player's castle and a marching
        /// troop of theirs returns the troop from tier 2. Within a tier the first entry wins, and
        /// RaycastNonAlloc does not sort its hits by distance.
        /// </summary>
        Unit FindStartUnit(LeanFinger finger)
        {
            RefreshUnitListCached(finger);

            if (s_unitListCached.Count == 0)
                return null;

            //1
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Troop && unit.Relation == UnitRelationType.Self)
                {
                    var troopUnit = unit.IInfo as TroopUnitInfo;

                    if (troopUnit != null && troopUnit.State == UnitStateType.Idle)
                    {
                        return unit;
                    }
                }
            }

            //2
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Troop && unit.Relation == UnitRelationType.Self)
                {
                    return unit;
                }
            }

            //3
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Troop && unit.Relation == UnitRelationType.Enemy)
                {
                    return unit;
                }
            }

            //4
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Castle && unit.Relation == UnitRelationType.Enemy)
                {
                    return unit;
                }
            }

            //5
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Castle && unit.Relation == UnitRelationType.Self)
                {
                    return unit;
                }
            }

            //6
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                return unit;
            }

            return null;
        }

        /// <summary>
        /// Used while dragging, so the player's own troops get no priority: enemy troop, then enemy
        /// castle, then own castle, then any unit. Own troops are returned only by the final
        /// catch-all.
        /// </summary>
        Unit FindTargetUnit(LeanFinger finger)
        {
            RefreshUnitListCached(finger);

            if (s_unitListCached.Count == 0)
                return null;

            //1
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Troop && unit.Relation == UnitRelationType.Enemy)
                {
                    return unit;
                }
            }

            //2
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Castle && unit.Relation == UnitRelationType.Enemy)
                {
                    return unit;
                }
            }

            //3
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                if (unit.Type == UnitType.Castle && unit.Relation == UnitRelationType.Self)
                {
                    return unit;
                }
            }

            //4
            for (int i = 0; i < s_unitListCached.Count; i++)
            {
                var unit = s_unitListCached[i];

                if (unit == null)
                    continue;

                return unit;
            }

            return null;
        }

        /// <summary>
        /// Overwrites the shared static list on each call. Only hits whose collider's own
        /// GameObject has a Unit component are kept; objects without one are skipped.
        /// </summary>
        void RefreshUnitListCached(LeanFinger finger)
        {
            s_unitListCached.Clear();
            int count = Physics.RaycastNonAlloc(finger.GetRay(cameraController.mainCamera), s_hits);

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    Unit unit = s_hits[i].collider.GetComponent<Unit>();
                    if (unit != null)
                    {
                        s_unitListCached.Add(unit);
                    }
                }
            }
        }

        /// <summary>
        /// Selection requested from outside through EventNote. Only the player's own troops or
        /// rallies are put in the selection, but onUnitDown fires for any unit that is found. An
        /// unknown serial leaves _touchInfo cleared and notifies no one.
        /// </summary>
        public void SelectSelfTroopUnit(ulong serial)
        {
            _touchInfo.Clear();
            Unit unit = _world.UnitRoot.GetUnit(serial) as Unit;
            if (unit != null)
            {
                _isSelectUnitFromUI = true;
                _touchInfo.startUnit = unit;
                if (_touchInfo.startUnit != null && (_touchInfo.startUnit.Type == UnitType.Troop || _touchInfo.startUnit.Type == UnitType.Rally) && _touchInfo.startUnit.Relation == UnitRelationType.Self)
                {
                    worldUnitSelectionController.ClearAndAddSelectUnit(_touchInfo.startUnit, false);
                }

                if (onUnitDown != null)
                {
                    onUnitDown.Invoke(_touchInfo);
                }
            }
        }

        private void ClearLookAndSelectCoroutine()
        {
            if (_lookAtAndSelectCoroutine != null)
            {
                StopCoroutine(_lookAtAndSelectCoroutine);
                _lookAtAndSelectCoroutine = null;
            }
        }

        /// <summary>
        /// A new request stops any earlier one, so only the latest look-at ends in a tap event.
        /// </summary>
        private void LookAtAndSelectUnit(BRASANO.Game.Camera.CameraLookSetupData setupData)
        {
            ClearLookAndSelectCoroutine();
            _lookAtAndSelectCoroutine = StartCoroutine(StartLookAtAndSelectUnit(setupData));
        }

        /// <summary>
        /// Waits until the camera arrives, then polls once per end of frame until UnitRoot returns
        /// the unit, since it may not exist yet. Handlers get onUnitTap with that unit as
        /// startUnit, and the caller's callback runs after them.
        /// </summary>
        IEnumerator StartLookAtAndSelectUnit(BRASANO.Game.Camera.CameraLookSetupData setupData)
        {
            yield return BRASANO.Game.Camera.BRASANOCameraUtility.LookAtPositionWaitArrived(_world.cameraController, setupData.Position, setupData.Immediate);

            Unit targetUnit = _world.UnitRoot.GetUnit(setupData.SerialId) as Unit;
            while (targetUnit == null)
            {
                yield return new WaitForEndOfFrame();
                targetUnit = _world.UnitRoot.GetUnit(setupData.SerialId) as Unit;
            }
            _touchInfo.startUnit = targetUnit;

            if (onUnitTap != null)
            {
                onUnitTap.Invoke(_touchInfo);
            }
            setupData.Callback?.Invoke();
        }

        /// <summary>
        /// Like SelectSelfTroopUnit, but puts any found unit in the selection regardless of its
        /// type or relation.
        /// </summary>
        public void SelectUnit(ulong serial)
        {
            _touchInfo.Clear();
            Unit unit = _world.UnitRoot.GetUnit(serial) as Unit;
            if (unit != null)
            {
                _isSelectUnitFromUI = true;
                _touchInfo.startUnit = unit;
                worldUnitSelectionController.ClearAndAddSelectUnit(_touchInfo.startUnit, false);
                
                if (onUnitDown != null)
                {
                    onUnitDown.Invoke(_touchInfo);
                }
            }
        }

        /// <summary>
        /// The sound follows the unit the press started on, and plays only for units marked
        /// Tapable.
        /// </summary>
        void PlayClickUnitSFX()
        {
            if (_touchInfo.startUnit == null)
                return;
            var unit = _touchInfo.startUnit;
            if (!unit.Tapable)
                return;
            AudioFramework.AudioSystem.PlayMapClickUnitSFX(unit);
        }
    }
}
