/*
 * Runs the zone battle scene. It schedules its components to load as one group, and the load
 * callbacks keep the components it calls later. On entry it decides from the transit data whether
 * this is a quest stage. Protobuf handlers create, replace or remove troop, NPC and castle units
 * through UnitPool and UnitRoot; in a quest stage NPCs are built as troops and the river and
 * climate lookups are bypassed. UpdateIsRun switches the battle on or off, and StageEnd waits for
 * troop death animations before showing the result window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using TeachingSystem;
using Game.Protobuf.Types;
using UIFramework;
using BRASANO.Game.Map;
using BRASANO.Game.Camera;
using BRASANO.Game.HUD;
namespace BRASANO.Game.Zone
{
    public class ZoneEntry : GameBaseEntry
    {
        // 标记阶段信息
        private bool _isRunning = false;
        private ZoneMarkController zoneMarkController;
        /// <summary> 场景加载分组标识 </summary>
        private const string ENTRY_LOAD_GROUP = "ZoneEntry";

        /// <summary> 对外提供接口 是否在运行战场阶段 </summary>
        public bool IsRunning { get { return _isRunning; } }
        
        /// <summary> 是否是关卡 </summary>
        public bool IsQuestStage { get { return _IsQuestStage; } }
        /// <summary> 教学</summary>
        private ZoneTeachController _teachController = null;

        /// <summary>
        /// Set by the load callback; UpdateIsRun uses it without a null check, so the selection
        /// component must have loaded before the battle is started or stopped.
        /// </summary>
        private WorldUnitSelectionController _selectionController = null;
        /// <summary>
        /// Serials of NPCs created as NpcUnit, appended in creation order; nothing in this class
        /// removes entries.
        /// </summary>
        private List<ulong> _npcSerialOrderList = new List<ulong>();
        /// <summary>
        /// Reused buffer filled by GetStageUnits; callers get this same instance back, not a copy.
        /// </summary>
        private List<IUnit> _stageUnitList = new List<IUnit>();
        private bool _IsQuestStage = false;
        /// <summary>
        /// One shared instance that GetTroopTipData overwrites on every call.
        /// </summary>
        private TroopTipData _troopTipData = new TroopTipData();
        /// <summary>
        /// Each callback stores the loaded component in the field that later calls read. Components
        /// without a callback are only loaded here and are not referenced again by this class.
        /// </summary>
        protected override void LoadEntryElement()
        {
            ScheduleLoadEntryComponentAsync<ZoneCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.ZoneCameraController, (obj) => { _cameraController = obj;});
            ScheduleLoadEntryComponentAsync<UnitPool>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitPool, (obj) => { _unitPool = obj;});
            ScheduleLoadEntryComponentAsync<UnitRoot>(ENTRY_LOAD_GROUP, GameEntryComponentType.UnitRoot, (obj) => { ResetUnitRootData(obj);});
            ScheduleLoadEntryComponentAsync<ZoneMessageHandler>(ENTRY_LOAD_GROUP, GameEntryComponentType.ZoneMessageHandler);
            ScheduleLoadEntryComponentAsync<TroopTrailLineController>(ENTRY_LOAD_GROUP, GameEntryComponentType.TroopTrailLineController);
            ScheduleLoadEntryComponentAsync<ZoneUIController>(ENTRY_LOAD_GROUP, GameEntryComponentType.ZoneUIController);
            ScheduleLoadEntryComponentAsync<ZoneMarkController>(ENTRY_LOAD_GROUP, GameEntryComponentType.ZoneMarkController,(obj)=>{zoneMarkController=obj;});
            ScheduleLoadEntryComponentAsync<WorldDecorationController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldDecorationController);
            ScheduleLoadEntryComponentAsync<WorldTouchUnitHintController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchUnitHintController);
            ScheduleLoadEntryComponentAsync<WorldTouchController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldTouchController);
            ScheduleLoadEntryComponentAsync<WorldUnitSelectionController>(ENTRY_LOAD_GROUP, GameEntryComponentType.WorldUnitSelectionController, (obj) =>
            {
                _selectionController = obj;
            });
            ScheduleLoadEntryComponentAsync<ZoneTeachController>(ENTRY_LOAD_GROUP, GameEntryComponentType.ZoneTeachController, (obj) =>
            {
                _teachController = obj;
            });
            StartLoadByGroup(ENTRY_LOAD_GROUP);
        }

        /// <summary>
        /// Reads cameraController.mainCamera, so the camera controller must already be available
        /// when the UnitRoot load callback runs.
        /// </summary>
        private void ResetUnitRootData(UnitRoot unitRoot)
        {
            _unitRoot = unitRoot;
            // 以 10x10 格子构建的网格, AOI根据范围裁剪可见区域
            unitRoot.ResetCameraData(cameraController.mainCamera, 100, 100, 10, 10);
        }

        protected override void HandleEntryComponentLoadEnd()
        {
            CommonUtility.Debug.Log("Handle Zone Entry Load End");
            // The flag is set before the base handler runs, so it is already off for whatever the
            // base does at load end.
            UnitRoot.AutoRecycle = false; // 战场中单位不进行范围淘汰
            base.HandleEntryComponentLoadEnd();
        }
        /// <summary> 进入战斗场景 </summary>
        public override async Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
        {
            // The quest flag is reset and then rebuilt from the transit data before loading
            // starts, so a previous entry's value never carries over. Any single
            // ToZoneCloseUIAndQuestStage operation in the list makes it true.
            _nowScene = enterSceneType;

            _IsQuestStage = false;
            foreach (SceneTransitData transitData in _transitDataList)
            {
                if (transitData.transitOperation == ScenTransitOperation.ToZoneCloseUIAndQuestStage)
                {
                    _IsQuestStage = true;
                }
            }

            // Loading is started, then the task resumes only once IsEnterProcessing turns false;
            // the returned value comes from GetEnterProcessPercent for this exit and enter pair.
            StartLoadProcess();
            await new WaitUntil(() =>
            {
                return !IsEnterProcessing;
            });
            return GetEnterProcessPercent(exitSceneType, enterSceneType);
        }

        private void OnDestroy()
        {
            UnitRoot?.Clear();
        }

        #region 来自protobuf的处理逻辑
        /// <summary>
        /// The unit type is checked before Detach, and removing an NPC fires the DefeatAnyNpc
        /// teaching event whatever the removal reason is. Only a Dead reason passes true as
        /// Detach's second argument.
        /// </summary>
        public void M2C_EntityDestroy(ulong entitySerial, EntityRemoveReason reason)
        {
            if (UnitRoot.GetUnit(entitySerial) is NpcUnit)
            {
                TeachSystem.TriggerLockActionEndEvent(TeachLockActionEndEvent.DefeatAnyNpc);
            }
            UnitRoot.Detach(entitySerial, reason == EntityRemoveReason.Dead, false);
        }

        /// <summary>
        /// The same Id is detached first, so one call serves both first creation and a refresh from
        /// a repeated message.
        /// </summary>
        public TroopUnit CreateOrUpdateTroop(TroopUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            TroopUnit troop = UnitPool.CreateUnit(info.Type) as TroopUnit;
            troop.Transform.gameObject.name = info.Name;
            troop.Init(info);
            info.SetIsQuestStage(_IsQuestStage);
            info.SetIsQuestStart(false);
            UnitRoot.Attach(troop);
            return troop;
        }

        /// <summary>
        /// In a quest stage the NPC info is converted and built as a troop, and the method returns
        /// null; callers must handle that null. Otherwise the NPC is named from its army setting Id
        /// and its serial is recorded in creation order.
        /// </summary>
        public NpcUnit CreateOrUpdateNpc(NpcUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            info.SetIsQuestStage(_IsQuestStage);
            if (_IsQuestStage)
            {
                TroopUnitInfo newInfo = UnitInfoFactory.ConvertNpcUnitInfoToTroopUnitInfo(info);
                newInfo.SetIsQuestStage(_IsQuestStage);
                newInfo.SetIsQuestStart(false);
                CreateOrUpdateTroop(newInfo);
                return null;
            }
            NpcUnit npc = UnitPool.CreateUnit(info.Type) as NpcUnit;
            npc.gameObject.name = $"Npc{info.ArmySetting.Id}";
            npc.Init(info);
            UnitRoot.Attach(npc);
            _npcSerialOrderList.Add(info.Id);
            return npc;
        }

        public CastleUnit CreateOrUpdateCastle(CastleUnitInfo info)
        {
            UnitRoot.Detach(info.Id, false, true);
            CastleUnit castle = UnitPool.CreateUnit(info.Type) as CastleUnit;
            castle.Transform.gameObject.name = info.Name;
            castle.Init(info);
            UnitRoot.Attach(castle);
            return castle;
        }
        #endregion


        /// <summary>
        /// Quest stages skip the map lookup: no position counts as river.
        /// </summary>
        public override bool IsPositionOnRiver(Vector3 position)
        {
            if (IsQuestStage)
            {
                return false;
            }
            return base.IsPositionOnRiver(position);
        }

        /// <summary>
        /// Quest stages skip the map lookup and report climate 0 for every position.
        /// </summary>
        public override uint GetClimateByPos(Vector3 position)
        {
            if (IsQuestStage)
            {
                return 0;
            }
            return base.GetClimateByPos(position);
        }

        /// <summary>
        /// Runs the same steps on start and stop: selection is cleared, the HUD is told the stage
        /// units' war state, and the army list window is closed. Location markers are hidden only
        /// when the battle starts; stopping leaves them as they are.
        /// </summary>
        public void UpdateIsRun(bool isRun)
        {
            _isRunning = isRun;
            _selectionController.ClearSelectUnits();
            WorldHUDManager.UpdateIsZoneWarring(GetStageUnits() ,isRun);
            UISystem.CloseUI("WndForm_BuildArmy_List");//战斗开始关闭调整部队界面
            if (isRun)
            {
                zoneMarkController.CloseAllMarker();
            }
        }

        private Coroutine _stageEndRoutine = null;
        /// <summary>
        /// The non-null routine field blocks a second call from starting another coroutine until
        /// the running one finishes and resets it.
        /// </summary>
        public void StageEnd( ZoneStageEndData data )
        {
            if (_stageEndRoutine == null)
            {
                _stageEndRoutine = StartCoroutine(_StageEndRoutine(data));
            }
        }

        /// <summary>
        /// Polls once per frame and continues only when no troop among the stage units is playing
        /// its death animation. Non-troop units are ignored. Example: three troops with one still
        /// dying yields each frame until that one finishes.
        /// </summary>
        IEnumerator _StageEndRoutine(ZoneStageEndData data)
        {
            // This is the shared _stageUnitList, so a GetStageUnits call made while waiting (for
            // example from UpdateIsRun) rebuilds the list being polled.
            List<IUnit> all = GetStageUnits();
            while (true)
            {
                bool bReady = true;
                foreach (IUnit each in all)
                {
                    TroopUnit troop = each as TroopUnit;
                    if (troop == null)
                    {
                        continue;
                    }
                    if (troop.IsDeadAnim)
                    {
                        bReady = false;
                        break;
                    }
                }
                if(bReady)
                {
                    break;
                }
                yield return null;
            }

            // 更新运行状态
            _isRunning = false;
            data.Notify( (int)Main_ModuleNotifyEvent.StageEnd );
            UISystem.LoadWnd("WndForm_QuestBattleResult", true, data.Data );
            // The shared unit buffer is emptied, and the field is cleared last so that a later
            // StageEnd can start again.
            _stageUnitList.Clear();
            _stageEndRoutine = null;
        }

        /// <summary>
        /// Rebuilds the shared list, troops first and then NPCs, from the module's zone info lists.
        /// Null lists are skipped, and infos whose serial has no unit in UnitRoot are left out.
        /// </summary>
        private List<IUnit> GetStageUnits()
        {
            _stageUnitList.Clear();
            List<TroopUnitInfo> troopInfoList = ModuleQueryAdapter.GetZoneTroopInfos();
            if (troopInfoList != null)
            {
                foreach (TroopUnitInfo troopInfo in troopInfoList)
                {
                    var serial = troopInfo.Id;
                    var unit = UnitRoot.GetUnit(serial);
                    if (unit != null)
                    {
                        _stageUnitList.Add(unit);
                    }
                }
            }
            List<NpcUnitInfo> npcInfoList = ModuleQueryAdapter.GetZoneNpcInfos();
            if (npcInfoList != null)
            {
                foreach (NpcUnitInfo npcInfo in npcInfoList)
                {
                    var serial = npcInfo.Id;
                    var unit = UnitRoot.GetUnit(serial);
                    if (unit != null)
                    {
                        _stageUnitList.Add(unit);
                    }
                }
            }
            return _stageUnitList;
        }

        /// <summary>
        /// 通过部队顺序编号获取HUD上对应的功能按钮
        /// </summary>
        public void GetTroopHUDFuncButtonByCallback(int no, TroopFuncType funcType, Action<bool, Vector2, RectTransform> callback)
        {
            List<TroopUnitInfo> troopInfoList = ModuleQueryAdapter.GetZoneTroopInfos();
            if (troopInfoList == null)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            if (no <= 0 || no > troopInfoList.Count)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            int index = no - 1;
            WorldHUDManager.GetTroopFuncHUDButtonByCallback(troopInfoList[index].Id, funcType, (RectTransform rect) =>
            {
                HandleGetRect(rect, callback);
            });
        }
        /// <summary>
        /// Turns the HUD button's world position into coordinates in the UI root using the zone
        /// main camera; a null rect reports failure with a zero position.
        /// </summary>
        private void HandleGetRect(RectTransform rect, Action<bool, Vector2, RectTransform> callback)
        {
            if (rect == null)
            {
                callback?.Invoke(false, Vector2.zero, null);
                return;
            }
            Vector2 uiPos = UIUtility.WorldToUIScreenPosition(_cameraController.mainCamera, UISystem.GetRootRectTransform(), rect.position);
            callback?.Invoke(true, uiPos, rect);
        }

        public void OnDrawGizmosSelected()
        {
        }

        /// <summary>
        /// Converts the unit's world position to UI root coordinates and writes it into the shared
        /// tip object. A caller that keeps the returned object sees it change on the next call.
        /// </summary>
        public TroopTipData GetTroopTipData(IUnitInfo unitInfo)
        {
            UnityEngine.Camera cam = cameraController.mainCamera;
            Vector3 hudWorldPos = unitInfo.Position;
            Vector2 uiPos = UIUtility.WorldToUIScreenPosition(cam, UISystem.GetRootRectTransform(), hudWorldPos);
            _troopTipData.Update(unitInfo.Id, uiPos);
            return _troopTipData;
        }
        /// <summary>
        /// Each teaching helper does nothing until the teach controller has been loaded and stored
        /// by its load callback.
        /// </summary>
        public void SetFinger(Vector3 startPosition, Vector3 endPosition, float duration)
        {
            if (_teachController == null)
            {
                return;
            }
            _teachController.SetFinger(startPosition, endPosition, duration);
        }

        public void CloseFinger()
        {
            if (_teachController == null)
            {
                return;
            }
            _teachController.CloseFinger();
        }

        public void SetCircle(Vector3 position, float scale)
        {
            if (_teachController == null)
            {
                return;
            }
            _teachController.SetCircle(position, scale);
        }

        public void CloseCircle()
        {
            if (_teachController == null)
            {
                return;
            }
            _teachController.CloseCircle();
        }
    }
}
