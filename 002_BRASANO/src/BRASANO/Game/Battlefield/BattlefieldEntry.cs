/*
 * Sets up the battlefield scene by scheduling a group of entry components for loading, keeping
 * references to the camera controller, unit pool, unit root, mark controller and selection
 * controller as each one arrives. Server-driven calls then build units through the pool and
 * register them in the unit root, replacing any earlier unit with the same id for troops, cities,
 * HQs and castles. When a stage ends, a coroutine waits for troop death animations to finish
 * before marking the zone stopped, notifying the caller and opening the result window. HUD and tip
 * helpers convert world positions to UI screen positions with the main camera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BRASANO.Game.Map;
using System;
using BRASANO.Game.Camera;
using Newtonsoft.Json;
using TMPro;
using Game.Protobuf.Types;
using BRASANO.Game.HUD;
using BRASANO.Game.Zone;

namespace BRASANO.Game.Battlefield
{
    public class BattlefieldEntry : GameBaseEntry
    {
        /// <summary>
        /// Every component below is scheduled under this group name, and StartLoadByGroup uses the
        /// same name to start them together.
        /// </summary>
        private const string ENTRY_LOAD_GROUP = "BattlefieldEntry";

        /// <summary>
        /// Set through SetZoneRunning and cleared by the stage end coroutine once death animations
        /// are done.
        /// </summary>
        private bool _isRunning;
        public bool IsRunning => _isRunning;

        private BattlefieldMarkController battlefieldMarkController;
        private Map.WorldUnitSelectionController _selectionController;

        protected override void LoadEntryElement()
        {
            // Components scheduled with a callback have the loaded instance stored in a field;
            // those without one are only loaded as part of the group.
            ScheduleLoadEntryComponentAsync<BattlefieldCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.BattlefieldCameraController, (obj) =>
            {
                _cameraController = obj;
            });
            ScheduleLoadEntryComponentAsync<UnitPool>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitPool, (obj) =>
            {
                _unitPool = obj;
            });
            ScheduleLoadEntryComponentAsync<UnitRoot>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitRoot, (obj) =>
            {
                ResetUnitRootData(obj);
            });
            ScheduleLoadEntryComponentAsync<BattlefieldMessageHandler>(ENTRY_LOAD_GROUP, GameEntryComponentType.BattlefieldMessageHandler);
            ScheduleLoadEntryComponentAsync<TroopTrailLineController>(ENTRY_LOAD_GROUP, GameEntryComponentType.TroopTrailLineController);
            ScheduleLoadEntryComponentAsync<BattlefieldUIController>(ENTRY_LOAD_GROUP, GameEntryComponentType.BattlefieldUIController);
            ScheduleLoadEntryComponentAsync<BattlefieldMarkController>(ENTRY_LOAD_GROUP, GameEntryComponentType.BattlefieldMarkController, (obj) =>
            {
                this.battlefieldMarkController = obj;
            });
            ScheduleLoadEntryComponentAsync<WorldDecorationController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldDecorationController);
            ScheduleLoadEntryComponentAsync<WorldTouchUnitHintController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchUnitHintController);
            ScheduleLoadEntryComponentAsync<WorldTouchController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchController);
            ScheduleLoadEntryComponentAsync<WorldUnitSelectionController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldUnitSelectionController, (obj) =>
            {
                _selectionController = obj;
            });
            // Starts loading the group after every component has been scheduled into it.
            StartLoadByGroup(ENTRY_LOAD_GROUP);
        }

        /// <summary>
        /// Reads cameraController, so the camera controller must already be set when the unit
        /// root's load callback runs.
        /// </summary>
        private void ResetUnitRootData(UnitRoot unitRoot)
        {
            _unitRoot = unitRoot;
            unitRoot.ResetCameraData(cameraController.mainCamera, 100, 100, 10, 10);
        }

        protected override void HandleEntryComponentLoadEnd()
        {
            CommonUtility.Debug.Log("Handle Zone Entry Load End");

            // Turns off automatic recycling before the base end-of-load handling runs.
            UnitRoot.AutoRecycle = false;

            base.HandleEntryComponentLoadEnd();
        }

        void OnDestroy()
        {
            UnitRoot?.Clear();
        }

        #region M2C
        /// <summary>
        /// Checks the unit type before detaching it; only the Dead reason passes true as the second
        /// Detach argument.
        /// </summary>
        public void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            if (UnitRoot.GetUnit(entitySerial) is NpcUnit)
            {
                TeachingSystem.TeachSystem.TriggerLockActionEndEvent(TeachingSystem.TeachLockActionEndEvent.DefeatAnyNpc);
            }
            UnitRoot.Detach(entitySerial, reason == EntityRemoveReason.Dead, false);
        }

        /// <summary>
        /// Detaches any unit already registered under info.Id first, so a repeated id replaces the
        /// old troop instead of adding a second one; the pooled unit is cast with as, so info.Type
        /// must create a TroopUnit.
        /// </summary>
        public TroopUnit CreateOrUpdateTroop(TroopUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            var unit = UnitPool.CreateUnit(info.Type) as TroopUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);

            return unit;
        }

        /// <summary>
        /// Same replace-then-create flow as CreateOrUpdateTroop, for city units.
        /// </summary>
        public BattlefieldCityUnit CreateOrUpdateCity(BattlefieldCityUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            var unit = UnitPool.CreateUnit(info.Type) as BattlefieldCityUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public BattlefieldHQUnit CreateOrUpdateHQ(BattlefieldHQUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            var unit = UnitPool.CreateUnit(info.Type) as BattlefieldHQUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        /// <summary>
        /// Counts NPCs created so far per army setting id, used only to build distinct object
        /// names.
        /// </summary>
        private Dictionary<int, int> npcIdToCount = new Dictionary<int, int>();
        /// <summary>
        /// Unlike the create-or-update methods, does not detach an existing unit first. The name is
        /// Npc, the army setting id, then the per-id counter padded to four digits: for id 7 the
        /// first NPC is Npc70000 and the second Npc70001.
        /// </summary>
        public NpcUnit CreateNpc(NpcUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as NpcUnit;
            if (!npcIdToCount.ContainsKey(info.ArmySetting.Id))
            {
                npcIdToCount.Add(info.ArmySetting.Id, 0);
            }
            unit.Transform.gameObject.name = "Npc" + info.ArmySetting.Id.ToString() + npcIdToCount[info.ArmySetting.Id].ToString("D4");
            npcIdToCount[info.ArmySetting.Id]++;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        public CastleUnit CreateOrUpdateCastle(CastleUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            var unit = UnitPool.CreateUnit(info.Type) as CastleUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }

        /// <summary>
        /// Like CreateNpc, attaches without detaching an earlier unit of the same id.
        /// </summary>
        public RallyUnit CreateRally(RallyUnitInfo info)
        {
            var unit = UnitPool.CreateUnit(info.Type) as RallyUnit;
            unit.Transform.gameObject.name = info.Name;
            unit.Init(info);
            UnitRoot.Attach(unit);
            return unit;
        }
        #endregion

        public override bool IsPositionOnRiver(Vector3 position)
        {
            return base.IsPositionOnRiver(position);
        }

        public override uint GetClimateByPos(Vector3 position)
        {
            return base.GetClimateByPos(position);
        }

        public void SetZoneRunning(bool running)
        {
            _isRunning = running;
        }

        #region StageEnd

        Coroutine _stageEndRoutine;

        /// <summary>
        /// Ignores the call while a stage end routine is already running; the routine clears the
        /// handle at its end so a later stage can end again.
        /// </summary>
        public void StageEnd(ZoneStageEndData data)
        {
            if (_stageEndRoutine == null)
            {
                _stageEndRoutine = StartCoroutine(_StageEndRoutine(data));
            }
        }

        IEnumerator _StageEndRoutine(ZoneStageEndData data)
        {
            // Snapshot of the zone's troop and NPC units taken once; units created later are not
            // checked.
            var stageRoutineUnits = GetStageUnits();

            bool waitTroopKilledAnim = true;
            // Polls once per frame: each pass stops at the first troop still in its death
            // animation, and the loop ends on the first frame where none is, so even with no
            // troops it waits one frame.
            while (waitTroopKilledAnim)
            {
                waitTroopKilledAnim = false;
                foreach (var x in stageRoutineUnits)
                {
                    var troop = x as TroopUnit;
                    if (troop == null) {
                        continue;
                    }
                    if (troop.IsDeadAnim)
                    {
                        waitTroopKilledAnim = true;
                        break;
                    }
                }
                yield return null;
            }

            _isRunning = false;

            // 界面继续功能，(通知上层),(显示结算界面)
            data.Notify.Invoke((int)Main_ModuleNotifyEvent.StageEnd);
            UIFramework.UISystem.LoadWnd("WndForm_QuestBattleResult", true, data.Data);
            // Empties the shared list returned by GetStageUnits, which is the same list iterated
            // above.
            _stageUnitList.Clear();
            _stageEndRoutine = null;
            yield break;
        }

        private List<IUnit> _stageUnitList = new List<IUnit>();
        /// <summary>
        /// Fills and returns the reused _stageUnitList rather than a new list, so each call clears
        /// what an earlier caller holds. Null info lists and ids with no unit in the root are
        /// skipped.
        /// </summary>
        private List<IUnit> GetStageUnits()
        {
            _stageUnitList.Clear();
            var troopInfos = ModuleQueryAdapter.GetZoneTroopInfos();
            if (troopInfos != null)
            {
                foreach (var info in troopInfos)
                {
                    var unit = UnitRoot.GetUnit(info.Id);
                    if (unit != null)
                    {
                        _stageUnitList.Add(unit);
                    }
                }
            }
            var npcInfos = ModuleQueryAdapter.GetZoneNpcInfos();
            if (npcInfos != null)
            {
                foreach (var info in npcInfos)
                {
                    var unit = UnitRoot.GetUnit(info.Id);
                    if (unit != null)
                    {
                        _stageUnitList.Add(unit);
                    }
                }
            }
            return _stageUnitList;
        }

        #endregion
        /// <summary>
        /// no is a 1-based index into the zone troop list: with three troops, no=1 looks up
        /// list[0], and 0 or 4 reports failure. Every failure path invokes the callback with false,
        /// a zero vector and a null rect.
        /// </summary>
        public void GetTroopHUDFuncButtonByCallback(int no, TroopFuncType funcType, Action<bool, Vector2, RectTransform> callback)
        {
            var list = ModuleQueryAdapter.GetZoneTroopInfos();
            if (list == null)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            if (no <= 0 || no > list.Count)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            var index = no - 1;
            WorldHUDManager.GetTroopFuncHUDButtonByCallback(list[index].Id, funcType, (rect) =>
            {
                HandleGetRect(rect, callback);
            });
        }

        /// <summary>
        /// Converts the button's world position into a position under the UI root using the main
        /// camera, reporting false when no button was found.
        /// </summary>
        private void HandleGetRect(RectTransform rect, Action<bool, Vector2, RectTransform> callback)
        {
            if (rect == null)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            var screenPosition = UIUtility.WorldToUIScreenPosition(_cameraController.mainCamera, UIFramework.UISystem.GetRootRectTransform(), rect.position);
            callback?.Invoke(true, screenPosition, rect);
        }

        public void OnDrawGizmosSelected()
        {
        }

        List<ulong> _npcSerialOrderList = new List<ulong>();

        #region TIPS

        TroopTipData _troopTipData = new TroopTipData();

        /// <summary>
        /// Returns the same TroopTipData instance on every call, updated in place, so a caller
        /// keeping the result sees it change on the next call.
        /// </summary>
        public TroopTipData GetTroopTipData(IUnitInfo unitInfo)
        {
            var mainCamera = cameraController.mainCamera;
            var pos = unitInfo.Position;
            var screenPoint = UIUtility.WorldToUIScreenPosition(mainCamera, UIFramework.UISystem.GetRootRectTransform(), pos);
            _troopTipData.Update(unitInfo.Id, screenPoint);
            return _troopTipData;
        }

        #endregion
    }
}
