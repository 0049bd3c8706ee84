/*
 * Creates avatar units in batches and cycles them through sprite updates, handing each finished
 * unit to the controller that asked for it. A controller registered through AddCreateQueue gets a
 * fresh create id, which is queued and recorded in three dictionaries kept in step: its
 * controller, the units it needs, and the units received so far. Each LateUpdate first reloads the
 * FPS-based performance profile and then calls DoCreateUnit for a capped number of queued ids.
 * Units are reported back through ReceiveUnitCreated, which adds them to _avatarUnitList. Each
 * Update walks that list round-robin under per-frame caps and drops units flagged for recycling.
 * The static entry points go through the single instance set in DoSystemInit.
 */
using System.Collections.Generic;
using UnityEngine;
using CommonUtility;
using ClientSystem;
using System;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 管理遊戲中產生出來的所有單位
    /// </summary>
    public class AvatarUnitManager : ISubClientSystem
    {
        /// <summary>
        /// 紀錄目前生成到哪個號碼
        /// </summary>
        private ulong _createId;

        /// <summary>
        /// Set only in DoSystemInit; every static wrapper except NowAvatarCount and the pure
        /// pass-throughs to AvatarLoaderAdapt dereferences it, so calling them before
        /// initialisation throws NullReferenceException.
        /// </summary>
        private static AvatarUnitManager _instance;

        /// <summary>
        /// Get目前所有avatar的數量
        /// </summary>
        public static int NowAvatarCount
        {
            get
            {
                if (_instance == null) return 0;
                if (_instance._avatarUnitList == null) return 0;
                return _instance._avatarUnitList.Count;
            }
        }

        /// <summary>
        /// Key是CreateId, Value是需要被生成的controller
        /// </summary>
        private Dictionary<ulong, IAvatarController> _createIdToController = new Dictionary<ulong, IAvatarController>();

        /// <summary>
        /// Key是CreateId,Value是controller需要產生多少的數量
        /// </summary>
        private Dictionary<ulong, int> _createIdToNeedCreateUnitCount = new Dictionary<ulong, int>();

        /// <summary>
        /// Key是CreateId, Value是controller已經產生了多少的數量
        /// </summary>
        private Dictionary<ulong, int> _createIdToCreatedUnitCount = new Dictionary<ulong, int>();

        /// <summary>
        /// 接受controller生成指令的queue
        /// </summary>
        private Queue<ulong> _processCreateIdQueue = new Queue<ulong>();

        #region performance setting

        /// <summary>
        /// Stays null until EnterFlow sees AllInitDone; until then UpdatePerformanceProfile does
        /// nothing and the field defaults apply (10 creations, 0 for the other limits).
        /// </summary>
        private ClientSystem.FPSPerformanceProfileGroup<PerformanceProfile> _performanceProfileGroup;

        /// <summary>
        /// 單幀最大生成數量
        /// </summary>
        private int _maxCreatingUnitsPerFrame = 10;

        /// <summary>
        /// 接下來要進行 sprite 更新的 avatar 在 _avatarUnitList 的 index；
        /// 下一 frame 將以此作為起始點來遍歷 _avatarUnitList 的元素進行更新。
        /// </summary>
        private int _nextUpdatingUnitIndex;

        /// <summary>
        /// 單幀最大進行 avatar 單位更新的數量
        /// </summary>
        private int _maxNumOfUnitsToBeUpdatedPerFrame;

        /// <summary>
        /// 單幀最大進行 sprite 更新的數量
        /// </summary>
        private int _maxNumOfUpdatedUnitsPerFrame;

        /// <summary>
        /// 單個 avatar 更新間須跳過的影格數量。<br/>
        /// Ex. 要每 3 frame 進行 update 的話，該值須設為 2。
        /// </summary>
        private int _skippingSpriteFrames;

        #endregion

        /// <summary>
        /// Holds every unit handed to a controller; units flagged for recycling stay here until
        /// Update reaches them and removes them.
        /// </summary>
        private readonly List<AvatarUnit> _avatarUnitList = new List<AvatarUnit>(1000);

        /// <summary>
        /// Every unit passed to ReceiveUnitCreated is reparented here, including ones that are
        /// recycled straight away.
        /// </summary>
        private Transform _avatarParentTrans;

        /// <summary>
        /// 處理有廠建立UnitController時的更新
        /// </summary>
        private void ProcessControllerCreateUnit()
        {
            // Counts DoCreateUnit calls, so the cap limits how many controllers start per frame,
            // not how many units.
            int createUnitCount = 0;
            while (_processCreateIdQueue.Count > 0)
            {
                ulong createId = _processCreateIdQueue.Dequeue();

                // An id missing from the dictionary was removed or replaced after it was queued;
                // it is dropped without counting toward the cap.
                if (_createIdToController.TryGetValue(createId, out var controller))
                {
                    if (controller == null)
                    {
                        RemoveCreateId(createId);
                        continue;
                    }
                    controller.DoCreateUnit(createId);
                    createUnitCount++;
                }
                
                // Checked after each dequeue, so at least one queued id is consumed per frame even
                // with a cap of 0; ids left over wait for the next LateUpdate.
                if (createUnitCount >= _maxCreatingUnitsPerFrame)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 加入產生Queue
        /// </summary>
        public static void AddCreateQueue(IAvatarController controller)
        {
            _instance.DoAddCreateQueue(controller);
        }

        /// <summary>
        /// 實際執行加入產生Queue
        /// </summary>
        private void DoAddCreateQueue(IAvatarController controller)
        {
            if (controller == null) return;
            // Clears the controller's previous id, so units still arriving for it find no mapping
            // and are recycled. The old id also stays in the queue and is skipped there.
            RemoveCreateId(controller.CreateId);
            
            // Ids start at 1 and only grow; 0 means the controller is not waiting for anything.
            _createId++;
            controller.SetCreateId(_createId);
            controller.Created = false;

            int needUpdateUnitCount = controller.GetNeedCreateUnitCount();
            // A controller needing no units is completed at once and never enters the dictionaries
            // or the queue.
            if(needUpdateUnitCount <= 0)
            {
                SetControllerCreated(controller);
                return;
            }
            
            // All three dictionaries must get the same key, because DoReceiveUnitCreated and
            // CheckCreatedById index the count dictionaries directly.
            _createIdToController.Add(_createId, controller);
            _createIdToNeedCreateUnitCount.Add(_createId, needUpdateUnitCount);
            _createIdToCreatedUnitCount.Add(_createId, 0);
            
            _processCreateIdQueue.Enqueue(_createId);
        }

        /// <summary>
        /// 移除創建Queue
        /// </summary>
        public static void RemoveCreateQueue(IAvatarController controller)
        {
            _instance.DoRemoveCreateQueue(controller);
        }

        private void DoRemoveCreateQueue(IAvatarController controller)
        {
            if (controller == null) return;
            RemoveCreateId(controller.CreateId);
            // Resetting to 0 makes the controller's later CreateId match no entry.
            controller.SetCreateId(0);
        }

        /// <summary>
        /// Removing a key that is absent does nothing, so this is safe to call for 0 or for ids
        /// that are already gone.
        /// </summary>
        private void RemoveCreateId(ulong id)
        {
            _createIdToController.Remove(id);
            _createIdToNeedCreateUnitCount.Remove(id);
            _createIdToCreatedUnitCount.Remove(id);
        }

        /// <summary>
        /// 接受unit生成的事件
        /// </summary>
        public static void ReceiveUnitCreated(AvatarUnit unit, ulong createdId, int index)
        {
            _instance.DoReceiveUnitCreated(unit, createdId, index);
        }

        private void DoReceiveUnitCreated(AvatarUnit unit, ulong createdId, int index)
        {
            unit.Transform.SetParent(_avatarParentTrans);
            bool hasController = _createIdToController.TryGetValue(createdId, out var controller);

            // No mapping means the id was removed or replaced while the unit was loading, so the
            // unit is given back instead of being used.
            if (!hasController)
            {
                AvatarLoaderAdapt.RecycleAvatarUnit(unit);
                return;
            }

            if (controller == null)
            {
                AvatarLoaderAdapt.RecycleAvatarUnit(unit);
                RemoveCreateId(createdId);
                return;
            }
            
            controller.HandleAvatarUnitCreated(unit, index);
            _avatarUnitList.Add(unit);

            // Once received reaches needed (for example 5 of 5), the id is cleared and the
            // controller is marked done, which lets its manager check whether all its controllers
            // are done.
            _createIdToCreatedUnitCount[createdId]++;
            if (CheckCreatedById(createdId))
            {
                RemoveCreateId(createdId);
                SetControllerCreated(controller);
            }
        }

        private bool CheckCreatedById(ulong createdId)
        {
            return _createIdToCreatedUnitCount[createdId] >= _createIdToNeedCreateUnitCount[createdId];
        }

        private void SetControllerCreated(IAvatarController controller)
        {
            controller.Created = true;
            controller.SetCreateId(0);
            // Called both after the last unit arrives and right away when zero units are needed.
            controller.Manager.CheckAllControllerCreated();
        }
        
        /// <summary>
        /// 拿取AvatarUnit，若沒有已經創建好的會產生新的物件
        /// </summary>
        public static void GetAvatarUnit(string avatarUnitDataName, ulong createId, int index)
        {
            _instance.DoGetAvatarUnit(avatarUnitDataName, createId, index);
        }

        private void DoGetAvatarUnit(string avatarUnitDataName, ulong createId, int index)
        {
            AvatarLoaderAdapt.GetAvatarUnit(avatarUnitDataName, createId, index);
        }
        
        /// <summary>
        /// 設置為可回收
        /// </summary>
        public static void RecycleAvatarUnit(AvatarUnit avatar)
        {
            _instance.DoRecycleAvatarUnit(avatar);
        }

        private void DoRecycleAvatarUnit(AvatarUnit avatar)
        {
            if (avatar == null)
            {
                return;
            }
            // Only flags the unit; Update removes it from _avatarUnitList and calls
            // InformIsRecycled when its pass reaches that index.
            avatar.SetToBeRecycled();
            AvatarLoaderAdapt.RecycleAvatarUnit(avatar);
        }
        
        /// <summary>
        /// AB正在Loading中時會暫時先中斷生成，等到Loading完成後重新呼叫函式
        /// 回傳 有null表示AvatarUnitData讀取失敗
        /// </summary>
        public static void LoadAvatarUnitDataByCallback(string assetName, Action<AvatarUnitData> callback = null)
        {
            AvatarLoaderAdapt.LoadAvatarUnitDataByCallback(assetName, callback);
        }
        
        protected override void DoSystemInit(object initData)
        {
            _instance = this;
            _avatarParentTrans = new GameObject("AvatarParentTrans").transform;
            _avatarParentTrans.SetParent(transform);
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
            // The profile group is read only at AllInitDone because some systems it depends on,
            // such as FpsSystem, initialise later.
            if (flow == ClientSystemFlow.AllInitDone)
            {
                // 有些 system 的初始化順序比較後面，例如 FpsSystem，故只對它們做初始化以外的設定
                _performanceProfileGroup = ClientSystem.GameConfig.FPSPerformanceSetting.GetProfileGroup<PerformanceProfile>(
                    ClientSystem.FPSPerformanceSetting.SystemType.AvatarUnitManager);
                LoadProfile(_performanceProfileGroup.DefaultProfile);
            }
        }

        /// <summary>
        /// 每個 frame 執行 sprite upate (在這邊 update 是指改變畫面上出現的 sprite，而非 Unity 的 Update())
        /// </summary>
        private void Update()
        {
            // createUnitCount counts units whose state is not NotUpdated; updatCountPerFrame
            // counts only those that actually changed sprite. Each has its own cap.
            int createUnitCount = 0;
            int updatCountPerFrame = 0;
            int maxIndex = _avatarUnitList.Count;

            // The list may have shrunk since the last frame, so an index past the end restarts the
            // pass at 0.
            if (_nextUpdatingUnitIndex >= maxIndex)
            {
                _nextUpdatingUnitIndex = 0;
            }

            for (int i = _nextUpdatingUnitIndex; i < maxIndex; i++)
            {
                AvatarUnit avatarUnit = _avatarUnitList[i];

                if (avatarUnit.IsGoingToBeRecycled)
                {
                    // After RemoveAt the next unit shifts into slot i, so i and maxIndex both step
                    // back to visit it. Removed units do not count toward either cap.
                    _avatarUnitList.RemoveAt(i);
                    i--;
                    maxIndex--;
                    avatarUnit.InformIsRecycled();
                    continue;
                }

                AvatarUnitSpriteState state = avatarUnit.UpdateAvatar(_skippingSpriteFrames);
                if (state != AvatarUnitSpriteState.NotUpdated)
                {
                    createUnitCount++;
                }
                if (state == AvatarUnitSpriteState.Updated)
                {
                    updatCountPerFrame++;
                }

                // Reaching either cap saves the next index so the following frame continues there.
                // For example, 1000 units with processingFrames 4 give a cap of 250, so a full
                // pass takes about four frames.
                if (createUnitCount >= _maxNumOfUnitsToBeUpdatedPerFrame
                    || updatCountPerFrame >= _maxNumOfUpdatedUnitsPerFrame)
                {
                    _nextUpdatingUnitIndex = i + 1;
                    return;
                }
            }

            // A pass that reached the end without hitting a cap starts from the beginning next
            // frame.
            _nextUpdatingUnitIndex = 0;
        }
        
        /// <summary>
        /// 每個幀執行
        /// </summary>
        private void LateUpdate()
        {
            // The profile is reloaded before creating so this frame's creation cap follows the
            // current FPS.
            UpdatePerformanceProfile();
            ProcessControllerCreateUnit();
        }

        public static void PreloadData(bool isEditorMode = false)
        {
            AvatarLoaderAdapt.PreloadData(isEditorMode);
        }

        public static void SetAvatarQuality(AvatarQualityType qualityType)
        {
            AvatarLoaderAdapt.SetAvatarQuality(qualityType);
        }

        /// <summary>
        /// 更新當前狀態要使用的性能設定
        /// </summary>
        private void UpdatePerformanceProfile()
        {
            if (_performanceProfileGroup == null)
            {
                return;
            }

            var fps = FpsSystem.Fps;
            // Runs every LateUpdate, so every limit follows FpsSystem.Fps frame by frame.
            LoadProfile(_performanceProfileGroup.GetProfile(fps));
        }

        /// <summary>
        /// 讀取性能設定
        /// </summary>
        private void LoadProfile(PerformanceProfile profile)
        {
            profile.Deconstruct(out var maxCreatingUnitsPerFrame, out var processingFrames,
                out var maxNumOfUpdatedUnitsPerFrame, out var skippingSpriteFrames);
            _maxCreatingUnitsPerFrame = maxCreatingUnitsPerFrame;
            _maxNumOfUpdatedUnitsPerFrame = maxNumOfUpdatedUnitsPerFrame;
            _skippingSpriteFrames = skippingSpriteFrames;

            // Integer division by the unit count at load time: with 7 units and processingFrames 4
            // the cap is 1; with fewer units than processingFrames it is 0, and Update then stops
            // after the first unit it counts.
            _maxNumOfUnitsToBeUpdatedPerFrame = _avatarUnitList.Count / processingFrames;
        }

        /// <summary>
        /// Serialized per-FPS tuning values; Deconstruct returns them in the order LoadProfile
        /// reads them.
        /// </summary>
        [Serializable]
        public class PerformanceProfile : FPSPerformanceProfileBase
        {
            [Tooltip("一個 frame 最多生成的 avatar unit 的數量")] [Min(0)] [SerializeField]
            private int _maxCreatingUnitsPerFrame;

            [Min(1)] [SerializeField] [Tooltip("將所有 avatar 平均分散到數個 frame 中處理")]
            private int _processingFrames;

            [Tooltip("每個 frame 最多可以更新 sprite 的 avatar unit 的數量，當這 frame 的更新數量達到這個值時，就將剩下的放到下一 frame 處理")] [Min(0)] [SerializeField]
            private int _maxNumOfUpdatedUnitsPerFrame;

            [Tooltip("avatar 要跳過的影格數")] [Min(0)] [SerializeField]
            private int _skippingSpriteFrames;

            public int MaxCreatingUnitsPerFrame => _maxCreatingUnitsPerFrame;

            public int ProcessingFrames => _processingFrames;

            public int MaxNumOfUpdatedUnitsPerFrame => _maxNumOfUpdatedUnitsPerFrame;

            public int SkippingSpriteFrames => _skippingSpriteFrames;

            public void Deconstruct(out int maxCreatingUnitsPerFrame, out int processingFrames,
                out int maxNumOfUpdatedUnitsPerFrame, out int skippingSpriteFrames)
            {
                maxCreatingUnitsPerFrame = _maxCreatingUnitsPerFrame;
                processingFrames = _processingFrames;
                maxNumOfUpdatedUnitsPerFrame = _maxNumOfUpdatedUnitsPerFrame;
                skippingSpriteFrames = _skippingSpriteFrames;
            }

            public override bool TryInitialize()
            {
                // processingFrames is the divisor in LoadProfile, so values below 1 are reported
                // as an error and fail initialisation.
                if (_processingFrames < 1)
                {
                    CommonUtility.Debug.LogError("Processing Frames 的值不能小於 1");
                    return false;
                }

                return true;
            }
        }
    }
}
