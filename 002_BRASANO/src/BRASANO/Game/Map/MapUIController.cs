/*
 * Turns touches and HUD commands on the world map into info windows, army-building windows and
 * network orders for the player's units. InitByEntry must run first: it takes the camera and
 * systems from the MapEntry, subscribes to events and the selection controller, and registers with
 * the HLOD element and the HUD manager. ReleaseWithCallback removes the event and selection
 * subscriptions. A tap opens or closes the object info window. A drag release first rebuilds
 * _selectUnit from the current selection, then sends it to a handler chosen by the start unit: own
 * troop, own castle or own resource node. Attack and send actions go through
 * CheckCastleIsWarFrenzyWithCallBack, which can delay them until the player confirms; other paths
 * drive camera-follow coroutines, lobby view modes and UI particle effects.
 */
using MainScript.UIFramework;
using BRASANO;
using BRASANO.Game.Camera;
using System;
using System.Collections.Generic;
using TeachingSystem;
using UIFramework;
using CommonDefine = Main.Game.Common.CommonDefine;
using CommonUtility;
using Main;
namespace BRASANO.Game.Map
{
    public class MapUIController : UnityEngine.MonoBehaviour, IGameEntryComponent, ITouchEventHandler, IHUDOperationExtension, IHLODEventExtensionReceiver
    {
        /// <summary>
        /// Set in InitByEntry by casting the entry. Almost every method dereferences it without a
        /// check.
        /// </summary>
        private MapEntry World;
        private UnityEngine.Camera _worldMainCamera = null;
        /// <summary>
        /// Shared payload for the object info window. It is overwritten on each tap or follow, so
        /// TeachTriggerDelayAction checks that it still refers to the cached unit.
        /// </summary>
        private UIUnitData _uiUnitData;
        /// <summary>
        /// Payload for the info window when empty ground is tapped. It holds both the world point
        /// and its UI screen point.
        /// </summary>
        private UIPosData _uiPosData;
        /// <summary>
        /// The units a drag-release order applies to. UpdateSelectTroop rebuilds it on every
        /// OnUnitUp, and CheckUnitSelfResourceOP may append the collecting troop.
        /// </summary>
        List<Unit> _selectUnit = new List<Unit>();
        /// <summary>
        /// Troop-only subset of the selection, rebuilt by HandleTroopAttack each time it runs.
        /// </summary>
        List<IUnit> _tempUnit = new List<IUnit>();
        /// <summary>
        /// Reused buffer of selected unit ids. The same list instance is sent to the lobby window
        /// on every selection change.
        /// </summary>
        private List<ulong> _selectUnitIdList;
        /// <summary>
        /// At most one follow coroutine is tracked. ClearFollowCoroutine stops it before a new one
        /// starts.
        /// </summary>
        private UnityEngine.Coroutine _followCoroutine;
        private ITouchToNetworkEventExtension touchToNetworkEvent;
        /// <summary>
        /// Built once in InitByEntry, so TeachSystem gets the same delegate instance on every tap.
        /// </summary>
        private System.Action _teachTriggerDelayAction;
        /// <summary>
        /// Id of the unit tapped when a teaching step took over the tap. It is compared later in
        /// TeachTriggerDelayAction.
        /// </summary>
        private ulong _cacheTeachingSelectUnitId;
        private HLODElement _hlodElement;
        /// <summary>
        /// Reused list for the NPC reward particle. It is cleared before each emit.
        /// </summary>
        readonly List<UIParticleEmitData> _uIParticleEmitDatas = new List<UIParticleEmitData>();
        private WorldUnitSelectionController worldUnitSelectionController { get; set; }
        public void InitByEntry(GameBaseEntry entry)
        {
            World = entry as MapEntry;
            // The camera has to be read before UIUnitData is built, because that payload is
            // created with it.
            _worldMainCamera = World.cameraController.mainCamera;
            _uiUnitData = new UIUnitData(_worldMainCamera);
            _uiPosData = new UIPosData(true);
            _selectUnitIdList = new List<ulong>();
            // The same four keys and handlers are removed in ReleaseWithCallback.
            EventNote.Add<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP, FollowAndSelectSelfTroop);
            EventNote.Add<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_SCOUT, FollowAndSelectSelfScout);
            EventNote.Add<UnityEngine.Vector3, uint>(EventNoteDefine.EVENT_UI_LOBBY_EMIT_WINE_EFFECT, EmitWineEffect);
            EventNote.Add<UnityEngine.Vector3>(EventNoteDefine.EVENT_EMIT_GET_NPC_REWARD_EFFECT, EmitGetNpcRewardEffect);
            // Touch handlers and coroutines use this controller without null checks, so it must
            // exist on the entry.
            worldUnitSelectionController = World.GetEntryComponent<WorldUnitSelectionController>();
            worldUnitSelectionController.RegisterOnUnitSelectionUnitsChange(OnUnitSelectionChanged);
            touchToNetworkEvent = entry.GetEntryComponent<ITouchToNetworkEventExtension>();
            // The HLOD element is looked up on this GameObject. If it is missing, this component
            // never registers for level changes, and the error is only logged.
            _hlodElement = GetComponent<HLODElement>();
            if (_hlodElement == null)
            {
                CommonUtility.Debug.LogError("MapUIController Error, _hlodElement is null");
            }
            else
            {
                _hlodElement.SetHLODEventReceiver(this);
            }
            _teachTriggerDelayAction = TeachTriggerDelayAction;
            // The HUD manager gets this component so its HUD buttons can call the public UI
            // Operation methods below.
            WorldHUDManager.RegisterHUDOperationExtension(this);
        }
        /// <summary>
        /// Undoes the subscriptions made in InitByEntry. The callback receives this component
        /// before the HUD extension is removed.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP, FollowAndSelectSelfTroop);
            EventNote.Remove<CameraLookSetupData>(EventNoteDefine.EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_SCOUT, FollowAndSelectSelfScout);
            EventNote.Remove<UnityEngine.Vector3, uint>(EventNoteDefine.EVENT_UI_LOBBY_EMIT_WINE_EFFECT, EmitWineEffect);
            EventNote.Remove<UnityEngine.Vector3>(EventNoteDefine.EVENT_EMIT_GET_NPC_REWARD_EFFECT, EmitGetNpcRewardEffect);

            // Null-conditional, because this field is unset when InitByEntry did not reach the
            // assignment.
            worldUnitSelectionController?.RemoveOnUnitSelectionUnitsChange(OnUnitSelectionChanged);
            if (callback != null)
            {
                callback(this);
            }
            WorldHUDManager.RemoveHUDOperationExtension();
        }
        #region ToRevert
        public bool Enable
        {
            get
            {
                return this.isActiveAndEnabled;
            }
        }
        #endregion
        #region input
        /// <summary>
        /// Pressing down on any unit stops the camera from following its current target.
        /// </summary>
        public void OnUnitDown(WorldTouchController.TouchInfo touchInfo)
        {
            worldUnitSelectionController.CancelFollowTargetUnit();
        }
        public void OnUnitSet(WorldTouchController.TouchInfo touchInfo)
        {
            // Closes the object info window when a unit is set.
            UISystem.CloseUI("WndForm_MapObjectInfo");
        }
        /// <summary>
        /// Each tap first closes the army list and probe windows. Empty ground either closes the
        /// info window or toggles it. A tapable unit opens the info window, unless a teaching step
        /// takes the tap.
        /// </summary>
        public void OnUnitTap(WorldTouchController.TouchInfo touchInfo)
        {
            UISystem.CloseUI("WndForm_BuildArmy_List");
            UISystem.CloseUI("WndForm_MapProbe");
            Unit startUnit = touchInfo.startUnit;
            if (startUnit == null)
            {
                // With single click disabled, tapping ground only closes the window; OnUnitUp
                // opens it on a long tap instead.
                if (ClientSystem.GameConfig.GameSetting.EnableMapSingleClick == false)
                {
                    UISystem.CloseUI("WndForm_MapObjectInfo");
                }
                else
                {
                    // With single click enabled, tapping ground toggles the window: an open window
                    // closes, and a closed one opens at the tap point unless a tutorial is
                    // running.
                    if (UISystem.GetWndIsOpen("WndForm_MapObjectInfo"))
                    {
                        UISystem.CloseUI("WndForm_MapObjectInfo");
                    }
                    else if (!TeachSystem.IsTeaching())
                    {
                        // StartPos is a world point. It is converted to a point under the UI root
                        // so the window can be placed at the touch.
                        _uiPosData.UpdatePos(touchInfo.StartPos, UIUtility.WorldToUIScreenPosition(_worldMainCamera, UISystem.GetRootRectTransform(), touchInfo.StartPos));
                        UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                    }
                }
                return;
            }
            // A unit that is not tapable does nothing more, so the windows closed above stay
            // closed.
            if (startUnit.Tapable)
            {
                _uiUnitData.Update(startUnit);
                // The unit type name is the teaching trigger parameter. When a teaching group
                // fires, the window is deferred to TeachTriggerDelayAction, and the tapped id is
                // remembered for that check.
                if (TeachSystem.TriggerTeaching(TeachingGroupTriggerType.ParameterName,
                                                new TriggerArg(startUnit.Type.ToString()),
                                                _teachTriggerDelayAction))
                {
                    _cacheTeachingSelectUnitId = startUnit.Id;
                    return;
                }
                UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
            }
        }
        /// <summary>
        /// Handles the release of a drag. With single click disabled, a long tap on a position
        /// opens the info window there. Otherwise a start unit and a different target, or no
        /// target, are needed. The start unit's type and relation then pick the handler.
        /// </summary>
        public void OnUnitUp(WorldTouchController.TouchInfo touchInfo)
        {
            if (ClientSystem.GameConfig.GameSetting.EnableMapSingleClick == false)
            {
                if (touchInfo.IsLongTapPosition)
                {
                    _uiPosData.UpdatePos(touchInfo.StartPos, UIUtility.WorldToUIScreenPosition(_worldMainCamera, UISystem.GetRootRectTransform(), touchInfo.StartPos));
                    UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiPosData);
                    return;
                }
            }
            Unit startUnit = touchInfo.startUnit;
            if (startUnit == null)
            {
                return;
            }
            Unit targetUnit = touchInfo.targetUnit;
            // Releasing back onto the start unit does nothing. A null target still passes this
            // check, because startUnit is known to be non-null here.
            if (startUnit == targetUnit)
            {
                return;
            }
            // The selection is rebuilt before the switch, so the list is refreshed even for start
            // types that the switch ignores.
            UpdateSelectTroop(startUnit);
            switch (startUnit.Type)
            {
                case UnitType.Troop:
                    switch (startUnit.Relation)
                    {
                        case UnitRelationType.Self:
                            {
                                //判断兵力是否够
                                if (CheckTroopDead())
                                {
                                    break;
                                }
                                // Runs only when no selected troop is dead. CheckTroopDead has
                                // already shown the notice in that case.
                                CheckUnitUpSelfTroopOP(startUnit, targetUnit, touchInfo.currentPos);
                            }
                            break;
                    }
                    break;
                case UnitType.Castle:
                    switch (startUnit.Relation)
                    {
                        case UnitRelationType.Self:
                            {
                                // Dragging from the player's own castle does not move existing
                                // units directly. It mostly opens the army-building window aimed
                                // at the target.
                                CheckUnitUpSelfCastleOP(targetUnit, touchInfo.currentPos);
                            }
                            break;
                    }
                    break;
                case UnitType.Resource:
                    switch (startUnit.Relation)
                    {
                        case UnitRelationType.Self:
                            {
                                // For an own resource node, the troop collecting there is the unit
                                // that acts. When no troop is collecting, the handler does
                                // nothing.
                                CheckUnitSelfResourceOP(GetTroopUnitInResourceNode(startUnit), targetUnit, touchInfo.currentPos);
                            }
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region send army
        /// <summary>
        /// Opens the army-building window aimed at a unit. int.MaxValue is passed as the troop
        /// limit, while RallySelectUnit passes a limit from a table.
        /// </summary>
        public void BuildArmyToEntity(Unit targetUnit)
        {
            UISendTroopData sent = new UISendTroopData(targetUnit, UISendTroopData.SendTroopMode.ToEntity, int.MaxValue);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, sent);
        }
        /// <summary>
        /// Same window, aimed at a map position instead of a unit.
        /// </summary>
        public void BuildArmyToPos(UnityEngine.Vector3 targetPos)
        {
            UISendTroopData sent = new UISendTroopData(targetPos, int.MaxValue);
            UISystem.LoadWnd("WndForm_BuildArmy_List", true, sent);
        }
        #endregion
        #region  self to target logic
        /// <summary>
        /// Walks _selectUnit and skips anything that is not a TroopUnit. At the first troop that is
        /// not alive, it shows a notice and returns true. An empty list returns false.
        /// </summary>
        bool CheckTroopDead()
        {
            for (int i = 0, c = _selectUnit.Count; i < c; i++)
            {
                TroopUnit selfTroopUnit = _selectUnit[i] as TroopUnit;
                if (selfTroopUnit != null)
                {
                    if (selfTroopUnit.Info.IsAlive == false)
                    {
                        UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1626_TroopDeadCantUse), true);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Orders for a drag that started on the player's own troop. With no target, the selection
        /// spreads around the release point. An attackable target goes to HandleTroopAttack. Any
        /// other target is handled by its type and relation.
        /// </summary>
        private void CheckUnitUpSelfTroopOP(Unit startUnit, Unit targetUnit, UnityEngine.Vector3 currentPos)
        {
            if (targetUnit == null)
            {
                int c = _selectUnit.Count;
                if (c > 0)
                {
                    // The first selected unit's radius sets the spacing for the whole formation.
                    // Index 0 moves exactly to currentPos.
                    float baseRadius = _selectUnit[0].IInfo.Radius;
                    for (int i = 0; i < c; i++)
                    {
                        Unit unit = _selectUnit[i];
                        UnityEngine.Vector3 startPos = unit.IInfo.Position;
                        float curRadius = unit.IInfo.Radius;
                        UnityEngine.Vector3 offset = currentPos;
                        if(i > 0)
                        {
                            // Example: base radius 4 and this unit's radius 2 give maxRadius = 4/2
                            // + 2/4 = 2.5.
                            float maxRadius = baseRadius / 2 + curRadius / 4;
                            // OffsetTargetPosition returns a point on the circle of radius
                            // maxRadius around currentPos, on the line toward this unit's
                            // position, or currentPos when it finds none.
                            offset = OffsetTargetPosition(startPos, currentPos, maxRadius);
                            // Points from the offset back toward currentPos. If the offset equals
                            // currentPos, Unity's normalized returns the zero vector, and the unit
                            // goes to currentPos.
                            var serchVec = (currentPos - offset).normalized;
                            // Integer division pairs units into rings: i=1 and 2 give 1, i=3 and 4
                            // give 2.
                            int posNum = (i + 1) / 2;
                            var tempDis = serchVec * posNum * maxRadius;
                            // Subtracting moves the point away from currentPos. With maxRadius 2.5
                            // and posNum 1, it ends 2.5 + 2.5 = 5 from currentPos, on this unit's
                            // side.
                            offset -= tempDis;
                        }
                        
                        touchToNetworkEvent.MoveTroopTo(unit, offset);
                    }
                }
                return;
            }
            if (targetUnit.CanBeAttacked)
            {
                HandleTroopAttack(_selectUnit, targetUnit);
            }
            else
            {
                switch (targetUnit.Type)
                {
                    case UnitType.Castle:
                        if (targetUnit.Relation == UnitRelationType.Self)
                        {
                            // Dropping the selection on the player's own castle sends every
                            // selected unit home.
                            _selectUnit.ForEach(unit =>
                            {
                                touchToNetworkEvent.ReturnTroop(unit);
                            });
                        }
                        else if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            // On a guild castle, each unit is passed to HandleTroopDefend, which
                            // ignores anything that is not a troop.
                            _selectUnit.ForEach(unit =>
                            {
                                HandleTroopDefend(unit, targetUnit);
                            });
                        }
                        break;
                    case UnitType.City:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach(unit =>
                            {
                                HandleTroopDefend(unit, targetUnit);
                            });
                        }
                        break;
                    case UnitType.Bunker:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach(unit =>
                            {
                                HandleTroopDefend(unit, targetUnit);
                            });
                        }
                        break;
                    case UnitType.GuildingBuilding:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach(unit =>
                            {
                                HandleTroopDefend(unit, targetUnit);
                            });
                        }
                        break;
                    case UnitType.Troop:
                        if (targetUnit.Relation == UnitRelationType.Self ||
                            targetUnit.Relation == UnitRelationType.Guild)
                        {
                            // A friendly troop target is not attacked. Each unit stops short of
                            // it, at the target's radius plus half its own. Example: radii 3 and 2
                            // stop 3 + 1 = 4 from the target's position.
                            _selectUnit.ForEach(unit =>
                            {
                                float radius = targetUnit.IInfo.Radius + unit.IInfo.Radius / 2;
                                UnityEngine.Vector3 offset = OffsetTargetPosition(unit.IInfo.Position, targetUnit.IInfo.Position, radius);
                                touchToNetworkEvent.MoveTroopTo(unit, offset);
                            });
                        }
                        break;
                    case UnitType.Resource:
                        switch (targetUnit.Relation)
                        {
                            case UnitRelationType.Neutral:
                                // Only the start unit follows the neutral resource, not the whole
                                // selection.
                                touchToNetworkEvent.TroopFollow(startUnit, targetUnit);
                                break;
                        }
                        break;
                    case UnitType.Fortress:
                        // Fortresses that cannot be attacked only give a notice. The string id
                        // depends on the fortress type.
                        UISystem.NotifyUiStringMsg(((targetUnit as FortressUnit).Info.FortressType == CommonDefine.FortressType.AttackCastle) ? 11074 : 1325, true);
                        break;
                    case UnitType.Scout:
                        // A scout that cannot be attacked is treated like a ground point: every
                        // selected unit moves to the release position.
                        _selectUnit.ForEach(unit =>
                        {
                            touchToNetworkEvent.MoveTroopTo(unit, currentPos);
                        });
                        break;
                    case UnitType.Collect:
                        // As with resources, only the start unit is sent to follow a collect
                        // target.
                        touchToNetworkEvent.TroopFollow(startUnit, targetUnit);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Null target: the army is sent to the release position. Otherwise the target's type and
        /// relation decide between defending, a city, NPC or fortress check, or opening the army
        /// window. Castle, troop, bunker, guild building and city targets that get the army window
        /// first pass through the war frenzy check.
        /// </summary>
        private void CheckUnitUpSelfCastleOP(Unit targetUnit, UnityEngine.Vector3 currentPos)
        {
            if (targetUnit == null)
            {
                BuildArmyToPos(currentPos);
                return;
            }
            switch (targetUnit.Type)
            {
                case UnitType.Castle:
                    // The player's own castle is a valid target for the army window. A guild
                    // castle matches neither branch and does nothing.
                    if (targetUnit.Relation == UnitRelationType.Self)
                    {
                        BuildArmyToEntity(targetUnit);
                    }
                    else if (targetUnit.Relation != UnitRelationType.Guild && CanAttackCastle(targetUnit as CastleUnit))
                    {
                        // The pattern used below: a true result means no confirmation is needed,
                        // so the window opens now. On false, the lambda opens it only after the
                        // player confirms.
                        if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, () =>
                        {
                            BuildArmyToEntity(targetUnit);
                        }))
                            BuildArmyToEntity(targetUnit);
                    }
                    break;
                case UnitType.Troop:
                    if (targetUnit.Relation == UnitRelationType.Self ||
                        targetUnit.Relation == UnitRelationType.Guild)
                    {
                        BuildArmyToEntity(targetUnit);
                    }
                    else if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, () =>
                    {
                        BuildArmyToEntity(targetUnit);
                    }))
                        BuildArmyToEntity(targetUnit);
                    break;
                case UnitType.Bunker:
                    if (targetUnit.Relation == UnitRelationType.Guild)
                    {
                        // Here _selectUnit holds the current selection plus the castle.
                        // HandleTroopDefend drops the castle, so only selected troops are sent to
                        // defend.
                        _selectUnit.ForEach(unit =>
                        {
                            HandleTroopDefend(unit, targetUnit);
                        });
                    }
                    else if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, () =>
                    {
                        BuildArmyToEntity(targetUnit);
                    }))
                        BuildArmyToEntity(targetUnit);
                    break;
                case UnitType.GuildingBuilding:
                    if (targetUnit.Relation == UnitRelationType.Guild)
                    {
                        _selectUnit.ForEach(unit =>
                        {
                            HandleTroopDefend(unit, targetUnit);
                        });
                    }
                    else if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, () =>
                    {
                        BuildArmyToEntity(targetUnit);
                    }))
                        BuildArmyToEntity(targetUnit);
                    break;
                case UnitType.Npc:
                    // NPC targets skip the war frenzy prompt. That check also returns true for
                    // NPCs.
                    HandleSelfCastleToNpcTarget(targetUnit as NpcUnit);
                    break;
                case UnitType.Resource:
                    BuildArmyToEntity(targetUnit);
                    break;
                case UnitType.City:
                    if (targetUnit.Relation == UnitRelationType.Guild)
                    {
                        _selectUnit.ForEach(unit =>
                        {
                            HandleTroopDefend(unit, targetUnit);
                        });
                    }
                    else
                    {
                        if (CanAttackCity(targetUnit as CityUnit))
                        {
                            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, () =>
                            {
                                BuildArmyToEntity(targetUnit);
                            }))
                                BuildArmyToEntity(targetUnit);
                        }
                    }
                    break;
                case UnitType.Fortress:
                    FortressUnit fortressUnit = targetUnit as FortressUnit;
                    // The invasion fortress type is refused here with its notice, before the
                    // general fortress checks run.
                    if (fortressUnit.Info.FortressType == CommonDefine.FortressType.AttackCastle)
                    {
                        UISystem.NotifyUiStringMsg(UIStringTable.T11074_CannotAttackBarbInvadeFortress, true);
                        break;
                    }
                    HandleSelfCastleToFortressTarget(targetUnit as FortressUnit);
                    break;
                case UnitType.Scout:
                    {
                        // A scout target sends the army to the release point rather than to the
                        // scout unit.
                        BuildArmyToPos(currentPos);
                    }
                    break;
                case UnitType.Collect:
                    BuildArmyToEntity(targetUnit);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Like the own-troop handler, but the acting unit is the troop collecting at the start
        /// resource node.
        /// </summary>
        private void CheckUnitSelfResourceOP(Unit troopUnitInRssNode ,Unit targetUnit, UnityEngine.Vector3 currentPos)
        {
            if (troopUnitInRssNode == null)
            {
                return;
            }
            // Compares by reference. The collecting troop is added only when it is not already in
            // the selection. The node itself stays in the list from UpdateSelectTroop.
            if (_selectUnit.Find((Unit u) => { return u == troopUnitInRssNode; }) == null)
            {
                _selectUnit.Add(troopUnitInRssNode);
            }
            if (targetUnit == null)
            {
                // With no target, every unit in the list gets a move order to the release point.
                _selectUnit.ForEach((Unit unit) => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                return;
            }
            if (targetUnit.CanBeAttacked)
            {
                HandleTroopAttack(_selectUnit, targetUnit);
            }
            else
            {
                switch (targetUnit.Type)
                {
                    case UnitType.Castle:
                        if (targetUnit.Relation == UnitRelationType.Self)
                        {
                            _selectUnit.ForEach((Unit unit) => { touchToNetworkEvent.ReturnTroop(unit); });
                        }
                        break;
                    case UnitType.City:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach((Unit unit) => { HandleTroopDefend(unit, targetUnit); });
                        }
                        break;
                    case UnitType.Bunker:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach((Unit unit) => { HandleTroopDefend(unit, targetUnit); });
                        }
                        break;
                    case UnitType.GuildingBuilding:
                        if (targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach((Unit unit) => { HandleTroopDefend(unit, targetUnit); });
                        }
                        break;
                    case UnitType.Troop:
                        if (targetUnit.Relation == UnitRelationType.Self ||
                            targetUnit.Relation == UnitRelationType.Guild)
                        {
                            _selectUnit.ForEach((Unit unit) =>
                            {
                                float radius = targetUnit.IInfo.Radius + unit.IInfo.Radius / 2;
                                UnityEngine.Vector3 offset = OffsetTargetPosition(unit.IInfo.Position, targetUnit.IInfo.Position, radius);
                                touchToNetworkEvent.MoveTroopTo(unit, offset);
                            });
                        }
                        break;
                    case UnitType.Resource:
                        switch (targetUnit.Relation)
                        {
                            case UnitRelationType.Neutral:
                                // Follow and collect orders go to the collecting troop, not to the
                                // node the drag began on.
                                touchToNetworkEvent.TroopFollow(troopUnitInRssNode, targetUnit);
                                break;
                        }
                        break;
                    case UnitType.Fortress:
                        UISystem.NotifyUiStringMsg(((targetUnit as FortressUnit).Info.FortressType == CommonDefine.FortressType.AttackCastle) ? 11074 : 1325, true);
                        break;
                    case UnitType.Scout:
                        _selectUnit.ForEach((Unit unit) => { touchToNetworkEvent.MoveTroopTo(unit, currentPos); });
                        break;
                    case UnitType.Collect:
                        touchToNetworkEvent.TroopFollow(troopUnitInRssNode, targetUnit);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Returns null for anything that is not a resource node. It also returns null when the
        /// collecting serial has no matching Unit in UnitRoot.
        /// </summary>
        Unit GetTroopUnitInResourceNode(Unit unit)
        {
            ResourceNodeUnit res = unit as ResourceNodeUnit;
            if (res == null)
            {
                return null;
            }
            return World.UnitRoot.GetUnit(res.Info.CollectingTroopSerial) as Unit;
        }
        /// <summary>
        /// Runs its checks in order and stops at the first failure with a notice. The player must
        /// be in a guild, and that guild must be below its city limit for this city. Non-guild
        /// cities must not be protected. Cities whose table type is 1 need the guild to hold a city
        /// of type Pass.
        /// </summary>
        void HandleSelfCastleToCityTarget(CityUnit cityUnit)
       {
            if (cityUnit == null)
            {
                return;
            }
            uint guildId = World.UnitRoot.UserInfo.GuildId;
            if (guildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3506_CannotAttackWhenNoGuild), true);
                return;
            }
            else
            {
                if (!ModuleQueryAdapter.CanAttackCityWhenFull(guildId, cityUnit.Info.CityId))
                {
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3528_GuildCityMax), true);
                    return;
                }
            }

            if (cityUnit.Relation != UnitRelationType.Guild && cityUnit.Info.IsProtected == true)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T3507_CannotAttackProtectedCity), true);
                return;
            }
            if (cityUnit.Info.TableSetting.Type == 1 && !ModuleQueryAdapter.HasOccupyCityType(guildId, CommonDefine.EntityDef.CityType.Pass))
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T4286_NeedOccupyPassFirst), true);
                return;
            }

            BuildArmyToEntity(cityUnit);
        }
        /// <summary>
        /// A null or non-attackable NPC returns without opening anything. CanAttackNpc may already
        /// have shown a notice.
        /// </summary>
        void HandleSelfCastleToNpcTarget(NpcUnit npcUnit)
        {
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
        /// Opens the army window only if CanAttackFortress allows it. Its notices explain a
        /// refusal.
        /// </summary>
        void HandleSelfCastleToFortressTarget(FortressUnit fortressUnit)
        {
            if (fortressUnit == null)
            {
                return;
            }
            if (!CanAttackFortress(fortressUnit))
            {
                return;
            }
            BuildArmyToEntity(fortressUnit);
        }

        /// <summary>
        /// Rebuilds _selectUnit as the current selection plus the start unit when the start unit is
        /// not already selected. Example: selected {A, B}, drag from C gives [A, B, C]; drag from A
        /// gives [A, B]. With nothing selected, the start unit is index 0.
        /// </summary>
        void UpdateSelectTroop(Unit startUnit)
        {
            bool isSelectStartUnit = false;
            foreach (Unit u in worldUnitSelectionController.SelectedUnits)
            {
                if (u == startUnit)
                {
                    isSelectStartUnit = true;
                    break;
                }
            }
            _selectUnit.Clear();
            _selectUnit.AddRange(worldUnitSelectionController.SelectedUnits);
            if (!isSelectStartUnit)
            {
                _selectUnit.Add(startUnit);
            }
        }

        #endregion
        #region self to target logic util
        /// <summary>
        /// Null or teleporting castles fail silently. A protected castle fails with a notice.
        /// </summary>
        bool CanAttackCastle(CastleUnit castleUnit)
        {
            if (castleUnit == null)
            {
                return false;
            }
            if (castleUnit.IsTeleporting)
            {
                return false;
            }
            if (castleUnit.Info.IsProtected == true)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T148_CannotAttackProtectedCastle), true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Both of these checks are fully delegated to ModuleQueryAdapter.
        /// </summary>
        bool CanAttackCity(CityUnit cityUnit)
        {
            return ModuleQueryAdapter.CanAttackCity(cityUnit);
        }
        bool CanAttackBunker(BunkerUnit bunkerUnit)
        {
            return ModuleQueryAdapter.CanAttackBunker(bunkerUnit);
        }
        /// <summary>
        /// troopCount defaults to 1 for the castle path, and HandleTroopAttack passes its troop
        /// count. Under the beta flag, the NPC type decides. Otherwise the army setting's attack
        /// type decides: Normal or Both need enough command, Rally-only is refused with a notice,
        /// and any other value is allowed without a command check.
        /// </summary>
        bool CanAttackNpc(NpcUnit npcUnit, int troopCount = 1)
        {
            if (npcUnit == null)
            {
                return false;
            }
            if (!ModuleQueryAdapter.CanAttackNpc(npcUnit))
            {
                return false;
            }
            if (ClientSystem.GameConfig.BattleSetting.DisableBetaFeture)
            {
                switch (npcUnit.Info.NpcType)
                {
                    case CommonDefine.NpcType.Normal:
                        return ModuleQueryAdapter.CheckCommandEnough(npcUnit, troopCount);
                    case CommonDefine.NpcType.Boss:
                        return ModuleQueryAdapter.CheckCommandEnough(npcUnit, troopCount);
                    case CommonDefine.NpcType.SpawnByItem:
                        UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                        return false;
                    case CommonDefine.NpcType.AttackCastle:
                        return ModuleQueryAdapter.CheckCommandEnough(npcUnit, troopCount);
                    default:
                        // NPC types not listed here are refused and logged with their id and type.
                        CommonUtility.Debug.LogWarning(string.Format("MapUIController can't attack not imp npctype, Id : {0}, NpcType : {1}", npcUnit.Info.Id, npcUnit.Info.NpcType));
                        return false;
                }
            }
            switch ((Main_TableDefine.ArmyUnitAttackType)npcUnit.Info.ArmySetting.Unit)
            {
                case Main_TableDefine.ArmyUnitAttackType.Normal:
                case Main_TableDefine.ArmyUnitAttackType.Both:
                    return ModuleQueryAdapter.CheckCommandEnough(npcUnit, troopCount);
                case Main_TableDefine.ArmyUnitAttackType.Rally:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                    return false;
                default:
                    return true;
            }
        }
        /// <summary>
        /// Under the beta flag, every fortress is refused with the rally-only notice. Otherwise the
        /// invasion type is refused, and the army setting's attack type decides as for NPCs, except
        /// that no command check is made.
        /// </summary>
        bool CanAttackFortress(FortressUnit fortressUnit)
        {
            if (fortressUnit == null)
            {
                return false;
            }
            if (ClientSystem.GameConfig.BattleSetting.DisableBetaFeture)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                return false;
            }
            FortressUnitInfo info = fortressUnit.Info;
            if (info.FortressType == CommonDefine.FortressType.AttackCastle)
            {
                UISystem.NotifyUiStringMsg(UIStringTable.T11074_CannotAttackBarbInvadeFortress, true);
                return false;
            }
            switch ((Main_TableDefine.ArmyUnitAttackType)info.ArmySetting.Unit)
            {
                case Main_TableDefine.ArmyUnitAttackType.Normal:
                case Main_TableDefine.ArmyUnitAttackType.Both:
                    return true;
                case Main_TableDefine.ArmyUnitAttackType.Rally:
                    UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1325_AttackByRallyOnly), true);
                    return false;
                default:
                    return true;
            }
        }
        /// <summary>
        /// A true result means the caller may act at once. It returns false only when the player
        /// castle exists, the reminder is on, war frenzy is not active, and the target is neither
        /// an NPC nor a fortress. In that case a confirm window opens, worded by the castle's
        /// protection state, and the callback runs only on Confirm.
        /// </summary>
        bool CheckCastleIsWarFrenzyWithCallBack(IUnit unit, Action callback)
        {
            CastleUnit playerCastle = World.UnitRoot.PlayerCastle;
            if (playerCastle != null && ModuleQueryAdapter.IsWarFrenzyRemind())
            {
                if (!ModuleQueryAdapter.IsWarFrenzy() &&
                    unit.Type != UnitType.Npc &&
                    unit.Type != UnitType.Fortress)
                {
                    UISystem.OpenSystemWindow(FormSystem.GetString(playerCastle.Info.IsProtected ? 165 : 162), FormSystem.GetString(UIStringTable.T117_Confirm), FormSystem.GetString(UIStringTable.T118_Cancel),
                        (actionType) =>
                        {
                            if (actionType == UISystemWindowsActionType.Confirm)
                                callback?.Invoke();
                        });
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Only troops are counted for the Npc command check, and only troops get the attack order.
        /// </summary>
        void HandleTroopAttack(List<Unit> selectUnit, IUnit targetUnit)
        {
            // Collects only the troops from the selection. Their count feeds the NPC command
            // check, and only they receive attack orders.
            _tempUnit.Clear();
            int c = selectUnit.Count;
            for (int i = 0; i < c; i++)
            {
                if (selectUnit[i].Type == UnitType.Troop)
                {
                    _tempUnit.Add(selectUnit[i]);
                }
            }
            // Castle, city, NPC, bunker and fortress targets must pass their own check. Other
            // attackable types go straight to the war frenzy check.
            switch (targetUnit.Type)
            {
                case UnitType.Castle:
                    if (!CanAttackCastle(targetUnit as CastleUnit))
                        return;
                    break;
                case UnitType.City:
                    if (!CanAttackCity(targetUnit as CityUnit))
                        return;
                    break;
                case UnitType.Npc:
                    if (!CanAttackNpc(targetUnit as NpcUnit, _tempUnit.Count))
                        return;
                    break;
                case UnitType.Bunker:
                    if (!CanAttackBunker(targetUnit as BunkerUnit))
                        return;
                    break;
                case UnitType.Fortress:
                    if (!CanAttackFortress(targetUnit as FortressUnit))
                        return;
                    break;
            }
            System.Action attack = () =>
            {
                foreach (IUnit unit in _tempUnit)
                {
                    touchToNetworkEvent.TroopAttack(unit, targetUnit);
                }
            };
            // When a confirmation is shown, the attack runs later from the callback, using the
            // same list. _tempUnit may be rebuilt by the next attack before the player
            // confirms.
            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, attack))
                attack();
        }
        /// <summary>
        /// Non-troops are ignored, so callers can pass a mixed selection. City and bunker targets
        /// must hold the troop's alive count. Example: 300 alive calls CanHold(300). A target
        /// without holder info is treated as full.
        /// </summary>
        void HandleTroopDefend(IUnit startUnit, IUnit targetUnit)
        {
            if (startUnit.Type != UnitType.Troop)
            {
                return;
            }
            TroopUnit troopUnit = startUnit as TroopUnit;
            if (troopUnit == null)
            {
                return;
            }
            if (targetUnit.Type == UnitType.City ||
                targetUnit.Type == UnitType.Bunker)
            {
                IUnitHolderInfo targetInfo = targetUnit.IInfo as IUnitHolderInfo;
                if (targetInfo == null ||
                    !targetInfo.CanHold((uint)troopUnit.Info.Troop.AliveCount))
                {
                    UISystem.NotifyUiStringMsg(UIStringTable.T2092_DefendHoldMax, true);
                    return;
                }
            }
            touchToNetworkEvent.TroopDefend(startUnit, targetUnit);
        }
        /// <summary>
        /// GetCircleIntersectPoint intersects a circle of the given radius around targetPos with
        /// the line from startPos to targetPos. A zero vec1 or no intersection falls back to
        /// targetPos itself.
        /// </summary>
        UnityEngine.Vector3 OffsetTargetPosition(UnityEngine.Vector3 startPos, UnityEngine.Vector3 targetPos, float radius)
        {
            UnityEngine.Vector3 vec1 = UnityEngine.Vector3.zero;
            UnityEngine.Vector3 vec2 = UnityEngine.Vector3.zero;
            if (MathUtility.GetCircleIntersectPoint(targetPos, radius, startPos, targetPos, ref vec1, ref vec2))
            {
                if (vec1 != UnityEngine.Vector3.zero)
                {
                    return vec1;
                }
            }
            return targetPos;
        }
        #endregion
        /// <summary>
        /// Runs after the teaching step that took a tap. The info window opens only if the cached
        /// unit still exists and _uiUnitData still refers to it, so a later tap on another unit
        /// cancels it.
        /// </summary>
        private void TeachTriggerDelayAction()
        {
            if (_uiUnitData.Unit == null)
            {
                return;
            }
            if (World.UnitRoot.GetUnit(_cacheTeachingSelectUnitId) == null)
            {
                return;
            }
            if (_uiUnitData.Unit.Id != _cacheTeachingSelectUnitId)
            {
                return;
            }
            UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
        }
        /// <summary>
        /// Stops the tracked follow coroutine, if any, so two follows never run at once.
        /// </summary>
        void ClearFollowCoroutine()
        {
            if (_followCoroutine != null)
            {
                StopCoroutine(_followCoroutine);
                _followCoroutine = null;
            }
        }
        private void FollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            ClearFollowCoroutine();
            _followCoroutine = StartCoroutine(StartFollowAndSelectSelfTroop(setupData));
        }
        private void FollowAndSelectSelfScout(CameraLookSetupData setupData)
        {
            ClearFollowCoroutine();
            // Leaves the old follow stopped and starts no new one when the GameObject check fails.
            if (gameObject == null)
            {
                return;
            }
            _followCoroutine = StartCoroutine(StartFollowAndSelectSelfScout(setupData));
        }
        /// <summary>
        /// Moves the camera to one of the player's troops, waits until the unit exists, follows it
        /// and runs the callback. A collecting troop then shows its resource's info window; any
        /// other state closes that window.
        /// </summary>
        private System.Collections.IEnumerator StartFollowAndSelectSelfTroop(CameraLookSetupData setupData)
        {
            if (setupData == null || World.UnitRoot == null)
            {
                yield break;
            }
            ulong serial = setupData.SerialId;
            TroopUnitInfo info;
            if (!ModuleQueryAdapter.TryGetMyTroopUnitInfo(serial, out info))
            {
                yield break;
            }
            // The troop info comes from the module data, so the camera can move before the unit
            // object is spawned.
            yield return BRASANOCameraUtility.LookAtPositionWaitArrived(World.cameraController, info.Position, setupData.Immediate);
            // Waits one frame at a time for the unit to appear. It stops waiting if the World or
            // UnitRoot goes away.
            while (World != null && World.UnitRoot != null && !(World.UnitRoot.GetUnit(serial) as Unit))
            {
                yield return new UnityEngine.WaitForEndOfFrame();
            }
            //到达一个点后会将镜头调整到自我模式，以防万一再次loop取一下unit
            if (World.UnitRoot == null)
            {
                yield break;
            }
            Unit targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            if (targetUnit == null)
            {
                yield break;
            }
            worldUnitSelectionController.SetFollowTargetUnit(targetUnit);
            if (setupData.Callback != null)
            {
                setupData.Callback();
            }
            if (_uiUnitData == null)
            {
                yield break;
            }
            if (info.State == UnitStateType.ResCollect)
            {
                // For a collecting troop, HolderId names the unit it is on. The window opens only
                // when that unit is a Resource.
                Unit resUnit = World.UnitRoot.GetUnit(info.HolderId) as Unit;
                if (resUnit != null)
                {
                    _uiUnitData.Update(resUnit);
                    if (resUnit.Type == UnitType.Resource)
                    {
                        UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
                    }
                }
            }
            else
            {
                UISystem.CloseUI("WndForm_MapObjectInfo");
            }
        }
        /// <summary>
        /// Same flow for a scout, but it always opens the info window for the scout itself. The
        /// loop keeps polling each frame until the unit appears.
        /// </summary>
        private System.Collections.IEnumerator StartFollowAndSelectSelfScout(CameraLookSetupData setupData)
        {
            ulong serial = setupData.SerialId;
            ScoutUnitInfo info;
            if (!ModuleQueryAdapter.TryGetMyScoutUnitInfo(serial, out info))
            {
                yield break;
            }
            yield return BRASANOCameraUtility.LookAtPositionWaitArrived(World.cameraController, info.Position, setupData.Immediate);
            Unit targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            while (targetUnit == null)
            {
                yield return new UnityEngine.WaitForEndOfFrame();
                targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            }
            worldUnitSelectionController.SetFollowTargetUnit(targetUnit);
            if (setupData.Callback != null)
            {
                setupData.Callback();
            }
            _uiUnitData.Update(targetUnit);
            UISystem.LoadWnd("WndForm_MapObjectInfo", true, _uiUnitData);
            yield break;
        }
        /// <summary>
        /// Sends the selected ids to the lobby window, reusing one buffer. The lobby receives the
        /// same list instance each time.
        /// </summary>
        void OnUnitSelectionChanged(HashSet<Unit> units)
        {
            _selectUnitIdList.Clear();
            foreach (var unit in units)
            {
                _selectUnitIdList.Add(unit.Id);
            }
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbyTroopSelect, _selectUnitIdList);
        }
        #region UI Operation
        /// <summary>
        /// Methods in this region take a unit serial from the HUD. Each one returns silently when
        /// UnitRoot has no unit with that serial.
        /// </summary>
        public void ReturnSelectUnit(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            touchToNetworkEvent.ReturnTroop(targetUnit);
        }

        public void IdleSelectUnit(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            touchToNetworkEvent.TroopIdle(targetUnit);
        }
        public void AttackSelectUnit(ulong serial)
        {
            Unit targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            if (targetUnit == null)
            {
                return;
            }
            // Like BuildArmyToEntity, but behind the war frenzy check, so a confirmation can delay
            // the window.
            UISendTroopData sendData =
                new UISendTroopData(targetUnit, UISendTroopData.SendTroopMode.ToEntity, int.MaxValue);
            System.Action attack = () =>
            {
                UISystem.LoadWnd("WndForm_BuildArmy_List", true, sendData);
            };
            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, attack))
                attack();
        }
        public void ScoutSelectUnit(ulong serial)
        {
            Unit targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            if (targetUnit == null)
            {
                return;
            }
            // Only troop and rally targets supply a position. Any other unit type sends the zero
            // vector with its id.
            UnityEngine.Vector3 pos = UnityEngine.Vector3.zero;
            if (targetUnit.Type == UnitType.Troop)
            {
                pos = (targetUnit as TroopUnit).Info.Position;
            }
            else if (targetUnit.Type == UnitType.Rally)
            {
                pos = (targetUnit as RallyUnit).Info.Position;
            }
            UISendScoutData sendScoutData = new UISendScoutData(targetUnit.Id, pos);
            System.Action scout = () =>
            {
                UISystem.LoadWnd("WndForm_BuildArmy_List", true, sendScoutData);
            };
            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, scout))
                scout();
        }
        public void RallySelectUnit(ulong serial)
        {
            // Rallies need a guild. The troop limit comes from the common settings table instead
            // of int.MaxValue.
            if (World.UnitRoot.UserInfo.GuildId == 0)
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1322_JoinGuildForGather), true);
                return;
            }
            Unit targetUnit = World.UnitRoot.GetUnit(serial) as Unit;
            if (targetUnit == null)
            {
                return;
            }
            int maxTroopNum = (int)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T407_RallySoldierLimit);
            UISendTroopData sentRallyData =
                new UISendTroopData(targetUnit, UISendTroopData.SendTroopMode.RallyCreate, maxTroopNum);
            System.Action attackRally = () =>
            {
                UISystem.LoadWnd("WndForm_BuildArmy_List", true, sentRallyData);
            };
            if (CheckCastleIsWarFrenzyWithCallBack(targetUnit, attackRally))
                attackRally();
        }
        public void CheckGuildMemberInfo(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            var troopUnit = targetUnit as TroopUnit;
            if (troopUnit != null)
            {
                // Only troops open a profile, built from the troop's player id. Other unit types
                // do nothing.
                UISystem.LoadWnd("WndForm_PlayerProfile",
                                 true,
                                 ModuleQueryAdapter.GenUIRequestCharacterSimpleData((uint)troopUnit.Info.PlayerId));
            }
        }
        public void AddRallyMember(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            RallyUnit rallyUnit = targetUnit as RallyUnit;
            if (rallyUnit == null)
            {
                return;
            }
            // If the player is already in this rally, a notice is shown instead of the rally
            // window.
            if (rallyUnit.CheckSelfInRally())
            {
                UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T1320_RallyIsSent), true);
                return;
            }
            UISystem.LoadWnd("WndForm_Rally", true, ModuleQueryAdapter.GetRallyData());
        }
        public void CancelRally(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            RallyUnit rallyUnit = targetUnit as RallyUnit;
            if (rallyUnit == null)
            {
                return;
            }
            // Only the rally leader gets the rally window. Anyone else gets no response.
            if (rallyUnit.CheckSelfRallyLeader())
            {
                UISystem.LoadWnd("WndForm_Rally", true, ModuleQueryAdapter.GetRallyData());
            }
        }
        public void BackSelectScout(ulong serial)
        {
            IUnit targetUnit = World.UnitRoot.GetUnit(serial);
            if (targetUnit == null)
            {
                return;
            }
            ScoutUnit scoutUnit = targetUnit as ScoutUnit;
            if (scoutUnit == null)
            {
                return;
            }
            touchToNetworkEvent.ScoutBack(scoutUnit);
        }
        #endregion
        #region IHLODEventExtensionReceiver Method
        /// <summary>
        /// Only UI-group level changes count. LOD0 to LOD3 map to view modes, and any other level
        /// returns before anything is sent. Long distance opens the realm map at the camera's
        /// forward point, and every other mode closes it. The lobby, effect system and registered
        /// listeners are then told of the mode.
        /// </summary>
        public void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            if (group != HLODGroupType.UI)
            {
                return;
            }
            LobbyViewMode curMode = LobbyViewMode.Normal;
            switch (level)
            {
                case HLODLevel.LOD0:
                    curMode = LobbyViewMode.Normal;
                    break;
                case HLODLevel.LOD1:
                    curMode = LobbyViewMode.MiddleDistance_1;
                    break;
                case HLODLevel.LOD2:
                    curMode = LobbyViewMode.MiddleDistance_2;
                    break;
                case HLODLevel.LOD3:
                    curMode = LobbyViewMode.LongDistance;
                    break;
                default:
                    return;
            }
            if (curMode == LobbyViewMode.LongDistance)
            {
                UISystem.LoadWnd("WndForm_RealmMap",
                                 true,
                                 ModuleQueryAdapter.GenUIRealmMapData(World.cameraController.GetCameraForwardAtY()));
            }
            else
            {
                UISystem.CloseUI("WndForm_RealmMap");
            }
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.ChangeLobbyViewMode, curMode);
            EffectSystem.SetCurLobbyViewMode(curMode);
            UISystem.SendRegisterUIEvent(UIEventID.OnChangeViewMode);
        }
        /// <summary>
        /// Scale changes are received but have no effect.
        /// </summary>
        public void OnHLODScaleChange(float scaleFactor)
        {
        }
        #endregion
        /// <summary>
        /// Looks up the wine in its table and emits one particle per nonzero buff, so a wine yields
        /// one or two. A missing row or two zero buffs emit nothing.
        /// </summary>
        void EmitWineEffect(UnityEngine.Vector3 givenPos, uint wineId)
        {
            GameEngine.Data.Client.MapBuffWineSource wineData = FormSystem.Table.MapBuffWineTable.GetData(wineId);
            if (wineData == null || (wineData.Buff1 == 0 && wineData.Buff2 == 0))
            {
                return;
            }
            UnityEngine.Vector3 uIPosition = ConvertCityWorldPosToUICamWorldPosition(givenPos);
            var items = new List<UIParticleEmitData>();
            var wineType = UIParticleEmitData.UIParticleTpye.Wine;
            if (wineData.Buff1 != 0)
            {
                var wine1 = new UIParticleEmitData(wineType, uIPosition, 1);
                wine1.Param = wineData.Buff1;
                items.Add(wine1);
            }
            if (wineData.Buff2 != 0)
            {
                var wine2 = new UIParticleEmitData(wineType, uIPosition, 1);
                wine2.Param = wineData.Buff2;
                items.Add(wine2);
            }
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.UpdateWineEmit, new UIParticleEmitDatas(items));
        }

        //为了性能跳过双相机矩阵空间的转回
        UnityEngine.Vector3 ConvertCityWorldPosToUICamWorldPosition(UnityEngine.Vector3 worldPosition)
        {
            // Projects through the main camera to screen space, then back out through the GUI
            // camera. The result sits in the UI camera's world space with z set to 0.
            var screenPos = _worldMainCamera.WorldToScreenPoint(worldPosition);
            var worldPos = UISystem.GetGUICamera().ScreenToWorldPoint(screenPos);
            worldPos = new UnityEngine.Vector3(worldPos.x, worldPos.y, 0);
            return worldPos;
        }
        /// <summary>
        /// Converts the NPC's world position to a point under the UI root and emits a single item
        /// particle there, using the reused buffer.
        /// </summary>
        void EmitGetNpcRewardEffect(UnityEngine.Vector3 npcWorldPos)
        {
            UnityEngine.RectTransform rectTransform = UISystem.GetRootRectTransform();
            UnityEngine.Vector2 uIScreenPosition = UIUtility.WorldToUIScreenPosition(_worldMainCamera, rectTransform, npcWorldPos);
            _uIParticleEmitDatas.Clear();
            _uIParticleEmitDatas.Add(new UIParticleEmitData(UIParticleEmitData.UIParticleTpye.GetItem, uIScreenPosition, 1));
            UISystem.ParticleEmit(_uIParticleEmitDatas);
        }
    }
}
