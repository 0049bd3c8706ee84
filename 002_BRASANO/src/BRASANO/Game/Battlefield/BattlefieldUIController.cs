/*
 * Turns map touch gestures and HUD button requests in the battlefield scene into UI windows and
 * troop commands sent through the network extension. InitByEntry must run first: it resolves the
 * scene entry, creates the reusable window payloads, subscribes to the follow-and-select message
 * and to selection changes, and registers the controller as the HUD extension; ReleaseWithCallback
 * undoes those registrations. When a drag ends on a different spot, OnUnitUp rebuilds the shared
 * _selectUnit list from the current selection plus the pressed unit. It then passes control to a
 * troop, castle or resource handler, chosen by the pressed unit's type. Each handler picks move,
 * attack, defend, return, follow or a dispatch window from the target's type and relation, and
 * attack and defend first pass validity checks that show a notice and stop on failure.
 */
using MainScript.UIFramework;
using BRASANO.Game.Camera;
using BRASANO.Game.Map;
using BRASANO;
using BRASANO.Game;
using System.Collections;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;


namespace BRASANO.Game.Battlefield
{
    /// <summary>
    /// 场景UI控制器
    /// </summary>
    public class BattlefieldUIController : MonoBehaviour, IGameEntryComponent, ITouchEventHandler, IHUDOperationExtension
    {
        // 临时变量
        private List<Unit> _selectUnit = new List<Unit>();
        /// <summary>
        /// Reused by HandleTroopAttack to hold only the Troop-type entries of the selection; it is
        /// cleared at the start of every call, so nothing carries over between attacks.
        /// </summary>
        private List<IUnit> _tempUnit = new List<IUnit>();

        /// <summary>
        /// Set by InitByEntry with an `as` cast, so it is null unless the entry is a
        /// BattlefieldEntry.
        /// </summary>
        private BattlefieldEntry World;
        /// <summary>
        /// One payload object shared by every unit-info window load; Update overwrites it just
        /// before each LoadWnd, so a window must not rely on it staying unchanged.
        /// </summary>
        private UIUnitData _uiUnitData;
        /// <summary>
        /// Shared payload for the position-based info window; UpdatePos refills it before each
        /// load.
        /// </summary>
        private UIPosData _uiPosData;

        /// <summary>
        /// Same list instance is cleared and refilled on every selection change and then handed to
        /// the lobby window.
        /// </summary>
        private List<ulong> _selectUnitIdList;

        /// <summary>
        /// Every troop command (move, attack, defend, return, follow, idle) leaves through this
        /// extension.
        /// </summary>
        private ITouchToNetworkEventExtension touchToNetworkEvent;

        private BRASANO.Game.Map.WorldUnitSelectionController worldUnitSelectionController { get; set; }

        /// <summary>
        /// Holds the running follow-and-select coroutine so a newer request can stop it; null when
        /// none is running.
        /// </summary>
        private Coroutine _followCoroutine;

        /// <summary>
        /// Must be called before any touch or HUD callback, because every other method uses World,
        /// the payloads or the selection controller set up here.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            // The camera lookup on the next lines reads through World, so the entry passed in has
            // to be a BattlefieldEntry.
            World = entry as BattlefieldEntry;

            _uiUnitData = new UIUnitData(World.cameraController.mainCamera);
            _uiPosData = new UIPosData(false, true);

            _selectUnitIdList = new List<ulong>();

            // The same method group is removed in ReleaseWithCallback; both calls must name the
            // same handler or the subscription stays behind.
            EventNote.Add<CameraLookSetupData>((int)MessageEvent.FOLLOW_AND_SELECT_SELFTROOP, FollowAndSelectSelfTroop);

            worldUnitSelectionController = World.GetEntryComponent<WorldUnitSelectionController>();
            // From here on the selection controller calls OnUnitSelectionChanged with the selected
            // set, which keeps the lobby's troop list in sync.
            worldUnitSelectionController.RegisterOnUnitSelectionUnitsChange(OnUnitSelectionChanged);

            touchToNetworkEvent = entry.GetEntryComponent<ITouchToNetworkEventExtension>();

            // 注册HUD外部扩展，访问在HUD创建后执行
            WorldHUDManager.RegisterHUDOperationExtension(this);
        }

