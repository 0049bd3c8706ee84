/*
 * Drives world-map touch feedback. While a finger is held on a unit or on open ground, it shows
 * target circles, drag hint icons and lines; after release, it shows a hint at the destination for
 * a short time. A touch controller calls OnUnitDown, then OnUnitSet each frame while the finger is
 * held, then OnUnitUp. These calls toggle a fixed set of hint transforms and draw pooled trail
 * lines from every selected unit toward the finger or the target. Selection changes keep pooled
 * selection circles matched to the selected set, and Update moves circles and lines after their
 * units each frame. Event subscriptions made in InitByEntry are removed again in
 * ReleaseWithCallback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BRASANO.Framework;
using BRASANO.Framework.Camera;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class WorldTouchUnitHintController : MonoBehaviour, IGameEntryComponent, ITouchEventHandler
    {
        
    #region Components

        /// <summary>
        /// Resolved in InitByEntry. Its SelectedUnits set decides which units get drag lines, and
        /// its change callback drives the selection circles.
        /// </summary>
        private WorldUnitSelectionController worldUnitSelectionController { get; set; }
        /// <summary>
        /// Camera whose ignoreUseInput flag is set when a touch starts on the player's own troop or
        /// long-presses their own castle or resource node, so the drag draws a path instead of
        /// panning.
        /// </summary>
        private CameraControllerBase cameraController;
        
    #endregion
        
        
    #region Config

        /// <summary>
        /// World-space height for the drag-time hint icons; only x and z come from the touch or the
        /// target.
        /// </summary>
        public float fingerSetHintY = 4f;
        /// <summary>
        /// Seconds the release hint stays up. Update compares the stopwatch with this value times
        /// 1000, so 1.5 hides the hint once more than 1500 ms have passed.
        /// </summary>
        public float fingerUpHintShowTime = 1.5f;

        private const float ORIGIN_CIRCLE_RADIUS = 1.5f;
        /// <summary>
        /// Scale of the circle and long-tap ring shown under a long press on empty ground.
        /// </summary>
        private const float POSITION_CIRCLE_RADIUS = 6f;

        [Serializable]
        public struct CircleSize
        {
            public UnitType unitType;
            public float radius;
        }

    #endregion

    #region Cache

        /// <summary>
        /// Selection circles paired with the unit each one follows. RefreshSelectCircle keeps them
        /// in step with the selected set, and Update repositions them every frame.
        /// </summary>
        private List<CircleAndAttachUnit> _selectCircles = new List<CircleAndAttachUnit>();

        /// <summary>
        /// One drag line from a selected unit toward either a target unit or the finger's world
        /// position.
        /// </summary>
        private struct LineAndStartEndPoints
        {
            public TrailLineGroup line;
            public Unit startUnit;
            public Vector3 endPos;
            public Unit endUnit;

            /// <summary>
            /// The line ends at the stored touch position when there is no target unit or the
            /// target is a scout. Otherwise it ends at the target's current position, so the line
            /// tracks a moving non-scout target.
            /// </summary>
            public Vector3 GetLineEndPos()
            {
                if (endUnit == null)
                {
                    return endPos;
                }

                if (endUnit.Type == UnitType.Scout)
                {
                    return endPos;
                }

                return endUnit.IInfo.Position;
            }
        }

        /// <summary>
        /// Drag lines, at most one per start unit, because AddOrUpdateLine rewrites an existing
        /// entry instead of adding a second one.
        /// </summary>
        private List<LineAndStartEndPoints> _lines = new List<LineAndStartEndPoints>();
        /// <summary>
        /// Lines drawn for UpdateLineHint events; index i runs from the i-th start point to the
        /// shared end point. SetLine resizes this list to the latest point list.
        /// </summary>
        private List<TrailLineGroup> _staticLine = new List<TrailLineGroup>();

        /// <summary>
        /// Pools of hidden circles and lines. The get-or-create methods take from these before
        /// instantiating new copies of a template under this transform.
        /// </summary>
        private Queue<Transform> _circlePool = new Queue<Transform>();
        private Queue<TrailLineGroup> _linePool = new Queue<TrailLineGroup>();

        /// <summary>
        /// Restarted when a release hint appears. Update hides the hint and stops the timer once
        /// fingerUpHintShowTime has passed.
        /// </summary>
        private Stopwatch _fingerUpHintTimer = new Stopwatch();

        /// <summary>
        /// Shared scratch list for two-point segments. Each caller clears it and adds exactly a
        /// start point and an end point before passing it to SetPoints.
        /// </summary>
        private static List<Vector3> s_points = new List<Vector3>();

        private struct CircleAndAttachUnit
        {
            public Transform circle;
            public Unit attach;
        }

        #endregion


    #region References

        /// <summary>
        /// Template for pooled circles. It is hidden at init and copied by GetOrCreateCircle for
        /// selection and position circles.
        /// </summary>
        [SerializeField] public Transform circleSelf;
        /// <summary>
        /// circleMove and circleAttack are single target circles; ClearOtherCircle keeps at most
        /// one of them visible.
        /// </summary>
        [SerializeField] public Transform circleMove;
        [SerializeField] public Transform circleAttack;

        [SerializeField] public Transform fingerLongTapHint;
        /// <summary>
        /// The fingerSet hints appear during a drag, one at a time through ClearOtherHint. The
        /// fingerUp hints appear after release, one at a time through ClearOtherFingerUpHint.
        /// </summary>
        [SerializeField] public Transform fingerSetAttackHint;
        [SerializeField] public Transform fingerSetMoveHint;
        [SerializeField] public Transform fingerSetReturnHint;
        [SerializeField] public Transform fingerSetCollectHint;
        [SerializeField] public Transform fingerSetGatherHint;
        [SerializeField] public Transform fingerUpAttackHint;
        [SerializeField] public Transform fingerUpMoveHint;
        [SerializeField] public Transform fingerUpReturnHint;
        [SerializeField] public Transform fingerUpCollectHint;

        /// <summary>
        /// Marker driven only by the UpdateMovePosHint and RemoveMovePosHint events.
        /// </summary>
        [SerializeField] public Transform MovePosHint;
        
        /// <summary>
        /// Template for pooled trail lines, hidden at init.
        /// </summary>
        [SerializeField] public TrailLineGroup hintLine;

        #endregion

        /// <summary>
        /// Resolves the camera and selection controllers, subscribes the four event handlers, hides
        /// the templates, then registers the selection callback. The component lookups come first
        /// because InitUnitSelection calls the resolved selection controller.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            cameraController = entry.GetEntryComponent<CameraControllerBase>();
            worldUnitSelectionController = entry.GetEntryComponent<WorldUnitSelectionController>();
            
            EventNote.Add<Vector3>(EventId.UpdateMovePosHint, SetMoveCircle);
            EventNote.Add(EventId.RemoveMovePosHint, ClearMoveCircle);
            EventNote.Add<List<Vector3>, Vector3>(EventId.UpdateLineHint, SetLine);
            EventNote.Add(EventId.RemoveLineHint, ClearLine);

            InitObjActive();

            InitUnitSelection();
        }

        private void InitUnitSelection()
        {
            worldUnitSelectionController.RegisterOnUnitSelectionUnitsChange(OnSelectedUnitChange);
        }

        private void InitObjActive()
        {
            circleSelf.gameObject.SetActive(false);

            hintLine.gameObject.SetActive(false);
        }

        /// <summary>
        /// Undoes every subscription made in InitByEntry. The null-conditional lets release run
        /// even if the selection controller was never resolved. Completion is reported through the
        /// optional callback.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            worldUnitSelectionController?.RemoveOnUnitSelectionUnitsChange(OnSelectedUnitChange);
            
            EventNote.Remove<Vector3>(EventId.UpdateMovePosHint, SetMoveCircle);
            EventNote.Remove(EventId.RemoveMovePosHint, ClearMoveCircle);
            EventNote.Remove<List<Vector3>, Vector3>(EventId.UpdateLineHint, SetLine);
            EventNote.Remove(EventId.RemoveLineHint, ClearLine);
            
            callback?.Invoke(this);
        }


        /// <summary>
        /// Handles touch start, with branches checked in order. Multiple fingers restore camera
        /// input. A press on the player's own troop blocks panning. A press on the player's own
        /// castle shows the long-tap ring at 1.5 times the castle radius, and a press on empty
        /// ground shows it at POSITION_CIRCLE_RADIUS. Any other start only gets the line reset
        /// below.
        /// </summary>
        public void OnUnitDown(WorldTouchController.TouchInfo touchInfo)
        {
            if (Lean.Touch.LeanTouch.Fingers.Count > 1)
            {
                // 双指时镜头正常响应输入
                cameraController.ignoreUseInput = false;
            }
            else if (touchInfo.startUnit != null && touchInfo.startUnit.Type == UnitType.Troop &&
                     touchInfo.startUnit.Relation == UnitRelationType.Self)
            {
                // 要选择我的部队的话，先不响应镜头移动
                cameraController.ignoreUseInput = true;
            }
            else if (touchInfo.startUnit != null && touchInfo.startUnit.Type == UnitType.Castle &&
                     touchInfo.startUnit.Relation == UnitRelationType.Self)
            {
                SetLongTapHint(touchInfo.startUnit.IInfo.Position, touchInfo.startUnit.IInfo.Radius * 1.5f);
            }
            else if (touchInfo.startUnit == null)
            {
                SetLongTapHint(touchInfo.StartPos, POSITION_CIRCLE_RADIUS);
            }

            // Lines from the previous gesture go back to the pool, and line drawing stays off
            // until OnUnitSet arms it again.
            _drawLine = false;
            ClearLines();
            if (Lean.Touch.LeanTouch.Fingers.Count > 1)
            {
                ClearAllSetHint();
            }
        }

        /// <summary>
        /// 设置中的提示显示
        /// </summary>
        /// <param name="touchInfo"></param>
        public void OnUnitSet(WorldTouchController.TouchInfo touchInfo)
        {
            // 长按提示，只有我代表我自己点击的才能长按提示
            if (Lean.Touch.LeanTouch.Fingers.Count > 1)
            {
                // 双指时镜头正常响应输入
                cameraController.ignoreUseInput = false;
            }
            else if (touchInfo.IsLongTapMyCastle || touchInfo.IsLongTapMyResNode)
            {
                // A long press on the player's own castle or resource node also blocks camera
                // panning, so the drag can draw lines from the selection.
                cameraController.ignoreUseInput = true;
            }

            //部队是冒险行军时，只能选中配置在CityBattle.xlsx中途中可移动城市
            if (touchInfo.startUnit != null && touchInfo.startUnit.Type == UnitType.Troop && touchInfo.startUnit.Relation == UnitRelationType.Self)
            {
                // For the player's own troop in a quest stage that has not started, the method
                // returns here, so no circle, line or hint is updated on that frame.
                TroopUnitInfo t = touchInfo.startUnit.IInfo as TroopUnitInfo;
                if (t.IsQuestStage)
                {
                    if (!t.IsQuestStart)
                    {
                        return;
                    }
                }
            }


            // 点击中的提示,这里这么写是因为从touchInfo.unit=null切换到touchInfo.unit!=null的情况下，也要清除提示
            if (touchInfo.startUnit != null && touchInfo.targetUnit != null)
            {
                // No target circle when start and target are the same unit, the start is not the
                // player's, or the start is a scout. Otherwise an attackable target gets the
                // attack circle, a non-attackable scout gets none, and any other target gets the
                // move circle.
                if (touchInfo.startUnit == touchInfo.targetUnit)
                {
                    ClearAllTargetCircle();
                }
                else if (touchInfo.startUnit.Relation != UnitRelationType.Self)
                {
                    // 不是自己部队就不显示
                    ClearAllTargetCircle();
                }
                else if (touchInfo.startUnit.Type == UnitType.Scout)
                {
                    ClearAllTargetCircle();
                }
                else if (touchInfo.targetUnit.CanBeAttacked)
                {
                    ClearOtherCircle(circleAttack);
                    if (!circleAttack.gameObject.activeSelf)
                        circleAttack.gameObject.SetActive(true);
                    // The circle is 1.5 times the target radius and sits at ground height: a
                    // target of radius 4 gets scale 6 at y = 0.
                    circleAttack.localScale = Vector3.one * (touchInfo.targetUnit.IInfo.Radius * 1.5f);
                    var position = touchInfo.targetUnit.IInfo.Position;
                    circleAttack.position = new Vector3(position.x, 0, position.z);
                }
                else if (touchInfo.targetUnit.Type == UnitType.Scout)
                {
                    ClearAllTargetCircle();
                }
                else 
                {
                    ClearOtherCircle(circleMove);
                    if (!circleMove.gameObject.activeSelf)
                        circleMove.gameObject.SetActive(true);
                    circleMove.localScale = Vector3.one * (touchInfo.targetUnit.IInfo.Radius * 1.5f);
                    var position = touchInfo.targetUnit.IInfo.Position;
                    circleMove.position = new Vector3(position.x, 0, position.z);
                }
            }
            else
            {
                // When either unit is missing the circles are cleared, which also covers a drag
                // that slides off a unit.
                ClearAllTargetCircle();
            }


            // The position circle exists only when single-click mode is off. It is created once at
            // the start position during a long press on open ground, and returned to the pool as
            // soon as the touch stops being such a press.
            if (!ClientSystem.GameConfig.GameSetting.EnableMapSingleClick)
            {
                //这里处理没有指向单位时，长按出现的位置提示，和上面clearCircle同理
                if (touchInfo.IsLongTapPosition)
                {
                    // The null check keeps one circle for the whole press instead of taking a new
                    // one every frame.
                    if (_positionCircles == null)
                    {
                        _positionCircles = GetOrCreateCircle();
                        _positionCircles.position = touchInfo.StartPos;
                        _positionCircles.localScale = Vector3.one * POSITION_CIRCLE_RADIUS;
                    }
                }
                else if (_positionCircles != null)
                {
                    ClearPositionCircle();
                }
            }

            // Arms line drawing for the gesture. Multiple fingers disarm it. It is armed when the
            // finger's swipe delta exceeds 3 on the player's own troop, or on a long press of
            // their castle or resource node, and stays armed until the next OnUnitDown or
            // multi-finger frame.
            if (Lean.Touch.LeanTouch.Fingers.Count > 1)
            {
                _drawLine = false;
                ClearLines();
            }
            else
            {
                if (touchInfo.startUnit != null && touchInfo.startUnit.Relation == UnitRelationType.Self &&
                    touchInfo.startUnit.Type == UnitType.Troop)
                {
                    if (touchInfo.finger.SwipeScreenDelta.magnitude > 3f)
                    {
                        _drawLine = true;
                    }
                }
                if (touchInfo.IsLongTapMyCastle || touchInfo.IsLongTapMyResNode)
                {
                    _drawLine = true;
                }
            }

            // 轨迹的提示
            if (_drawLine && touchInfo.IsDrawDrag)
            {
                // Every selected unit gets a line, not only the touched one. Troop units also have
                // their HUD buttons closed.
                foreach (var u in worldUnitSelectionController.SelectedUnits)
                {
                    if(u is TroopUnit troopUnit)
                        troopUnit.CloseHudButtonFunc();
                    AddOrUpdateLine(u, touchInfo);
                }
            }

            // 长按或者短按的提示
            if (Lean.Touch.LeanTouch.Fingers.Count > 1)
            {
                ClearAllSetHint();
                ClearLongTapHint();
            }
            else if (touchInfo.WaitLongTap == false)
            {
                // The long-tap ring stays only while a single finger is still waiting for a long
                // tap.
                ClearLongTapHint();
            }

            // Drag hints are shown only for touches that start on the player's own unit. Returning
            // to the start unit clears them, and only troop drags or long presses of the player's
            // castle or resource node pick a hint.
            if (touchInfo.startUnit != null && touchInfo.startUnit.Relation == UnitRelationType.Self)
            {
                if (touchInfo.startUnit == touchInfo.targetUnit)
                {
                    ClearAllSetHint();
                }
                else if (touchInfo.startUnit.Type == UnitType.Troop ||
                         touchInfo.IsLongTapMyCastle || touchInfo.IsLongTapMyResNode)
                {
                    HandleFingerSetWithTargetUnit(touchInfo.targetUnit, touchInfo.currentPos);
                }
            }
            else
            {
                ClearAllSetHint();
            }
        }

        /// <summary>
        /// Picks one drag hint and where it goes. With no target or a scout target, the move hint
        /// sits at the finger. Otherwise the hint sits over the target: the attack hint if the
        /// target can be attacked, else a hint chosen by unit type. Every position uses
        /// fingerSetHintY as its height.
        /// </summary>
        public void HandleFingerSetWithTargetUnit(Unit targetUnit, Vector3 touchCurrentPos)
        {
            // 决定显示哪种setting图标
            var finalFingerSetPos =
                new Vector3(touchCurrentPos.x, fingerSetHintY, touchCurrentPos.z);
            if (targetUnit == null)
            {
                ClearOtherHint(fingerSetMoveHint, finalFingerSetPos);
            }
            else if (targetUnit.Type == UnitType.Scout)
            {
                ClearOtherHint(fingerSetMoveHint, finalFingerSetPos);
            }
            else
            {
                finalFingerSetPos =
                    new Vector3(targetUnit.IInfo.Position.x, fingerSetHintY,
                        targetUnit.IInfo.Position.z);
                if (targetUnit.CanBeAttacked)
                {
                    ClearOtherHint(fingerSetAttackHint, finalFingerSetPos);
                }
                else
                {
                    var unitType = targetUnit.Type;
                    var unitRelationType = targetUnit.Relation;

                    switch (unitType)
                    {
                        // The guarded Castle case must stay above the plain Castle case, because
                        // case guards are tested in order. The player's own castle gets the return
                        // hint; any other castle falls through to the gather hint.
                        case UnitType.Castle when unitRelationType == UnitRelationType.Self:
                            ClearOtherHint(fingerSetReturnHint, finalFingerSetPos);
                            break;
                        case UnitType.Resource:
                        case UnitType.Collect:
                            ClearOtherHint(fingerSetCollectHint, finalFingerSetPos);
                            break;
                        case UnitType.Castle:
                        case UnitType.City:
                        case UnitType.Bunker:
                        case UnitType.GuildingBuilding:
                            ClearOtherHint(fingerSetGatherHint, finalFingerSetPos);
                            break;
                        default:
                            ClearOtherHint(fingerSetMoveHint, finalFingerSetPos);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles release. Camera input is restored from the next frame and every drag-time visual
        /// is cleared. Then at most one release hint is chosen, and the timer starts so Update
        /// hides the hint after fingerUpHintShowTime.
        /// </summary>
        public void OnUnitUp(WorldTouchController.TouchInfo touchInfo)
        {
            cameraController.SetIgnoreUserInputDelay(false, Time.frameCount + 1);

            ClearAllSetHint();
            ClearLongTapHint();
            ClearLines();
            ClearAllTargetCircle();
            ClearPositionCircle();

            // A start on another player's unit or on a scout shows nothing more and does not start
            // the timer.
            if (touchInfo.startUnit != null)
            {
                if (touchInfo.startUnit.Relation != UnitRelationType.Self)
                {
                    // 不是自己的就不显示
                    return;
                }
                else if (touchInfo.startUnit.Type == UnitType.Scout)
                    return;

                if (touchInfo.targetUnit != null)
                {
                    // Dropping back on the start unit hides all release hints; the timer below is
                    // still restarted.
                    if (touchInfo.startUnit == touchInfo.targetUnit)
                    {
                        // 点击出发单位就说明是放回去，直接不显示
                        ClearOtherFingerUpHint(null);
                    }
                    else if (touchInfo.targetUnit.Type == UnitType.Scout)
                    {
                        SetFingerUpHintToFingerWorldPos(touchInfo.finger);
                    }
                    else if (touchInfo.targetUnit.Relation == UnitRelationType.Self ||　touchInfo.targetUnit.Relation == UnitRelationType.Guild)
                    {
                        if (touchInfo.targetUnit.Type == UnitType.Castle)
                        {
                            ClearOtherFingerUpHint(fingerUpReturnHint);
                            fingerUpReturnHint.gameObject.SetActive(true);
                            fingerUpReturnHint.position = touchInfo.targetUnit.IInfo.Position;
                        }
                        else
                        {
                            ClearOtherFingerUpHint(fingerUpMoveHint);
                            fingerUpMoveHint.gameObject.SetActive(true);
                            fingerUpMoveHint.position = touchInfo.targetUnit.IInfo.Position;
                        }
                    }
                    else if (touchInfo.targetUnit.Relation == UnitRelationType.Guild)
                    {
                        ClearOtherFingerUpHint(fingerUpMoveHint);
                        fingerUpMoveHint.gameObject.SetActive(true);
                        fingerUpMoveHint.position = touchInfo.targetUnit.IInfo.Position;
                    }
                    else if (touchInfo.targetUnit.Relation == UnitRelationType.Neutral)
                    {
                        if (touchInfo.targetUnit.Type == UnitType.Resource ||
                            touchInfo.targetUnit.Type == UnitType.Collect)
                        {
                            ClearOtherFingerUpHint(fingerUpMoveHint);
                            fingerUpMoveHint.gameObject.SetActive(true);
                            fingerUpMoveHint.position = touchInfo.targetUnit.IInfo.Position;
                        }
                        else
                        {
                            // 直接显示攻击箭头
                            ClearOtherFingerUpHint(fingerUpAttackHint);
                            fingerUpAttackHint.gameObject.SetActive(true);
                            fingerUpAttackHint.position = touchInfo.targetUnit.IInfo.Position;
                        }
                    }
                    else if (touchInfo.targetUnit.Relation == UnitRelationType.Enemy)
                    {
                        ClearOtherFingerUpHint(fingerUpAttackHint);
                        fingerUpAttackHint.gameObject.SetActive(true);
                        fingerUpAttackHint.position = touchInfo.targetUnit.IInfo.Position;
                    }
                }
                else
                {
                    // With no target unit, the move hint goes to the ground point under the
                    // finger.
                    SetFingerUpHintToFingerWorldPos(touchInfo.finger);
                }

                _fingerUpHintTimer.Restart();
            }
            else if (touchInfo.IsLongTapPosition)
            {
                // For a long press on empty ground, the move hint is shown and the others hidden.
                // The move hint is moved to the start position and timed only when single-click
                // mode is off.
                ClearOtherFingerUpHint(fingerUpMoveHint);
                if (!ClientSystem.GameConfig.GameSetting.EnableMapSingleClick)
                {
                    fingerUpMoveHint.position = touchInfo.StartPos;
                    _fingerUpHintTimer.Restart();
                }
            }
        }

        /// <summary>
        /// Intersects the finger's camera ray with the ground plane y = 0. With t = (0 - camera y)
        /// / ray y, x and z are the camera's plus t times the ray's. For example, a camera at y 20
        /// with ray direction (0.3, -0.5, 0.8) gives t = 40, landing 12 along x and 32 along z from
        /// the camera.
        /// </summary>
        private void SetFingerUpHintToFingerWorldPos(Lean.Touch.LeanFinger finger)
        {
            var cameraPos = cameraController.mainCamera.transform.position;
            var ray = finger.GetRay(cameraController.mainCamera);
            var rayDir = ray.direction;
            var groundY = 0;

            var worldPos = new Vector3((groundY - cameraPos.y) / rayDir.y * rayDir.x + cameraPos.x, groundY,
                (groundY - cameraPos.y) / rayDir.y * rayDir.z + cameraPos.z);

            ClearOtherFingerUpHint(fingerUpMoveHint);
            fingerUpMoveHint.gameObject.SetActive(true);
            fingerUpMoveHint.position = worldPos;
        }

        /// <summary>
        /// Taps get no hint handling.
        /// </summary>
        public void OnUnitTap(WorldTouchController.TouchInfo touchInfo)
        {
        }

        /// <summary>
        /// A selection change refreshes the selection circles; lines are pruned only while line
        /// drawing is armed.
        /// </summary>
        void OnSelectedUnitChange(HashSet<Unit> units)
        {
            // 选中框提示
            RefreshSelectCircle(units);
            if (_drawLine)
            {
                // 轨迹提示
                ClearInvalidLine(units);
            }
        }

        /// <summary>
        /// Event handler that shows the move marker at pos and hides every release hint. The marker
        /// stays until RemoveMovePosHint arrives.
        /// </summary>
        private void SetMoveCircle(Vector3 pos)
        {
            ClearOtherFingerUpHint(null);
            MovePosHint.gameObject.SetActive(true);
            MovePosHint.position = pos;
        }

        private void ClearMoveCircle()
        {
            MovePosHint.gameObject.SetActive(false);
        }

        private void SetLine(List<Vector3> form, Vector3 to)
        {
            int cacheLineCount = _staticLine.Count;
            int validLineCount = form.Count;
            for (int i = 0; i < validLineCount; i++)
            {
                TrailLineGroup effect;
                if (i >= cacheLineCount)
                {
                    effect = GetOrCreateLine();
                    _staticLine.Add(effect);
                }
                else
                {
                    effect = _staticLine[i];
                }

                s_points.Clear();
                s_points.Add(form[i]);
                s_points.Add(to);
                effect.SetPoints(s_points);
            }

            // 如果缓存特效大于有效数量则回收超出的部分
            if (validLineCount < cacheLineCount)
            {
                for (int i = validLineCount; i < cacheLineCount; i++)
                {
                    _staticLine[i].gameObject.SetActive(false);
                    _linePool.Enqueue(_staticLine[i]);
                }

                _staticLine.RemoveRange(validLineCount, cacheLineCount - validLineCount);
            }
        }

        /// <summary>
        /// Hides and pools every event-driven line.
        /// </summary>
        private void ClearLine()
        {
            int count = _staticLine.Count;
            for (int i = 0; i < count; i++)
            {
                _staticLine[i].gameObject.SetActive(false);
                _linePool.Enqueue(_staticLine[i]);
            }

            _staticLine.Clear();
        }

        /// <summary>
        /// Makes hint the only visible release hint, and null hides all four. SetActive is called
        /// only when a hint's state actually changes.
        /// </summary>
        private void ClearOtherFingerUpHint(Transform hint)
        {
            bool activeSelf = fingerUpMoveHint == hint;
            if (fingerUpMoveHint.gameObject.activeSelf != activeSelf)
                fingerUpMoveHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerUpAttackHint == hint;
            if (fingerUpAttackHint.gameObject.activeSelf != activeSelf)
                fingerUpAttackHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerUpReturnHint == hint;
            if (fingerUpReturnHint.gameObject.activeSelf != activeSelf)
                fingerUpReturnHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerUpCollectHint == hint;
            if (fingerUpCollectHint.gameObject.activeSelf != activeSelf)
                fingerUpCollectHint.gameObject.SetActive(activeSelf);
        }

        /// <summary>
        /// Same one-visible rule for the two target circles. The condition parses as (circleMove ==
        /// circle) != activeSelf, so it toggles only when the wanted state differs from the current
        /// one.
        /// </summary>
        void ClearOtherCircle(Transform circle)
        {
            if (circleMove == circle != circleMove.gameObject.activeSelf)
                circleMove.gameObject.SetActive(circleMove == circle);

            if (circleAttack == circle != circleAttack.gameObject.activeSelf)
                circleAttack.gameObject.SetActive(circleAttack == circle);
        }

        private void ClearAllTargetCircle()
        {
            circleMove.gameObject.SetActive(false);
            circleAttack.gameObject.SetActive(false);
        }

        /// <summary>
        /// Takes a pooled circle, or copies circleSelf under this transform, and activates it.
        /// Callers set position and scale.
        /// </summary>
        Transform GetOrCreateCircle()
        {
            Transform circle;
            if (_circlePool.Count > 0)
            {
                circle = _circlePool.Dequeue();
            }
            else
            {
                circle = PerformanceSystem.InstantiateObj(circleSelf, transform);
            }

            circle.gameObject.SetActive(true);
            return circle;
        }

        /// <summary>
        /// Pools circles whose unit has left the selected set, then adds circles for newly selected
        /// units. The index advances only when nothing was removed, so no entry is skipped.
        /// </summary>
        void RefreshSelectCircle(HashSet<Unit> units)
        {
            for (int i = 0; i < _selectCircles.Count;)
            {
                var item = _selectCircles[i];
                if (!units.Contains(item.attach))
                {
                    _selectCircles.RemoveAt(i);
                    _circlePool.Enqueue(item.circle);
                    item.circle.gameObject.SetActive(false);
                }
                else
                {
                    i++;
                }
            }

            foreach (var u in units)
            {
                AddSelectCircleIfNotExist(u);
            }
        }

        /// <summary>
        /// The Exists check keeps a unit from getting two circles. A new circle is scaled to 1.5
        /// times the unit radius.
        /// </summary>
        void AddSelectCircleIfNotExist(Unit unit)
        {
            if (!_selectCircles.Exists(c => c.attach == unit))
            {
                var ca = new CircleAndAttachUnit()
                {
                    attach = unit,
                    circle = GetOrCreateCircle()
                };
                ca.circle.position = ca.attach.IInfo.Position;
                ca.circle.localScale = Vector3.one * (unit.IInfo.Radius * 1.5f);
                _selectCircles.Add(ca);
            }
        }

        /// <summary>
        /// Creates a line for startUnit the first time it is seen, or rewrites the end of the
        /// existing one. The struct copy is written back to _lines[i], since changing a copied
        /// struct leaves the list entry unchanged.
        /// </summary>
        void AddOrUpdateLine(Unit startUnit, WorldTouchController.TouchInfo touchInfo)
        {
            if (!_lines.Exists(l => l.startUnit == startUnit))
            {
                //不存在就创建
                var lSep = new LineAndStartEndPoints()
                {
                    line = GetOrCreateLine(),
                    startUnit = startUnit,
                    endUnit = touchInfo.targetUnit,
                    endPos = touchInfo.currentPos
                };
                s_points.Clear();
                s_points.Add(lSep.startUnit.IInfo.Position);
                s_points.Add(lSep.GetLineEndPos());
                lSep.line.SetPoints(s_points);

                _lines.Add(lSep);
            }
            else
            {
                for (int i = 0; i < _lines.Count; i++)
                {
                    if (_lines[i].startUnit == startUnit)
                    {
                        var lSep = _lines[i];
                        lSep.endUnit = touchInfo.targetUnit;
                        lSep.endPos = touchInfo.currentPos;
                        s_points.Clear();
                        s_points.Add(lSep.startUnit.IInfo.Position);
                        s_points.Add(lSep.GetLineEndPos());
                        lSep.line.SetPoints(s_points);

                        _lines[i] = lSep;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pool-then-instantiate pattern as GetOrCreateCircle, copying hintLine.
        /// </summary>
        TrailLineGroup GetOrCreateLine()
        {
            TrailLineGroup line;
            if (_linePool.Count > 0)
            {
                line = _linePool.Dequeue();
            }
            else
            {
                line = PerformanceSystem.InstantiateObj(hintLine, transform);
            }

            line.gameObject.SetActive(true);
            return line;
        }
        
        /// <summary>
        /// Walks backward so RemoveAt never shifts an entry not yet visited. Lines whose start unit
        /// is no longer selected are hidden and pooled.
        /// </summary>
        void ClearInvalidLine(HashSet<Unit> units)
        {
            for (int i = _lines.Count - 1; i >= 0; i--)
            {
                if (!units.Contains(_lines[i].startUnit))
                {
                    _lines[i].line.gameObject.SetActive(false);
                    _linePool.Enqueue(_lines[i].line);
                    _lines.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Armed in OnUnitSet and disarmed in OnUnitDown or on multi-finger frames. It gates line
        /// drawing and the pruning of lines on selection change.
        /// </summary>
        private bool _drawLine = false;

        /// <summary>
        /// Returns every per-unit drag line to the pool; the event-driven lines in _staticLine are
        /// left to ClearLine.
        /// </summary>
        private void ClearLines()
        {
            for (int i = 0; i < _lines.Count; i++)
            {
                _lines[i].line.gameObject.SetActive(false);
                _linePool.Enqueue(_lines[i].line);
            }

            _lines.Clear();
        }

        private void ClearAllSetHint()
        {
            fingerSetAttackHint.gameObject.SetActive(false);
            fingerSetMoveHint.gameObject.SetActive(false);
            fingerSetReturnHint.gameObject.SetActive(false);
            fingerSetCollectHint.gameObject.SetActive(false);
            fingerSetGatherHint.gameObject.SetActive(false);
        }

        private void ClearLongTapHint()
        {
            fingerLongTapHint.gameObject.SetActive(false);
        }

        /// <summary>
        /// Makes activeHint the only visible drag hint and moves it to pos; activeHint must not be
        /// null because its position is set at the end.
        /// </summary>
        private void ClearOtherHint(Transform activeHint, Vector3 pos)
        {
            // 出发时的提示ui.不要ClearAll,只切换需要变化的hint
            bool activeSelf = fingerSetAttackHint == activeHint;
            if (fingerSetAttackHint.gameObject.activeSelf != activeSelf)
                fingerSetAttackHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerSetMoveHint == activeHint;
            if (fingerSetMoveHint.gameObject.activeSelf != activeSelf)
                fingerSetMoveHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerSetReturnHint == activeHint;
            if (fingerSetReturnHint.gameObject.activeSelf != activeSelf)
                fingerSetReturnHint.gameObject.SetActive(activeSelf);

            activeSelf = fingerSetCollectHint == activeHint;
            if (fingerSetCollectHint.gameObject.activeSelf != activeSelf)
                fingerSetCollectHint.gameObject.SetActive(activeSelf);
            
            activeSelf = fingerSetGatherHint == activeHint;
            if (fingerSetGatherHint.gameObject.activeSelf != activeSelf) 
                fingerSetGatherHint.gameObject.SetActive(activeSelf);

            activeHint.position = pos;
        }

        /// <summary>
        /// Circle shown during a long press on empty ground; null while none is shown.
        /// </summary>
        Transform _positionCircles;

        /// <summary>
        /// Does nothing when no circle is out, so every release can call it.
        /// </summary>
        private void ClearPositionCircle()
        {
            if (_positionCircles == null) return;
            _positionCircles.gameObject.SetActive(false);
            _circlePool.Enqueue(_positionCircles);
            _positionCircles = null;
        }

        /// <summary>
        /// Runs every frame. Selection circles follow their units, and an entry whose attach is
        /// null has its circle hidden.
        /// </summary>
        void Update()
        {
            for (int i = 0; i < _selectCircles.Count; i++)
            {
                var item = _selectCircles[i];
                if (item.attach != null)
                {
                    //每帧重设圆环的位置，圆环的位置跟随单位动态更新
                    if (!item.circle.gameObject.activeSelf)
                    {
                        item.circle.gameObject.SetActive(true);
                    }

                    item.circle.position = item.attach.IInfo.Position;
                }
                else
                {
                    item.circle.gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < _lines.Count; i++)
            {
                var item = _lines[i];
                // A line whose start and end unit match is hidden. Any other line gets its points
                // redrawn before it is shown, so it never appears at stale points.
                if (item.startUnit == item.endUnit)
                {
                    item.line.gameObject.SetActive(false);
                }
                else
                {
                    s_points.Clear();
                    s_points.Add(item.startUnit.IInfo.Position);
                    s_points.Add(item.GetLineEndPos());
                    item.line.SetPoints(s_points);

                    // 设置好位置后再显示
                    if (!item.line.gameObject.activeSelf)
                    {
                        item.line.gameObject.SetActive(true);
                    }
                }
            }

            if (_fingerUpHintTimer.IsRunning)
            {
                //松手后的提示显示指定时间
                if (_fingerUpHintTimer.ElapsedMilliseconds > fingerUpHintShowTime * 1000)
                {
                    // 达到指定时间后隐藏提示，结束计时
                    ClearOtherFingerUpHint(null);
                    _fingerUpHintTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Places the long-tap ring at ground height with a uniform scale; in single-click mode the
        /// ring is never shown.
        /// </summary>
        void SetLongTapHint(Vector3 pos, float scale)
        {
            if (ClientSystem.GameConfig.GameSetting.EnableMapSingleClick)
                return;
            fingerLongTapHint.gameObject.SetActive(true);
            fingerLongTapHint.localScale = Vector3.one * scale;
            fingerLongTapHint.position = new Vector3(pos.x, 0, pos.z);
        }
    }
}
