/*
 * Turns world touch gestures into UI windows and troop commands for a zone, acting as a Unity
 * component on a ZoneEntry. InitByEntry must run first. It caches the entry, builds reusable
 * window parameter objects, subscribes to two EventNote messages and to selection changes, and
 * fetches the network-command extension; ReleaseWithCallback undoes those subscriptions. The touch
 * handlers check World.IsRunning. On release, OnUnitUp rebuilds _selectUnit from the map selection
 * plus the pressed unit, then branches on the pressed unit's type to methods that validate the
 * target and either send move, attack, return, follow or defend commands per selected unit, or
 * open the troop list window. A coroutine moves the camera to one of the player's troops and waits
 * for its unit to exist before following it, and public methods act on units looked up by serial.
 */
using MainScript.UIFramework;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using TeachingSystem;
using System;
using System.Collections;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using ClientSystem;
using static Main.Game.Common.CommonDefine.EntityDef;
using DG.Tweening;

namespace BRASANO.Game.Zone
{
    /// <summary>
    /// 区UI相关操作类
    /// 控制区的UI交互逻辑
    /// </summary>
    public class ZoneUIController : MonoBehaviour, IGameEntryComponent, ITouchEventHandler, IHUDOperationExtension
    {
        /// <summary>
        /// 区实体引用
        /// </summary>
        private ZoneEntry World;
        
        /// <summary>
        /// Taken from the zone entry in InitByEntry; it supplies the map selection that
        /// UpdateSelectTroop copies into _selectUnit and reports selection changes to
        /// OnUnitSelectionChanged.
        /// </summary>
        private WorldUnitSelectionController worldUnitSelectionController { get; set; }

        #region ShowTip参数结构体

        /// <summary>
        /// WndForm_MapObjectInfo界面的参数结构体
        /// </summary>
        private UIUnitData _uiUnitData;

        /// <summary>
        /// Parameter object for taps or long presses on empty ground, created once in InitByEntry;
        /// its positions are rewritten before each load of WndForm_MapObjectInfo.
        /// </summary>
        private UIPosData _uiPosData;
        
        /// <summary>
        /// The units that receive the next drag command. UpdateSelectTroop rebuilds it on each
        /// qualifying release, and CheckUnitSelfResourceOP may append the troop collecting on a
        /// resource node.
        /// </summary>
        private List<Unit> _selectUnit = new List<Unit>();
        
        /// <summary>
        /// 缓存当前选中部队的ids
        /// </summary>
        private List<ulong> _selectUnitIdList;
        
        /// <summary>
        /// 聚焦选中协程
        /// </summary>
        private Coroutine _followCoroutine;
        
        /// <summary>
        /// Every command path (move, attack, return, follow, defend, idle) goes through this
        /// extension, so none of them work before InitByEntry has set it.
        /// </summary>
        private ITouchToNetworkEventExtension touchToNetworkEvent;

        #endregion
        
        #region 持有实体相关操作接口
        /// <summary>
        /// 根据游戏入口初始化对象
        /// </summary>
        /// <param name="entry">区入口</param>
        public void InitByEntry(GameBaseEntry entry)
        {
            // Precondition: entry must be a ZoneEntry; otherwise the cast gives null and the
            // camera access on the next line throws.
            World = entry as ZoneEntry;
            
            _uiUnitData = new UIUnitData(World.cameraController.mainCamera);
            _uiPosData = new UIPosData(false);
            // Allocated before the selection-change callback is registered below, because that
            // callback clears and refills this list.
            _selectUnitIdList = new List<ulong>();
            
            // 消息订阅
            EventNote.Add<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP, FollowAndSelectSelfTroop);
            // Both subscriptions are paired with matching Remove calls in ReleaseWithCallback; a
            // changed message id, payload type or handler here must be changed there too.
            EventNote.Add<int>(EventNoteDefine.EVENT_ZONE_UI_SELECT_ENEMY_AND_SHOW_TIP, SelectEnemyAndShowTip);
            
            // The registration right after dereferences this component without a null check,
            // unlike the null-conditional removal at release.
            worldUnitSelectionController = World.GetEntryComponent<WorldUnitSelectionController>();
            worldUnitSelectionController.RegisterOnUnitSelectionUnitsChange(OnUnitSelectionChanged);
            
            touchToNetworkEvent = entry.GetEntryComponent<ITouchToNetworkEventExtension>();
            
            // Registers this instance with the world HUD manager; ReleaseWithCallback removes the
            // registration again as its last step.
            WorldHUDManager.RegisterHUDOperationExtension(this);
        }