        /// <summary>
        /// Undoes what InitByEntry registered; the null-conditional call lets release proceed when
        /// no selection controller was found.
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>((int)MessageEvent.FOLLOW_AND_SELECT_SELFTROOP, FollowAndSelectSelfTroop);
            worldUnitSelectionController?.RemoveOnUnitSelectionUnitsChange(OnUnitSelectionChanged);

            // The caller's callback runs before the HUD extension is removed.
            if (callback != null)
            {
                callback(this);
            }

            // 移除HUD外部扩展
            WorldHUDManager.RemoveHUDOperationExtension();
        }

        #region interface ITouchEventHandler
        /// <summary>
        /// Any press on the map stops the camera from following a unit.
        /// </summary>
        public void OnUnitDown(WorldTouchController.TouchInfo touchInfo)
        {
            // 取消跟随
            worldUnitSelectionController.CancelFollowTargetUnit();
        }

        /// <summary>
        /// Closes the bottom info window once a unit is set by the touch.
        /// </summary>
        public void OnUnitSet(WorldTouchController.TouchInfo touchInfo)
        {
            // 关闭底部UI
            UISystem.CloseUI("WndForm_MapObjectInfo");
        }

        /// <summary>
        /// Closes the dispatch list and probe windows on every tap, before deciding what the tap
        /// itself opens.
        /// </summary>
        public void OnUnitTap(WorldTouchController.TouchInfo touchInfo)
        {
            UISystem.CloseUI("WndForm_BuildArmy_List");
            UISystem.CloseUI("WndForm_MapProbe");
            Unit unit = touchInfo.startUnit;
            // Tap on empty ground. With single click enabled it toggles the info window: an open
            // window is closed; otherwise, outside teaching and while the world is running, the
            // window opens at the tapped point. With single click disabled the window only closes,
            // and the long-press branch in OnUnitUp opens it instead.
            if (unit == null)
            {
                if (ClientSystem.GameConfig.GameSetting.EnableMapSingleClick)
                {
                    if (UISystem.GetWndIsOpen("WndForm_MapObjectInfo"))
                    {
                        UISystem.CloseUI("WndForm_MapObjectInfo");
                        return;
                    }
                    if (!TeachingSystem.TeachSystem.IsTeaching())
                    {
                        if (World.IsRunning)
                        {
                            // Stores both the world point and the matching UI-space point,
                            // converted through the main camera against the UI root RectTransform.
                            _uiPosData.UpdatePos(touchInfo.StartPos, UIUtility.WorldToUIScreenPosition(World.cameraController.mainCamera, UISystem.GetRootRectTransform(), touchInfo.StartPos));
                            UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                        }
                        else
                        {
                            UISystem.CloseUI("WndForm_MapObjectInfo");
                        }
                    }
                }
                else
                {
                    UISystem.CloseUI("WndForm_MapObjectInfo");
                }
                return;
            }

            // Only units flagged Tapable open their info window; other units are ignored after the
            // earlier windows close.
            if (unit.Tapable)
            {
                _uiUnitData.Update(unit);
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
            }

        }

        /// <summary>
        /// Runs when a drag ends and decides which command, if any, the gesture issues.
        /// </summary>
        public void OnUnitUp(WorldTouchController.TouchInfo touchInfo)
        {
            // With single click disabled, a long press on an empty position opens the info window
            // there and ends before any troop logic.
            if (!ClientSystem.GameConfig.GameSetting.EnableMapSingleClick && touchInfo.IsLongTapPosition)
            {
                _uiPosData.UpdatePos(touchInfo.StartPos, UIUtility.WorldToUIScreenPosition(World.cameraController.mainCamera, UISystem.GetRootRectTransform(), touchInfo.StartPos));
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                return;
            }
            Unit _startUnit = touchInfo.startUnit;

            if (_startUnit == null)
            {
                return;
            }

            Unit _targetUnit = touchInfo.targetUnit;

            // Releasing on the unit the drag started from issues no command.
            if (_startUnit == _targetUnit)
            {
                return;
            }

            // The selection list is rebuilt here for every qualifying release, before the type
            // check, so it is refreshed even when the switch below issues nothing.
            UpdateSelectTroop(_startUnit);

            var sunitType = _startUnit.Type;
            var sunitRelation = _startUnit.Relation;

            switch (sunitType)
            {
                case UnitType.Troop:
                    {
                        if (sunitRelation != UnitRelationType.Self)
                        {
                            break;
                        }
                        // A single dead troop anywhere in the selection cancels the whole command
                        // for all selected troops.
                        if (CheckTroopDead())
                        {
                            return;
                        }
                        CheckUnitUpSelfTroopOP(_startUnit, _targetUnit, touchInfo.currentPos);
                    }
                    break;

                case UnitType.Castle:
                    {
                        if (sunitRelation != UnitRelationType.Self)
                        {
                            break;
                        }
                        CheckUnitUpSelfCastleOP(_targetUnit, touchInfo.currentPos);
                    }
                    break;

                // A resource the player owns acts through the troop collecting on it; when no
                // troop is collecting there, the resource handler returns without acting.
                case UnitType.Resource:
                    {
                        if (sunitRelation == UnitRelationType.Self)
                        {
                            var troopUnitInRssNode = GetTroopUnitInResourceNode(_startUnit);
                            CheckUnitSelfResourceOP(troopUnitInRssNode, _targetUnit, touchInfo.currentPos);
                        }
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 派遣编队去向到某个实体
        /// </summary>
        public void BuildArmyToEntity(Unit targetUnit)
        {
            // Opens the dispatch list in ToEntity mode so the player chooses which army to send to
            // the unit.
            var sendMode = new UISendTroopData(targetUnit, UISendTroopData.SendTroopMode.ToEntity, int.MaxValue);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, sendMode);
        }

        /// <summary>
        /// 派遣编队去向某个地点
        /// </summary>
        public void BuildArmyToPos(Vector3 targetPos)
        {
            // Same dispatch list, aimed at a map position rather than a unit.
            var sendMode = new UISendTroopData(targetPos, int.MaxValue);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, sendMode);
        }

        /// <summary>
        /// Scans _selectUnit for a TroopUnit whose info reports it is not alive, shows a notice for
        /// the first one found and returns true; non-troop entries are skipped, and an empty list
        /// returns false.
        /// </summary>
        private bool CheckTroopDead()
        {
            foreach (var unit in _selectUnit)
            {
                if (unit is TroopUnit troop && troop != null && !troop.Info.IsAlive)
                {
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1626_TroopDeadCantUse), true);
                    return true;
                }
            }
            return false;
        }

        // 点中地图单位松开时时操作有效性判断，判断我的编队可以对目的地单位进行什么操作（采集、驻防等）
        private void CheckUnitUpSelfTroopOP(Unit startUnit, Unit targetUnit, Vector3 currentPos)
        {
            // Release on empty ground: the first selected unit goes exactly to the release point,
            // and each later unit is pushed farther out along its own line to that point so the
            // group does not stack. For unit i, offset = firstRad/2 + unitRad/4; the edge point
            // lies offset from the release point, and it is moved back by ((i+1)/2)*offset more.
            // Example with both radii 4: offset 3, units 1 and 2 land 6 away and units 3 and 4
            // land 9 away.
            if (targetUnit == null)
            {
                var selectCount = _selectUnit.Count;
                if (selectCount > 0)
                {
                    var firstRad = _selectUnit[0].IInfo.Radius;
                    for (var i = 0; i < selectCount; i++)
                    {
                        var unit = _selectUnit[i];
                        var unitPos = unit.IInfo.Position;
                        var unitRad = unit.IInfo.Radius;
                        var actualTargetPos = currentPos;
                        if (i > 0)
                        {
                            var offset = firstRad / 2 + unitRad / 4;
                            actualTargetPos = OffsetTargetPosition(unitPos, currentPos, offset);
                            // If OffsetTargetPosition returned the release point itself, this
                            // direction is the zero vector in Unity, so that unit goes to the
                            // release point unchanged.
                            var dir = (currentPos - actualTargetPos).normalized;
                            var cnt = (i + 1) / 2;
                            var offsetPos = dir * cnt * offset;
                            actualTargetPos = actualTargetPos - offsetPos;
                        }
                        touchToNetworkEvent.MoveTroopTo(unit, actualTargetPos);
                    }
                }
                return;
            }

            // Attackable targets leave here, so the switch below only ever sees targets that
            // cannot be attacked.
            if (targetUnit.CanBeAttacked)
            {
                HandleTroopAttack(_selectUnit, targetUnit);
                return;
            }

            var targetUnitType = targetUnit.Type;
            var targetUnitRelation = targetUnit.Relation;

            switch (targetUnitType)
            {
                // Dropping on the guild's HQ sends every selected troop home.
                case UnitType.BattlefieldHQ:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }
                    _selectUnit.ForEach(unit => { touchToNetworkEvent.ReturnTroop(unit); });
                    break;
                }

                case UnitType.BattlefieldCity:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    // Guild-owned battlefield city: each troop is asked to defend it, subject to
                    // the capacity check in HandleTroopDefend.
                    _selectUnit.ForEach(unit => { HandleTroopDefend(unit, targetUnit); });
                    break;
                }

                case UnitType.Troop:
                {
                    if (targetUnitRelation != UnitRelationType.Self && targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    // Troops gather at the edge of a friendly troop. The stop distance from its
                    // center is the target's radius plus half the mover's radius, so a target of
                    // radius 6 and a mover of radius 4 give 8.
                    _selectUnit.ForEach(unit =>
                    {
                        var offset = targetUnit.IInfo.Radius + unit.IInfo.Radius / 2;
                        var newPos = OffsetTargetPosition(unit.IInfo.Position, targetUnit.IInfo.Position, offset);
                        touchToNetworkEvent.MoveTroopTo(unit, newPos);
                    });
                }
                    break;

                case UnitType.Resource:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    // Only the pressed troop follows the resource unit; the rest of the selection
                    // is not sent.
                    touchToNetworkEvent.TroopFollow(startUnit, targetUnit);
                }
                    break;

                // A fortress is never attacked directly from a drag; only a notice is shown.
                case UnitType.Fortress:
                {
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                    break;
                }

                case UnitType.Scout:
                {
                    // Every selected troop moves to the release point rather than following the
                    // scout.
                    _selectUnit.ForEach(unit => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                    break;
                }
                case UnitType.Collect:
                {
                    // As with resources, only the pressed troop follows the target.
                    touchToNetworkEvent.TroopFollow(startUnit, targetUnit);
                    break;
                }
            }
        }

        // 点中地图单位松开时时操作有效性判断（主城的操作时候有效，主城派遣编队UI等）
        private void CheckUnitUpSelfCastleOP(Unit targetUnit, Vector3 currentPos)
        {
            // A drag from the player's own castle opens a dispatch window instead of commanding
            // troops directly; on empty ground the window targets the release point.
            if (targetUnit == null)
            {
                BuildArmyToPos(currentPos);
                return;
            }

            var targetUnitType = targetUnit.Type;
            var targetUnitRelation = targetUnit.Relation;

            switch (targetUnitType)
            {
                // Own castle, or a non-guild castle that passes the protection check, opens the
                // dispatch list; a guild castle does nothing.
                case UnitType.Castle:
                {
                    if (targetUnitRelation == UnitRelationType.Self)
                    {
                        BuildArmyToEntity(targetUnit);
                    }
                    else if (targetUnitRelation != UnitRelationType.Guild && CanAttackCastle(targetUnit as CastleUnit))
                    {
                        BuildArmyToEntity(targetUnit);
                    }
                }
                    break;

                // 自己的主城对自己的编队是派遣
                case UnitType.Troop:
                {
                    // A drag from the castle onto any troop opens the dispatch list aimed at it,
                    // whatever the troop's relation.
                    BuildArmyToEntity(targetUnit);
                }
                    break;

                case UnitType.Npc:
                {
                    HandleSelfCastleToNpcTarget(targetUnit as NpcUnit);
                    break;
                }

                case UnitType.Resource:
                {
                    BuildArmyToEntity(targetUnit);
                }
                    break;

                // A non-guild city only shows the rally-only notice; a guild city receives a
                // defend command from each troop in the selection.
                case UnitType.City:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                        break;
                    }

                    // The selection here also holds the pressed castle; HandleTroopDefend skips
                    // any entry that is not a troop, so only troops are sent.
                    _selectUnit.ForEach(unit => { HandleTroopDefend(unit, targetUnit); });
                }
                    break;
                
                case UnitType.Bunker:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                        break;
                    }

                    _selectUnit.ForEach(unit => { HandleTroopDefend(unit, targetUnit); });
                }
                    break;
                // 迁城 侦察 地图资源采集（采集一个地图的资源点，先以floatui方式提供）
                case UnitType.Fortress:
                // Fortress, scout and collect targets all fall through to the same dispatch
                // window.
                case UnitType.Scout:
                case UnitType.Collect:
                {
                    BuildArmyToEntity(targetUnit);
                    break;
                }
            }
        }

        // 点中地图单位松开时时操作有效性判断（资源编队的操作有效）
        private void CheckUnitSelfResourceOP(Unit troopUnitInRssNode, Unit targetUnit, Vector3 currentPos)
        {
            // Nothing happens unless a troop is collecting on the pressed resource node.
            if (troopUnitInRssNode == null)
            {
                return;
            }

            // Adds the collecting troop to the acting list once, so it joins the selection without
            // being added twice when it was already selected.
            if (_selectUnit.Find(u => (u == troopUnitInRssNode)) == null)
            {
                _selectUnit.Add(troopUnitInRssNode);
            }

            if (targetUnit == null)
            {
                _selectUnit.ForEach(unit => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                return;
            }

            // Same attack path as for troops, now including the collecting troop.
            if (targetUnit.CanBeAttacked)
            {
                HandleTroopAttack(_selectUnit, targetUnit);
                return;
            }

            var targetUnitType = targetUnit.Type;
            var targetUnitRelation = targetUnit.Relation;

            switch (targetUnitType)
            {
                case UnitType.Castle:
                {
                    if (targetUnitRelation != UnitRelationType.Self)
                    {
                        break;
                    }

                    // Dropping on the player's own castle sends every entry home.
                    _selectUnit.ForEach(unit => { touchToNetworkEvent.ReturnTroop(unit); });
                }
                    break;

                case UnitType.City:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        // A non-guild city ends the method here, which has the same effect as
                        // breaking out of the switch.
                        return;
                    }

                    _selectUnit.ForEach(unit => { HandleTroopDefend(unit, targetUnit); });
                }
                    break;
                
                case UnitType.Bunker:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    _selectUnit.ForEach(unit => { HandleTroopDefend(unit, targetUnit); });
                }
                    break;

                case UnitType.Troop:
                {
                    if (targetUnitRelation != UnitRelationType.Self && targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    // Same edge offset as in the troop handler: target radius plus half the
                    // mover's radius.
                    _selectUnit.ForEach(unit =>
                    {
                        var offset = targetUnit.IInfo.Radius + unit.IInfo.Radius / 2;
                        var newPos = OffsetTargetPosition(unit.IInfo.Position, targetUnit.IInfo.Position, offset);
                        touchToNetworkEvent.MoveTroopTo(unit, newPos);
                    });
                }
                    break;

                case UnitType.Resource:
                {
                    if (targetUnitRelation != UnitRelationType.Guild)
                    {
                        break;
                    }

                    // Only the collecting troop follows the resource or collect target.
                    touchToNetworkEvent.TroopFollow(troopUnitInRssNode, targetUnit);
                }
                    break;

                case UnitType.Fortress:
                {
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                    break;
                }

                case UnitType.Scout:
                {
                    _selectUnit.ForEach(unit => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                    break;
                }
                case UnitType.Collect:
                {
                    touchToNetworkEvent.TroopFollow(troopUnitInRssNode, targetUnit);
                    break;
                }
            }
        }

        #region Start UnitUp OP

        /// <summary>
        /// Returns null for anything that is not a resource node; otherwise looks up the troop
        /// whose serial the node records as collecting, yielding null when that unit is absent or
        /// is not a Unit.
        /// </summary>
        private Unit GetTroopUnitInResourceNode(Unit unit)
        {
            if (!(unit is ResourceNodeUnit resNodeUnit))
            {
                return null;
            }

            return World.UnitRoot.GetUnit(resNodeUnit.Info.CollectingTroopSerial) as Unit;
        }


        //主城选中npc怪物单位时做处理。。。
        private void HandleSelfCastleToNpcTarget(NpcUnit npcUnit)
        {
            // Dispatch to an NPC opens only when the NPC cast succeeded and the query adapter
            // allows attacking it.
            if (npcUnit == null)
            {
                return;
            }

            if (!CanAttackNpc(npcUnit))
            {
                return;
            }

            BuildArmyToEntity(npcUnit);
        }

        /// <summary>
        /// Rebuilds _selectUnit as the selection controller's units followed by the pressed unit
        /// when it is not already among them. With selection {A, B}, pressing C gives [A, B, C],
        /// while pressing A gives [A, B].
        /// </summary>
        private void UpdateSelectTroop(Unit startUnit)
        {
            var isSelected = false;
            foreach (var unit in worldUnitSelectionController.SelectedUnits)
            {
                if (unit == startUnit)
                {
                    isSelected = true;
                    break;
                }
            }

            _selectUnit.Clear();
            _selectUnit.AddRange(worldUnitSelectionController.SelectedUnits);
            if (!isSelected)
            {
                _selectUnit.Add(startUnit);
            }
        }

        #endregion

        #region Check Op

        #region CheckRes

        /// <summary>
        /// A null castle is rejected silently; a protected castle is rejected with a notice.
        /// </summary>
        private bool CanAttackCastle(CastleUnit castleUnit)
        {
            if (castleUnit == null)
            {
                return false;
            }
            if (castleUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T148_CannotAttackProtectedCastle), true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its notice and stops. The order
        /// is: no guild (id 0), the guild already holding its maximum number of cities, a null
        /// city, a protected city, and a Pass-type city while the guild holds no Pass. Because the
        /// guild checks come first, a null city can still produce a guild notice.
        /// </summary>
        private bool CanAttackCity(CityUnit cityUnit)
        {
            // 如果没有联盟就不能做开启战争的操作
            var guildId = World.UnitRoot.UserInfo.GuildId;
            if (guildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3506_CannotAttackWhenNoGuild), true);
                return false;
            }

            // Example: a guild already owning 3 cities with a cap of 3 is blocked, since the test
            // is greater-or-equal.
            if (ModuleQueryAdapter.GetTotalOwnedCityCount(guildId) >= ModuleQueryAdapter.GetGuildOccupyCityMaxCount())
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3528_GuildCityMax), true);
                return false;
            }

            // 野外定居点的处理
            if (cityUnit == null)
            {
                return false;
            }

            if (cityUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3507_CannotAttackProtectedCity), true);
                return false;
            }

            if (cityUnit.Info.TableSetting.Type == (int)Main.Game.Common.CommonDefine.EntityDef.CityType.Pass
                && !ModuleQueryAdapter.HasOccupyCityType(guildId,
                    Main.Game.Common.CommonDefine.EntityDef.CityType.Pass))
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4286_NeedOccupyPassFirst), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null battlefield city is rejected silently; a protected one is rejected with a notice.
        /// </summary>
        private bool CanAttackBattlefieldCity(BattlefieldCityUnit cityUnit)
        {
            // 野外定居点的处理
            if (cityUnit == null)
            {
                return false;
            }

            if (cityUnit.Info.IsProtected)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3507_CannotAttackProtectedCity), true);
                return false;
            }

            return true;
        }

        private bool CanAttackNpc(NpcUnit npcUnit)
        {
            return ModuleQueryAdapter.CanAttackNpc(npcUnit);
        }

        /// <summary>
        /// The guild check comes before the null check, so a player without a guild gets the notice
        /// even for a null bunker.
        /// </summary>
        private bool CanAttackBunker(BunkerUnit bunkerUnit)
        {
            var guildId = World.UnitRoot.UserInfo.GuildId;
            if (guildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3506_CannotAttackWhenNoGuild), true);
                return false;
            }

            if (bunkerUnit == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 开启战斗动作
        /// </summary>
        /// <param name="selectUnit">参与开启战斗的编队单位列表</param>
        /// <param name="targetUnit">目的地单位</param>
        private void HandleTroopAttack(List<Unit> selectUnit, IUnit targetUnit)
        {
            // Keeps only Troop-type units from the given list; other units such as a castle or a
            // resource node are never sent to attack.
            _tempUnit.Clear();
            for (int i = 0, cnt = selectUnit.Count; i < cnt; i++)
            {
                if (selectUnit[i].Type == UnitType.Troop)
                {
                    _tempUnit.Add(selectUnit[i]);
                }
            }

            // Validates by target type. A failed check shows its notice and cancels the attack for
            // all troops, HQ targets are never attacked, and any other target type is attacked
            // without a check.
            switch (targetUnit.Type)
            {
                case UnitType.Castle:
                {
                    if (!CanAttackCastle(targetUnit as CastleUnit))
                    {
                        return;
                    }
                }
                    break;
                case UnitType.City:
                {
                    if (!CanAttackCity(targetUnit as CityUnit))
                    {
                        return;
                    }
                }
                    break;
                case UnitType.Bunker:
                {
                    if (!CanAttackBunker(targetUnit as BunkerUnit))
                    {
                        return;
                    }
                }
                    break;
                case UnitType.BattlefieldCity:
                {
                    if (!CanAttackBattlefieldCity(targetUnit as BattlefieldCityUnit))
                    {
                        return;
                    }

                    break;
                }
                case UnitType.BattlefieldHQ:
                {
                    return;
                }
            }

            // Local function that is invoked straight away; it captures the filtered troops and
            // the target and sends one attack command per troop. With no troops in the list it
            // sends nothing.
            void DelayAttack()
            {
                foreach (var unit in _tempUnit)
                {
                    touchToNetworkEvent.TroopAttack(unit, targetUnit);
                }
            }

            DelayAttack();
        }

        /// <summary>
        /// 派驻编队动作
        /// </summary>
        /// <param name="startUnit"></param>
        /// <param name="targetUnit"></param>
        private void HandleTroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            // Non-troop units are ignored, so callers can pass a mixed selection.
            if (startUnit.Type != UnitType.Troop || !(startUnit is TroopUnit troop))
            {
                return;
            }

            // Only battlefield cities have a capacity check: the city's info must be a holder that
            // can take the troop's alive count, or a hold-limit notice is shown. Other targets are
            // sent without this check.
            if (targetUnit.Type == UnitType.BattlefieldCity)
            {
                var holderInfo = targetUnit.IInfo as IUnitHolderInfo;
                if (holderInfo == null || !holderInfo.CanHold((uint) troop.Info.Troop.AliveCount))
                {
                    UISystem.NotifyUiStringMsg(UIStringTable.T2092_DefendHoldMax, true);
                    return;
                }
            }
           
            touchToNetworkEvent.TroopDefend(startUnit, targetUnit);
        }

        #region 点击地图出发
        /// <summary>
        /// 根据编队和目标单位的位置大小及发出和到达地点，求得编队正确到达目标单位大小边缘的目标位置
        /// </summary>
        /// <param name="startPos">出发地点</param>
        /// <param name="targetPos">目的地点</param>
        /// <param name="radius">目的地单位半径</param>
        /// <returns></returns>
        private Vector3 OffsetTargetPosition(Vector3 startPos, Vector3 targetPos, float radius)
        {
            // Finds where the line through startPos and targetPos crosses the circle of the given
            // radius around targetPos and returns the intersection placed in p1. When there is no
            // intersection, or p1 is exactly the world origin, targetPos itself is returned.
            var p1 = Vector3.zero;
            var p2 = Vector3.zero;
            if (MathUtility.GetCircleIntersectPoint(targetPos, radius, startPos, targetPos, ref p1, ref p2) && p1 != Vector3.zero)
            {
                return p1;
            }
            return targetPos;
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Stops and forgets the current follow coroutine; does nothing when none is running.
        /// </summary>
        private void ClearFollowCoroutine()
        {
            if (_followCoroutine != null)
            {
                StopCoroutine(_followCoroutine);
                _followCoroutine = null;
            }
        }

        /// <summary>
        /// A new request always replaces any follow still in progress, so only the latest request
        /// drives the camera.
        /// </summary>
        private void FollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            ClearFollowCoroutine();
            _followCoroutine = StartCoroutine(StartFollowAndSelectSelfTroop(setupData));
        }

        /// <summary>
        /// Ends at once unless the serial is one of the player's own troops. It then moves the
        /// camera to the troop and waits until the camera arrives, followed by an end-of-frame
        /// wait, before looking up the scene unit.
        /// </summary>
        IEnumerator StartFollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            var serialId = setupData.SerialId;
            if (!ModuleQueryAdapter.TryGetMyTroopUnitInfo(serialId, out var troopUnit))
            {
                yield break;
            }

            yield return BRASANOCameraUtility.LookAtPositionWaitArrived(World.cameraController, troopUnit.Position, setupData.Immediate);
            yield return new WaitForEndOfFrame();
            var target = World.UnitRoot.GetUnit(serialId) as Unit;
            // If the unit is not found yet, waits one more frame and retries once; if it is still
            // missing, the coroutine ends without following and without running the callback.
            if (target == null)
            {
                yield return new WaitForEndOfFrame();
                target = World.UnitRoot.GetUnit(serialId) as Unit;
            }

            if (target == null)
            {
                yield break;
            }

            // The callback runs only after the follow target is set.
            worldUnitSelectionController.SetFollowTargetUnit(target);
            // 执行回调
            setupData.Callback?.Invoke();

            // A troop that is collecting resources opens the info window for the unit it is held
            // by; in any other state the info window is closed.
            if (troopUnit.State == UnitStateType.ResCollect)
            {
                var holderUnit = World.UnitRoot.GetUnit(troopUnit.HolderId) as Unit;
                _uiUnitData.Update(holderUnit);
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
            }
            else
            {
                UISystem.CloseUI("WndForm_MapObjectInfo");
            }
        }

        /// <summary>
        /// Converts the selected set into the id list and sends it to the lobby window; an empty
        /// selection sends an empty list.
        /// </summary>
        private void OnUnitSelectionChanged(HashSet<Unit> units)
        {
            _selectUnitIdList.Clear();
            foreach (var unit in units)
            {
                _selectUnitIdList.Add(unit.Id);
            }

            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopSelect, _selectUnitIdList);
        }

        #region IHUDOperationExtension

        /// <summary>
        /// HUD request to send a troop home; an unknown serial is ignored.
        /// </summary>
        public void ReturnSelectUnit(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            touchToNetworkEvent.ReturnTroop(unit);
        }

        /// <summary>
        /// HUD request to set a troop idle; an unknown serial is ignored.
        /// </summary>
        public void IdleSelectUnit(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            touchToNetworkEvent.TroopIdle(unit);
        }


        /// <summary>
        /// Opens the dispatch list aimed at the given unit; serials that do not resolve to a Unit
        /// are ignored. The local function is called immediately.
        /// </summary>
        public void AttackSelectUnit(ulong serial)
        {
            if ((World.UnitRoot.GetUnit(serial) is Unit startUnit) == false)
            {
                return;
            }
            var targetPos = new UISendTroopData(startUnit, UISendTroopData.SendTroopMode.ToEntity, int.MaxValue);
            void DelayShow()
            {
                UISystem.LoadWnd("WndForm_BuildArmy_List", true, targetPos);
            }

            DelayShow();
        }

        public void ScoutSelectUnit(ulong serial)
        {
            
        }


        public void RallySelectUnit(ulong serial)
        {
        }

        /// <summary>
        /// Opens the owner's profile only for troop units, converting the troop's player id to uint
        /// for the request.
        /// </summary>
        public void CheckGuildMemberInfo(ulong serial)
        {
            var unit = World.UnitRoot.GetUnit(serial);
            if (unit == null)
            {
                return;
            }

            if (unit is TroopUnit)
            {
                UISystem.LoadWnd( "WndForm_PlayerProfile", true, ModuleQueryAdapter.GenUIRequestCharacterSimpleData((uint)((TroopUnit)unit).Info.PlayerId));
            }
        }

        /// <summary>
        /// Opens the rally window with the rally data from the query adapter unless the player is
        /// already in this rally, which shows a notice instead; non-rally serials are ignored.
        /// </summary>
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
            
            if (rallyUnit.CheckSelfInRally())
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1320_RallyIsSent), true);
                return;
            }

            UISystem.LoadWnd("WndForm_Rally", true, ModuleQueryAdapter.GetRallyData());
        }

        /// <summary>
        /// Only the rally leader gets the rally window here; for other players nothing happens.
        /// </summary>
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

            if (rallyUnit.CheckSelfRallyLeader())
            {
                UISystem.LoadWnd("WndForm_Rally", true, ModuleQueryAdapter.GetRallyData());
            }
        }

        public void BackSelectScout(ulong serial)
        {
        }

        /// <summary>
        /// Opens the dispatch list with a payload the HUD built itself.
        /// </summary>
        public void OpenBuildArmyList(UISendTroopData uISendTroopData)
        {
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, uISendTroopData);
        }

        /// <summary>
        /// Closes the dispatch list window.
        /// </summary>
        public void CloseBuildArmyList()
        {
            UISystem.CloseUI("WndForm_BuildArmy_List");
        }
        #endregion

    }
}