        /// <summary>
        /// 释放回调
        /// </summary>
        /// <param name="callback">完全释放时的回调</param>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            // 消息反订阅
            EventNote.Remove<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP, FollowAndSelectSelfTroop);
            // Must mirror the Add calls in InitByEntry exactly (same ids, payload types and
            // handler methods), or the handlers stay subscribed after release.
            EventNote.Remove<int>(EventNoteDefine.EVENT_ZONE_UI_SELECT_ENEMY_AND_SHOW_TIP, SelectEnemyAndShowTip);
            
            // Null-conditional, so release still runs its remaining steps when the selection
            // controller was never resolved.
            worldUnitSelectionController?.RemoveOnUnitSelectionUnitsChange(OnUnitSelectionChanged);

            // The callback receives this component and runs before the HUD extension is removed.
            callback?.Invoke(this);
            
            WorldHUDManager.RemoveHUDOperationExtension();
        }
        #endregion

        #region 点击操作

        /// <summary>
        /// 单位按下的时候
        /// </summary>
        public void OnUnitDown(WorldTouchController.TouchInfo touchInfo)
        {
            // Each touch handler stops here when the world is not running; only OnUnitTap still
            // does something in that state.
            if (!World.IsRunning)
            {
                return;
            }

            if (touchInfo.startUnit != null)
            {
                if (touchInfo.startUnit.Type == UnitType.Troop)
                {
                    if (touchInfo.startUnit.Relation == UnitRelationType.Self)
                    {
                        // Flags a pressed own troop with SetIsQuestStart(true). The same nested
                        // type and relation check appears in OnUnitSet and OnUnitTap, and other
                        // units pass through unchanged.
                        var info = touchInfo.startUnit.IInfo as TroopUnitInfo;
                        info.SetIsQuestStart(true);
                    }
                }
            }

            // Any press while running cancels the selection controller's follow target, whether a
            // unit was hit or not.
            worldUnitSelectionController.CancelFollowTargetUnit();
        }

        /// <summary>
        /// Applies the same own-troop flag as OnUnitDown, but closes the map object info window
        /// instead of cancelling the follow target.
        /// </summary>
        public void OnUnitSet(WorldTouchController.TouchInfo touchInfo)
        {
            if (!World.IsRunning)
            {
                return;
            }

            if (touchInfo.startUnit != null)
            {
                if (touchInfo.startUnit.Type == UnitType.Troop)
                {
                    if (touchInfo.startUnit.Relation == UnitRelationType.Self)
                    {
                        var info = touchInfo.startUnit.IInfo as TroopUnitInfo;
                        info.SetIsQuestStart(true);
                    }
                }
            }
            
            UISystem.CloseUI("WndForm_MapObjectInfo");
        }

        /// <summary>
        /// 单位点击的时候
        /// </summary>
        public void OnUnitTap(WorldTouchController.TouchInfo touchInfo)
        {
            // When not running, a tap on a unit only moves the camera to it and, in the camera
            // callback, sends that unit's tip data to the quest battle window; a tap on empty
            // ground does nothing.
            if (!World.IsRunning)
            {
                var t = touchInfo.startUnit;
                if (t == null)
                {
                    return;
                }
                BRASANOCameraUtility.LookAtPosition(World.cameraController, t.IInfo.Position, false, delegate
                {
                    UISystem.SendUIEvent("WndForm_QuestBattle", UIEventID.ShowTroopTip,
                        World.GetTroopTipData(t.IInfo));
                });
                return;
            }
            
            if (touchInfo.startUnit != null)
            {
                if (touchInfo.startUnit.Type == UnitType.Troop)
                {
                    if (touchInfo.startUnit.Relation == UnitRelationType.Self)
                    {
                        var info = touchInfo.startUnit.IInfo as TroopUnitInfo;
                        info.SetIsQuestStart(true);
                    }
                }
            }
            
            // Every running tap first closes the troop list and probe windows, so a tap also
            // dismisses them.
            UISystem.CloseUI("WndForm_BuildArmy_List");
            UISystem.CloseUI("WndForm_MapProbe");
            
            var unit = touchInfo.startUnit;
            // Empty ground: with single-click map mode on, the tap toggles the info window at that
            // point; with it off, the tap only closes the window.
            if (unit == null)
            {
                bool isClickOp = ClientSystem.GameConfig.GameSetting.EnableMapSingleClick;
                if (isClickOp)
                {
                    if (UISystem.GetWndIsOpen("WndForm_MapObjectInfo"))
                    {
                        UISystem.CloseUI("WndForm_MapObjectInfo");
                    }
                    else
                    {
                        // While teaching is active, no position window opens, so the tap has no
                        // visible effect beyond the windows closed above.
                        if (!TeachSystem.IsTeaching())
                        {
                            // Stores the tapped world position together with its conversion into
                            // UI space under the root rect transform, reusing the same data object
                            // on every tap.
                            _uiPosData.UpdatePos(
                                touchInfo.StartPos,
                                UIUtility.WorldToUIScreenPosition(
                                    World.cameraController.mainCamera,
                                    UISystem.GetRootRectTransform(),
                                    touchInfo.StartPos));
                            UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                        }
                    }
                }
                else
                {
                    UISystem.CloseUI("WndForm_MapObjectInfo");
                }

                return;
            }

            // Tapping a unit refreshes the shared unit data and shows it in the info window; a tap
            // never sends a command.
            _uiUnitData.Update(unit);
            UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
        }

        /// <summary>
        /// Handles gesture release: a long press in non-single-click mode opens the position info
        /// window, otherwise a release that began on a unit becomes commands according to that
        /// unit's type and the unit under the release point.
        /// </summary>
        public void OnUnitUp(WorldTouchController.TouchInfo touchInfo)
        {
            if (!World.IsRunning)
            {
                return;
            }

            // This runs before startUnit is checked, so a long press opens the position window
            // even when it began on a unit.
            if (!ClientSystem.GameConfig.GameSetting.EnableMapSingleClick&& touchInfo.IsLongTapPosition)
            {
                _uiPosData.UpdatePos(
                        touchInfo.StartPos,
                        UIUtility.WorldToUIScreenPosition(
                            World.cameraController.mainCamera,
                            UISystem.GetRootRectTransform(),
                            touchInfo.StartPos));
                // The window position comes from StartPos, where the long press began, not from
                // currentPos.
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                return;
            }

            var startUnit = touchInfo.startUnit;
            if (startUnit == null)
            {
                return;
            }

            // The unit under the release point, or null when the release lands on ground.
            var targetUnit = touchInfo.targetUnit;
            //自己点自己
            if (startUnit == targetUnit)
            {
                // Releasing on the pressed unit itself counts as no gesture: the selection is not
                // updated and no command is sent.
                return;
            }

            // The selection is rebuilt before dispatch, so every branch acts on the current map
            // selection plus the pressed unit.
            UpdateSelectTroop(startUnit);

            var type = startUnit.Type;
            var relation = startUnit.Relation;

            switch (type)
            {
                //选中的单位是部队
                case UnitType.Troop:
                    if (relation == UnitRelationType.Self)
                    {
                        // If any selected troop is dead, the whole command is refused with one
                        // notice; the living troops are not commanded either.
                        if (CheckTroopDead())
                        {
                            break;
                        }

                        // currentPos is the release point in world space and becomes the move
                        // destination when the release is on ground.
                        CheckUnitUpSelfTroopOP(startUnit, targetUnit, touchInfo.currentPos);
                    }

                    break;
                case UnitType.Castle:
                    if (relation == UnitRelationType.Self)
                    {
                        // A castle drag does not use _selectUnit; it only opens the troop list or
                        // shows a notice.
                        CheckUnitUpSelfCastleOP(targetUnit, touchInfo.currentPos);
                    }

                    break;
                case UnitType.Resource:
                    if (relation == UnitRelationType.Self)
                    {
                        // The resource node cannot act itself; its collecting troop, which may be
                        // null, becomes the acting unit.
                        var troopUnit = GetTroopUnitInResourceNode(startUnit);
                        CheckUnitSelfResourceOP(troopUnit, targetUnit, touchInfo.currentPos);
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the troop list in ToEntity mode aimed at the given unit; the castle-drag branches
        /// end here or in BuildArmyToPos.
        /// </summary>
        public void BuildArmyToEntity(Unit targetUnit)
        {
            var data = new UISendTroopData(targetUnit, UISendTroopData.SendTroopMode.ToEntity);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, data);
        }

        public void BuildArmyToPos(Vector3 targetPos)
        {
            var data = new UISendTroopData(targetPos);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, data);
        }

        #endregion

        #region 操作差异性逻辑分支

        /// <summary>
        /// Non-troop entries are skipped, and the scan stops at the first troop that is not alive.
        /// An empty selection returns false.
        /// </summary>
        private bool CheckTroopDead()
        {
            foreach (var unit in _selectUnit)
            {
                var tu = unit as TroopUnit;
                if (tu == null)
                {
                    continue;
                }

                var info = tu.Info;
                if (!info.IsAlive)
                {
                    UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_1626), true);
                    return true;
                }
            }

            return false;
        }

        #region 1.点选中自己的部队, 显示额外操作的入口界面或者直接执行操作

        /// <summary>
        /// 处理选中自己部队的情况
        /// </summary>
        /// <param name="startUnit">当前点中的unit</param>
        /// <param name="targetUnit">当前手势释放的目标Unit</param>
        /// <param name="currentPos">当前点击的世界坐标</param>
        private void CheckUnitUpSelfTroopOP(Unit startUnit, Unit targetUnit, Vector3 currentPos)
        {
            // Start and target always differ when called from OnUnitUp, which has already returned
            // on equality, so CloseFinger runs on every call from there.
            if (startUnit != targetUnit)
            {
                World.CloseFinger();
            }

            //点击地板
            if (targetUnit == null)
            {
                // Ground release: every entry in _selectUnit, not only troops, is passed to
                // MoveTroopTo with the release point.
                _selectUnit.ForEach(unit => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                return;
            }
            else if(targetUnit.Type == UnitType.Fortress)
            {
                // Fortresses are rejected before the CanBeAttacked test, so a drag never routes a
                // fortress into the attack path.
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_1325), true);
                return;
            }
            else
            {
                //遇敌攻击
                if (targetUnit.CanBeAttacked)
                {
                    // Attackability is checked before the type switch. For example, an attackable
                    // guild city goes to HandleTroopAttack and never reaches the defend case.
                    _selectUnit.ForEach(delegate(Unit unit) { HandleTroopAttack(unit, targetUnit); });
                    return;
                }
                else
                {
                    // Combinations not matched, such as a non-attackable castle that is not the
                    // player's own, break out of the switch with no command and no notice.
                    switch (targetUnit.Type)
                    {
                        //自己部队点往自己城堡, 返回
                        case UnitType.Castle:
                            if (targetUnit.Relation == UnitRelationType.Self)
                            {
                                _selectUnit.ForEach(delegate(Unit unit) { touchToNetworkEvent.ReturnTroop(unit); });
                                return;
                            }
                            else
                            {
                                break;
                            }

                        //自己部队点往联盟城市, 驻兵
                        case UnitType.City:
                            if (targetUnit.Relation == UnitRelationType.Guild)
                            {
                                _selectUnit.ForEach(delegate(Unit unit) { HandleTroopDefend(unit, targetUnit); });
                                return;
                            }
                            else
                            {
                                break;
                            }

                        //自己/联盟部队点往其它部队执行
                        case UnitType.Troop:
                            if (targetUnit.Relation == UnitRelationType.Self ||
                                targetUnit.Relation == UnitRelationType.Guild)
                            {
                                _selectUnit.ForEach(delegate(Unit unit)
                                {
                                    // Each selected unit is sent to the target troop's position as
                                    // read at release time.
                                    touchToNetworkEvent.MoveTroopTo(unit, targetUnit.IInfo.Position);
                                });
                                return;
                            }
                            else
                            {
                                break;
                            }

                        case UnitType.Resource:
                            if (targetUnit.Relation == UnitRelationType.Neutral)
                            {
                                // Unlike the other cases, only the pressed troop is sent to the
                                // neutral resource, not the whole selection.
                                touchToNetworkEvent.TroopFollow(startUnit, targetUnit);
                                return;
                            }
                            else
                            {
                                break;
                            }
                        case UnitType.Bunker:
                        {
                            //自己部队点往联盟指挥官, 驻兵
                            if (targetUnit.Relation == UnitRelationType.Guild)
                            {
                                _selectUnit.ForEach(delegate(Unit unit) { HandleTroopDefend(unit, targetUnit); });
                                return;
                            }

                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 2.点选中自己的城堡, 显示额外操作的入口界面或者直接执行操作

        /// <summary>
        /// 处理选中自己城堡的情况
        /// </summary>
        /// <param name="targetUnit">当前手势释放的目标Unit</param>
        /// <param name="currentPos">当前点击的世界坐标</param>
        private void CheckUnitUpSelfCastleOP(Unit targetUnit, Vector3 currentPos)
        {
            //拖到地板上则打开部队列表
            if (targetUnit == null)
            {
                // Dragging from the castle to ground opens the troop list aimed at the release
                // point.
                BuildArmyToPos(currentPos);
                return;
            }

            switch (targetUnit.Type)
            {
                case UnitType.Castle:
                    // Dragging onto one's own castle does nothing.
                    if (targetUnit.Relation == UnitRelationType.Self)
                    {
                        //自己城堡
                        return;
                    }

                    break;
                case UnitType.Troop:
                    // Own troops and other players' troops both open the troop list aimed at that
                    // troop.
                    if (targetUnit.Relation == UnitRelationType.Self)
                    {
                        // 自己的其他部队
                        BuildArmyToEntity(targetUnit);
                    }
                    else if (targetUnit.Relation != UnitRelationType.Self)
                    {
                        //其他人的部队
                        BuildArmyToEntity(targetUnit);
                    }

                    break;
                case UnitType.Npc:
                    // Each typed handler receives an as-cast, which is null if the unit class does
                    // not match its type tag; the City and Bunker handlers return on null.
                    HandleSelfCastleToNpcTarget(targetUnit as NpcUnit);
                    break;
                case UnitType.Resource:
                    BuildArmyToEntity(targetUnit);
                    break;
                case UnitType.City:
                    HandleSelfCastleToCityTarget(targetUnit as CityUnit);
                    break;
                case UnitType.Fortress:
                    UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_1325), true);
                    break;
                case UnitType.Bunker:
                    HandleSelfCastleToBunkerTarget((targetUnit as BunkerUnit));
                    break;
                // Rally, Scout, Collect, Cave and any unlisted type are ignored.
                case UnitType.Rally:
                case UnitType.Scout:
                case UnitType.Collect:
                case UnitType.Cave:
                default:
                    break;
            }
        }
        #endregion

        #region 3.点选中自己的资源点, 显示额外操作的入口界面或者直接执行操作

        /// <summary>
        /// 处理选中自己资源点的情况
        /// </summary>
        /// <param name="troopUnitInRssNode">当资源节点为0的时候troopunit为空, 标签为资源, 按照出征召回显示,其余状态为对应其他的状态强制为召回</param>
        /// <param name="targetUnit">当前手势释放的目标Unit</param>
        /// <param name="currentPos">当前点击的世界坐标</param>
        private void CheckUnitSelfResourceOP(Unit troopUnitInRssNode, Unit targetUnit, Vector3 currentPos)
        {
            // A node with no collecting troop produces no command.
            if (troopUnitInRssNode == null)
            {
                return;
            }

            //资源点战斗中, 此时没有部队返回给前端, 所以前端需要记录部队
            if (_selectUnit.Find(delegate(Unit u) { return u == troopUnitInRssNode; }) == null)
            {
                // Find compares by reference, so the node's troop is added only when it is not
                // already selected. _selectUnit also still holds the node itself from
                // UpdateSelectTroop; the attack and defend handlers skip it because it is not a
                // troop.
                _selectUnit.Add(troopUnitInRssNode);
            }

            if (targetUnit == null)
            {
                _selectUnit.ForEach(unit => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                return;
            }

            // From here the rules match the own-troop branch: fortress notice, attack if
            // attackable, otherwise return, defend, move or follow by target type.
            if (targetUnit.Type == UnitType.Fortress)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_1325), true);
                return;
            }
            else
            {
                //遇敌攻击
                if (targetUnit.CanBeAttacked)
                {
                    _selectUnit.ForEach(delegate(Unit unit) { HandleTroopAttack(unit, targetUnit); });
                    return;
                }
                else
                {
                    switch (targetUnit.Type)
                    {
                        //自己城堡
                        case UnitType.Castle:
                            if (targetUnit.Relation == UnitRelationType.Self)
                            {
                                _selectUnit.ForEach(delegate(Unit unit) { touchToNetworkEvent.ReturnTroop(unit); });
                                return;
                            }
                            else
                            {
                                break;
                            }

                        case UnitType.City:
                        {
                            if (targetUnit.Relation == UnitRelationType.Guild)
                            {
                                //联盟驻兵
                                _selectUnit.ForEach(delegate(Unit unit) { HandleTroopDefend(unit, targetUnit); });
                                return;
                            }

                            break;
                        }
                        case UnitType.Troop:
                        {
                            if (targetUnit.Relation == UnitRelationType.Self ||
                                targetUnit.Relation == UnitRelationType.Guild)
                            {
                                //自己/联盟部队行军
                                _selectUnit.ForEach(delegate(Unit unit)
                                {
                                    touchToNetworkEvent.MoveTroopTo(unit, targetUnit.IInfo.Position);
                                });
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                        case UnitType.Resource:
                        {
                            if (targetUnit.Relation == UnitRelationType.Neutral)
                            {
                                // Only the node's troop follows the neutral resource, not the rest
                                // of the selection.
                                touchToNetworkEvent.TroopFollow(troopUnitInRssNode, targetUnit);
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                        case UnitType.Bunker:
                        {
                            if (targetUnit.Relation == UnitRelationType.Guild)
                            {
                                _selectUnit.ForEach(delegate(Unit unit) { HandleTroopDefend(unit, targetUnit); });
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        /// <summary>
        /// 提取资源节点上的部队Unit
        /// </summary>
        /// <param name="unit">资源节点</param>
        /// <returns>部队Unit</returns>
        private Unit GetTroopUnitInResourceNode(Unit unit)
        {
            // Returns null when the unit is not a resource node or when the lookup by
            // CollectingTroopSerial does not give a Unit.
            var ru = unit as ResourceNodeUnit;
            if (ru == null)
            {
                return null;
            }

            return World.UnitRoot.GetUnit(ru.Info.CollectingTroopSerial) as Unit;
        }

        /// <summary>
        /// 处理往普通城市点牌的情况
        /// </summary>
        /// <param name="cityUnit">目标城市</param>
        private void HandleSelfCastleToCityTarget(CityUnit cityUnit)
        {
            // The checks run in a fixed order and each ends with a notice: a guild id of 0, the
            // guild city cap, a protected non-guild city, and a pass-type city while the guild
            // holds no pass. A null city returns silently, but only after the first two checks.
            var selfGuildId = World.UnitRoot.UserInfo.GuildId;
            if (selfGuildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3506), true);
                return;
            }

            // Example: with a cap of 5 and 5 owned cities, 5 >= 5 holds and the drag is refused.
            if (ModuleQueryAdapter.GetTotalOwnedCityCount(selfGuildId) >=
                ModuleQueryAdapter.GetGuildOccupyCityMaxCount())
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3528), true);
                return;
            }

            if (cityUnit == null)
            {
                return;
            }

            // Protection only blocks cities not held by the player's guild; a protected guild city
            // passes.
            if (cityUnit.Relation != UnitRelationType.Guild && cityUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3507), true);
                return;
            }

            // The table setting stores the type as an int, hence the cast of CityType.Pass for the
            // comparison.
            if (cityUnit.Info.TableSetting.Type == (int) CityType.Pass &&
                !ModuleQueryAdapter.HasOccupyCityType(selfGuildId, CityType.Pass))
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_4286), true);
                return;
            }

            BuildArmyToEntity(cityUnit);
        }

        /// <summary>
        /// 处理往Npc点牌的情况
        /// </summary>
        /// <param name="npcUnit">目标Npc</param>
        private void HandleSelfCastleToNpcTarget(NpcUnit npcUnit)
        {
            // When the check fails, this method shows no notice of its own; the troop list opens
            // only when it passes.
            if (ModuleQueryAdapter.CanAttackNpc(npcUnit) == false)
            {
                return;
            }

            BuildArmyToEntity(npcUnit);
        }

        /// <summary>
        /// 指挥官点牌的情况
        /// </summary>
        /// <param name="bunkerUnit">目标指挥官</param>
        private void HandleSelfCastleToBunkerTarget(BunkerUnit bunkerUnit)
        {
            // Same guild-id-0 gate as for cities, but bunkers have no cap or protection checks.
            var selfGuildId = World.UnitRoot.UserInfo.GuildId;
            if (selfGuildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3506), true);
                return;
            }

            if (bunkerUnit == null)
            {
                return;
            }

            BuildArmyToEntity(bunkerUnit);
        }

        /// <summary>
        /// Copies the selection controller's units into _selectUnit and appends startUnit unless it
        /// is already among them, so the pressed unit always acts. Example: selection A and B,
        /// pressing C gives A, B and C; pressing A gives A and B.
        /// </summary>
        private void UpdateSelectTroop(Unit startUnit)
        {
            var has = false;
            foreach (var selectUnit in worldUnitSelectionController.SelectedUnits)
            {
                if (selectUnit == startUnit)
                {
                    has = true;
                    break;
                }
            }

            _selectUnit.Clear();
            _selectUnit.AddRange(worldUnitSelectionController.SelectedUnits);
            if (!has)
            {
                _selectUnit.Add(startUnit);
            }
        }

        #endregion

        #region 对目标实体检测行为合法性

        /// <summary>
        /// 是否能够攻击城堡
        /// </summary>
        /// <param name="castleUnit">目标城堡</param>
        /// <returns>能否攻击</returns>
        private bool CanAttackCastle(CastleUnit castleUnit)
        {
            // A null target returns false silently; a protected castle returns false with a
            // notice.
            if (castleUnit == null)
            {
                return false;
            }

            if (castleUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_148), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 是否能够攻击所占领的城市
        /// </summary>
        /// <param name="cityUnit">目标城市</param>
        /// <returns>能否攻击</returns>
        private bool CanAttackCity(CityUnit cityUnit)
        {
            // Repeats the castle-drag city checks, except that protection here blocks every city,
            // including those held by the player's guild.
            var selfGuildId = World.UnitRoot.UserInfo.GuildId;
            if (selfGuildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3506), true);
                return false;
            }

            if (ModuleQueryAdapter.GetTotalOwnedCityCount(selfGuildId) >=
                ModuleQueryAdapter.GetGuildOccupyCityMaxCount())
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3528), true);
                return false;
            }

            if (cityUnit == null)
            {
                return false;
            }

            if (cityUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3507), true);
                return false;
            }

            if (cityUnit.Info.TableSetting.Type == (int) CityType.Pass &&
                !ModuleQueryAdapter.HasOccupyCityType(selfGuildId, CityType.Pass))
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_4286), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 是否能够攻击NPC
        /// </summary>
        /// <param name="npcUnit">目标NPC</param>
        /// <returns>能否攻击</returns>
        private bool CanAttackNpc(NpcUnit npcUnit)
        {
            // Delegates entirely to ModuleQueryAdapter; unlike the other CanAttack methods, it
            // shows no notice itself.
            return ModuleQueryAdapter.CanAttackNpc(npcUnit);
        }
        
        /// <summary>
        /// 是否能够攻击指挥官
        /// </summary>
        /// <param name="bunkerUnit">目标指挥官</param>
        /// <returns>能否攻击</returns>
        private bool CanAttackBunker(BunkerUnit bunkerUnit)
        {
            // The guild check comes first, so a player without a guild gets the notice even when
            // the bunker is null.
            var selfGuildId = World.UnitRoot.UserInfo.GuildId;
            if (selfGuildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_3506), true);
                return false;
            }

            if (bunkerUnit == null)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 当目标是城堡的时候额外需要判定的内容

        /// <summary>
        /// 城堡被攻击时是否已进入战火,如否则抛出弹窗提示
        /// 进入战火提示界面
        /// </summary>
        /// <returns>目标城堡是否已进入战火</returns>
        private bool CheckCastleIsWarFrenzyWithCallBack(IUnit unit, Action callback)
        {
            // Returns true, meaning proceed now, unless the player has a castle, that castle is
            // not in war-frenzy state and the target is not an NPC. In that case a confirm dialog
            // opens and the method returns false; the callback then runs only on Confirm, so
            // callers must not run it themselves.
            if (World.UnitRoot.PlayerCastle != null
                && !World.UnitRoot.PlayerCastle.Info.IsWarFrenzy
                && unit.Type != UnitType.Npc)
            {
                // The first text shown depends on whether the player's castle is protected.
                UISystem.OpenSystemWindow(
                    FormSystem
                        .GetString(World.UnitRoot.PlayerCastle.Info.IsProtected ? StringId.StringId_165 : 162),
                    FormSystem.GetString(StringId.StringId_117),
                    FormSystem.GetString(StringId.StringId_118),
                    delegate(UISystemWindowsActionType actionType)
                    {
                        if (actionType == UISystemWindowsActionType.Confirm)
                        {
                            callback?.Invoke();
                        }
                    });

                // False means deferred, not refused: the action may still happen later from the
                // dialog.
                return false;
            }

            return true;
        }

        #endregion

        #region 各个操作类型的处理

        /// <summary>
        /// 处理单独攻击目标城堡
        /// </summary>
        /// <param name="startUnit">操作自身Unit</param>
        /// <param name="targetUnit">目标城堡Unit</param>
        private void HandleAttackCastleProtected(IUnit startUnit, IUnit targetUnit)
        {
            // Reached for every attack target type once HandleTroopAttack's checks pass; the
            // attack is wrapped in a callback so it can run immediately or after the dialog is
            // confirmed.
            Action callback = delegate { touchToNetworkEvent.TroopAttack(startUnit, targetUnit); };

            // 弹窗是进入战火提示还是开震慑窗口
            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, callback) == false)
            {
                return;
            }

            callback.Invoke();
        }

        /// <summary>
        /// 处理部队攻击流程
        /// </summary>
        /// <param name="startUnit">操作自身Unit</param>
        /// <param name="targetUnit">目标城堡Unit</param>
        private void HandleTroopAttack(IUnit startUnit, IUnit targetUnit)
        {
            // Non-troop entries in the selection, such as a resource node, are skipped here.
            if (startUnit.Type != UnitType.Troop)
            {
                return;
            }

            // Only Castle, City, Npc and Bunker targets are validated; other attackable types go
            // straight to the attack.
            switch (targetUnit.Type)
            {
                case UnitType.Castle:
                    if (CanAttackCastle(targetUnit as CastleUnit) == false)
                    {
                        return;
                    }

                    break;
                case UnitType.City:
                    if (CanAttackCity(targetUnit as CityUnit) == false)
                    {
                        return;
                    }

                    break;
                case UnitType.Npc:
                    if (CanAttackNpc(targetUnit as NpcUnit) == false)
                    {
                        return;
                    }

                    break;
                case UnitType.Bunker:
                    if (CanAttackBunker(targetUnit as BunkerUnit) == false)
                    {
                        return;
                    }

                    break;
            }

            // With several selected troops, this runs once per troop, so the war-frenzy dialog can
            // appear once for each of them.
            HandleAttackCastleProtected(startUnit, targetUnit);
        }

        /// <summary>
        /// 处理部队驻防流程
        /// </summary>
        /// <param name="startUnit">操作自身Unit</param>
        /// <param name="targetUnit">目标城堡Unit</param>
        private void HandleTroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            TroopUnit troopUnit;
            // Requires both the Troop type tag and an actual TroopUnit instance; the cast to
            // object makes the null test a reference comparison that bypasses any overloaded ==.
            if (startUnit.Type != UnitType.Troop || (object) (troopUnit = startUnit as TroopUnit) == null)
            {
                return;
            }

            if (targetUnit.Type == UnitType.City || targetUnit.Type == UnitType.Bunker)
            {
                var holderInfo = targetUnit.IInfo as IUnitHolderInfo;
                // The capacity test uses the troop's alive count cast to uint; a target info that
                // is not an IUnitHolderInfo gets the same notice as a full one.
                if (holderInfo == null || !holderInfo.CanHold((uint) (troopUnit.Info.Troop.AliveCount)))
                {
                    UISystem.NotifyUiStringMsg(StringId.StringId_2092);
                    return;
                }
            }

            // Targets other than City and Bunker skip the capacity check entirely.
            touchToNetworkEvent.TroopDefend(startUnit, targetUnit);
        }

        #endregion
        
        #region 聚焦选择自己

        /// <summary>
        /// 停止当前聚焦的协程
        /// </summary>
        private void ClearFollowCoroutine()
        {
            // Stops only the coroutine this component started and clears the handle, so repeated
            // calls do nothing.
            if (_followCoroutine != null)
            {
                StopCoroutine(_followCoroutine);
                _followCoroutine = null;
            }
        }
        
        /// <summary>
        /// 执行聚焦选择自己部队
        /// 由于摄像机有移动过渡，这里需要实时监测部队Unit是否创建
        /// 所以使用协程来检测
        /// </summary>
        /// <param name="setupData">执行相关参数</param>
        private void FollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            // A new request cancels any pending one first, so only the latest troop is focused.
            ClearFollowCoroutine();
            _followCoroutine = StartCoroutine(StartFollowAndSelectSelfTroop(setupData));
        }

        /// <summary>
        /// 执行聚焦选择自己部队
        /// 由于摄像机有移动过渡，这里需要实时监测部队Unit是否创建
        /// 所以使用协程来检测
        /// </summary>
        /// <param name="setupData">执行相关参数</param>
        private IEnumerator StartFollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            var serialId = setupData.SerialId;
            TroopUnitInfo info;
            // If the serial is not one of the player's troops, the coroutine ends without moving
            // the camera.
            if (ModuleQueryAdapter.TryGetMyTroopUnitInfo(serialId, out info) == false)
            {
                yield break;
            }

            // The coroutine resumes only once the camera call's yield completes; Immediate is
            // passed through to it.
            yield return BRASANOCameraUtility.LookAtPositionWaitArrived(World.cameraController, info.Position, setupData.Immediate);

            Unit unit;
            // Polls each frame until UnitRoot returns a Unit for the serial. There is no frame
            // limit, so only a new request through ClearFollowCoroutine, or the component stopping
            // its coroutines, ends the wait.
            while ((unit = World.UnitRoot.GetUnit(serialId) as Unit) == null)
            {
                yield return new WaitForEndOfFrame();
            }

            // The caller's callback runs after the follow target is set and before the info window
            // is updated.
            World.GetEntryComponent<WorldUnitSelectionController>().SetFollowTargetUnit(unit);
            setupData.Callback?.Invoke();
            
            // 选取资源点上的部队进行显示
            if (info.State == UnitStateType.ResCollect)
            {
                // A troop in the ResCollect state shows the info window for the unit under its
                // HolderId; every other state closes the window.
                var uit = World.UnitRoot.GetUnit(info.HolderId) as Unit;
                _uiUnitData.Update(uit);
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
            }
            else
            {
                UISystem.CloseUI("WndForm_MapObjectInfo");
            }
        }
        
        #endregion
        
        #region 刷新部队列表选中状态

        /// <summary>
        /// 地图选中单位发生变化
        /// </summary>
        /// <param name="units"></param>
        private void OnUnitSelectionChanged(HashSet<Unit> units)
        {
            // Rebuilt from the given set on each change; an empty set still sends an empty list to
            // the lobby window.
            _selectUnitIdList.Clear();
            foreach (var unit in units)
            {
                _selectUnitIdList.Add(unit.Id);
            }
            
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopSelect, _selectUnitIdList);
        }
        #endregion
        
        #region 额外操作接口
        /// <summary>
        /// 単位召回接口
        /// </summary>
        /// <param name="serial">部队序列号</param>
        public void ReturnSelectUnit(ulong serial)
        {
            // A serial with no unit is ignored silently; there is no type check, so any unit found
            // is passed to ReturnTroop.
            var troop = World.UnitRoot.GetUnit(serial);
            if (troop == null)
            {
                return;
            }
            
            touchToNetworkEvent.ReturnTroop(troop);
        }

        /// <summary>
        /// 部队待命接口
        /// </summary>
        /// <param name="serial">部队序列号</param>
        public void IdleSelectUnit(ulong serial)
        {
            // Same lookup rule as ReturnSelectUnit: a missing unit is ignored, and any unit found
            // is passed to TroopIdle.
            var troop = World.UnitRoot.GetUnit(serial);
            if (troop == null)
            {
                return;
            }
            
            touchToNetworkEvent.TroopIdle(troop);
        }

        /// <summary>
        /// 打开攻击列表接口
        /// </summary>
        /// <param name="serial">部队序列号</param>
        public void AttackSelectUnit(ulong serial)
        {
            // Requires a Unit; the send-troop data carries the quest-stage flag and is built
            // before any dialog opens.
            var u = World.UnitRoot.GetUnit(serial) as Unit;
            if (u == null)
            {
                return;
            }
            
            var data = new UISendTroopData(u, World.IsQuestStage);
            
            System.Action callback = () =>
            {
                UISystem.LoadWnd("WndForm_BuildArmy_List", true, data);
            };
            
            // The selection is cleared up front, even if the player later cancels the war-frenzy
            // dialog.
            worldUnitSelectionController.ClearSelectUnits();

            // Opens the troop list now, or from the dialog after confirmation.
            if (CheckCastleIsWarFrenzyWithCallBack(u, callback) == false)
            {
                return;
            }
            
            callback();
        }

        /// <summary>
        /// 侦查领取
        /// </summary>
        /// <param name="serial">部队序列号</param>
        public void ScoutSelectUnit(ulong serial)
        {
        }

        public void RallySelectUnit(ulong serial)
        {
        }

        /// <summary>
        /// 玩家成员显示
        /// </summary>
        /// <param name="serial">目标序列号</param>
        public void CheckGuildMemberInfo(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            // Only troops open a profile and other unit types are ignored; PlayerId is cast to
            // uint for the request.
            var troopUnit = unit as TroopUnit;
            if (troopUnit != null)
            {
                UISystem.LoadWnd("WndForm_PlayerProfile", true, 
                    ModuleQueryAdapter.GenUIRequestCharacterSimpleData((uint) troopUnit.Info.PlayerId));
                
            }
        }

        public void AddRallyMember(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            var rallyUnit = unit as RallyUnit;
            if (rallyUnit == null)
            {
                return;
            }

            // When CheckSelfInRally is true, a notice is shown instead of the rally window.
            if (rallyUnit.CheckSelfInRally())
            {
                UISystem.NotifyMsg(FormSystem.GetString(StringId.StringId_1320), true);
                return;
            }
            
            UISystem.LoadWnd("WndForm_Rally", true, ModuleQueryAdapter.GetRallyData());
        }

        public void CancelRally(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            var rallyUnit = unit as RallyUnit;
            if (rallyUnit == null)
            {
                return;
            }

            // Opens the rally window only when CheckSelfRallyLeader is true; no cancel command is
            // sent from here.
            if (rallyUnit.CheckSelfRallyLeader())
            {
                UISystem.LoadWnd("WndForm_Rally",true, ModuleQueryAdapter.GetRallyData());
            }
        }

        public void BackSelectScout(ulong serial)
        {
        }

        #endregion

        #region 打开和关闭部队选择列表界面

        /// <summary>
        /// 手动打开部队列表
        /// </summary>
        public void OpenBuildArmyList(UISendTroopData uISendTroopData)
        {
            // In the quest stage, the quest battle window is told the troop list is active before
            // it loads; CloseBuildArmyList sends false to match.
            if (World.IsQuestStage)
            {
                UISystem.SendUIEvent("WndForm_QuestBattle",
                    UIEventID.QuestButtleOnBuildArmyActive, true);
            }
            
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, uISendTroopData);
        }

        /// <summary>
        /// 手动关闭部队列表
        /// </summary>
        public void CloseBuildArmyList()
        {
            // BuildArmyToEntity, BuildArmyToPos and AttackSelectUnit load the same list without
            // this event; in the shown code, only these two methods send it.
            if (World.IsQuestStage)
            {
                UISystem.SendUIEvent("WndForm_QuestBattle",
                    UIEventID.QuestButtleOnBuildArmyActive, false);
            }

            UISystem.CloseUI("WndForm_BuildArmy_List");
        }

        #endregion

        #region 收到消息打开敌人信息
        /// <summary>
        /// Handles the message subscribed in InitByEntry. It looks up the NPC by index, moves the
        /// camera to it, follows its unit if one exists, and sends its tip to the quest battle
        /// window only when the world is not running.
        /// </summary>
        private void SelectEnemyAndShowTip(int enemyIndex)
        {
            NpcUnitInfo info;
            if (ModuleQueryAdapter.TryGetNpcUnitInfo(enemyIndex, out info) == false)
            {
                return;
            }

            BRASANOCameraUtility.LookAtPosition(World.cameraController, info.Position, false, delegate
            {
                // The unit is looked up inside the camera callback, after the camera move, so a
                // unit created during the move is found.
                var unit = World.UnitRoot.GetUnit(info.Id) as Unit;
                if (unit != null)
                {
                    worldUnitSelectionController.SetFollowTargetUnit(unit);
                }
                // In a running world, the tip is skipped and only the follow remains.
                if (World.IsRunning)
                {
                    return;
                }

                UISystem.SendUIEvent("WndForm_QuestBattle", UIEventID.ShowTroopTip,
                    World.GetTroopTipData(info));
            });
        }
        #endregion
    }
}
