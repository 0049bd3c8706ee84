/*
 * Turns Lean Touch finger input into block events and troop moves on the PVP map. InitByEntry gets
 * the camera controller and subscribes to LeanTouch's static finger events. InitBlock creates the
 * four UnityEvents, subscribes each ally block to them, and leaves enemy blocks unsubscribed and
 * non-interactable. Finger down, set and up fill the shared _touchInfo with raycast-hit blocks and
 * the point on the ground, then raise the events. On release, ChangeTroopLocation moves the troop
 * and reports the move. Locations 1 to 8 map to AllyBlocks and higher locations to EnemyBlocks.
 */
using BRASANO.Game.Map;
using BRASANO.Framework.Camera;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace BRASANO.Game.PVP
{
    public class PVPMapBlockController : MonoBehaviour, IGameEntryComponent
    {
        // 我方与敌方 Unit 站位图
        public GameObject AllyRoot;
        public GameObject EnemyRoot;

        // 不建議用到
        public List<PVPMapBlock> AllyBlocks;
        public List<PVPMapBlock> EnemyBlocks;

        // 觸碰的 Colliders 暫存
        private static RaycastHit[] s_hits = new RaycastHit[128];
        /// <summary>
        /// Reused by every raycast query, so its contents belong only to the most recent FindBlock
        /// or GetReleaseOnBlock call.
        /// </summary>
        private static List<PVPMapBlock> s_blockCachedList = new List<PVPMapBlock>();

        /// <summary>
        /// Unity needs a concrete Serializable subclass of a generic UnityEvent before it can
        /// serialize it.
        /// </summary>
        [Serializable]
        public class OnUnitDownAction : UnityEvent<PVPMapBlockTouchInfo> { }
        public OnUnitDownAction onUnitDown;

        [Serializable]
        public class OnUnitSetAction : UnityEvent<PVPMapBlockTouchInfo> { }
        public OnUnitSetAction onUnitSet;

        [Serializable]
        public class OnUnitUpAction : UnityEvent<PVPMapBlockTouchInfo> { }
        public OnUnitUpAction onUnitUp;

        [Serializable]
        public class OnUnitTapAction : UnityEvent<PVPMapBlockTouchInfo> { }
        public OnUnitTapAction onUnitTap;

        private CameraControllerBase _cameraController;

        // 點擊的相關資訊
        private PVPMapBlockTouchInfo _touchInfo;

        /// <summary>
        /// 可忽略屬性
        /// </summary>
        private PVPEntry World { get; set; }

        /// <summary>
        /// 綁定場景
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            // World stays null if the entry is not a PVPEntry, and SetTroopAssignable reads
            // World.MaxNumOfTroops.
            World = entry as PVPEntry;
            _cameraController = entry.GetEntryComponent<CameraControllerBase>();

            // Subscribing comes after the camera controller is fetched, because every finger
            // handler uses _cameraController.
            RegisterLeanTouchFunc();
        }

        /// <summary>
        /// 移除释放
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            // The LeanTouch events are static, so without this they would keep calling this
            // component.
            RemoveLeanTouchFunc();

            if (callback != null)
            {
                callback(this);
            }
        }

        /// <summary>
        /// 註冊觸碰事件
        /// </summary>
        private void RegisterLeanTouchFunc()
        {
            Lean.Touch.LeanTouch.OnFingerDown += OnFingerDown;
            Lean.Touch.LeanTouch.OnFingerUp += OnFingerUp;
            Lean.Touch.LeanTouch.OnFingerSet += OnFingerSet;
            Lean.Touch.LeanTouch.OnGesture += OnGesture;
        }

        /// <summary>
        /// 移除觸碰事件
        /// </summary>
        private void RemoveLeanTouchFunc()
        {
            Lean.Touch.LeanTouch.OnFingerDown -= OnFingerDown;
            Lean.Touch.LeanTouch.OnFingerUp -= OnFingerUp;
            Lean.Touch.LeanTouch.OnFingerSet -= OnFingerSet;
            Lean.Touch.LeanTouch.OnGesture -= OnGesture;
        }

        /// <summary>
        /// 初始化區塊
        /// </summary>
        public void InitBlock()
        {
            // Creating new events drops any listeners added by an earlier InitBlock call. Before
            // InitBlock runs, the null-conditional invokes raise nothing.
            onUnitDown = new OnUnitDownAction();
            onUnitSet = new OnUnitSetAction();
            onUnitUp = new OnUnitUpAction();
            onUnitTap = new OnUnitTapAction();

            foreach (var block in AllyBlocks)
            {
                block.Init(true);
                RegisterActionByHandler(block);
            }

            // Enemy blocks are never added as listeners, so touches never reach them.
            foreach (var block in EnemyBlocks)
            {
                block.Init(false);
            }
        }

        public void Close()
        {
            // Only hides the roots; the touch subscriptions stay until ReleaseWithCallback.
            AllyRoot.SetActive(false);
            EnemyRoot.SetActive(false);
        }

        /// <summary>
        /// 綁定觸碰事件
        /// </summary>
        private void RegisterActionByHandler(IBlockTouchEventHandler eventHandler)
        {
            // Every ally block receives every event, and each block filters on StartBlock itself.
            onUnitDown.AddListener(eventHandler.OnUnitDown);
            onUnitSet.AddListener(eventHandler.OnUnitSet);
            onUnitUp.AddListener(eventHandler.OnUnitUp);
            onUnitTap.AddListener(eventHandler.OnUnitTap);
        }

        private void OnFingerDown(Lean.Touch.LeanFinger finger)
        {
            // Resetting first puts any previous start block back and turns camera input on again.
            ResetTouch();

            // A block interaction starts only for a single finger that is not over GUI; otherwise
            // StartBlock stays null and later moves are cancelled.
            if (!finger.StartedOverGui && !finger.IsOverGui && Lean.Touch.LeanTouch.Fingers.Count <= 1)
            {
                _touchInfo.CurrentPos = GetPositionAtY0(finger);
                _touchInfo.StartBlock = FindBlock(finger);
                _touchInfo.Finger = finger;
                onUnitDown?.Invoke(_touchInfo);
            }
        }
        private void OnFingerSet(Lean.Touch.LeanFinger finger)
        {
            // A GUI start, a second finger, or a touch with no start block cancels the drag
            // through ResetTouch.
            if (finger.StartedOverGui || Lean.Touch.LeanTouch.Fingers.Count > 1 || _touchInfo.StartBlock == null)
            {
                ResetTouch();
            }
            else
            {
                _touchInfo.TargetBlock = FindBlock(finger);
                _touchInfo.CurrentPos = GetPositionAtY0(finger);
                _touchInfo.Finger = finger;

                // Blocks the camera from panning while a block is being dragged.
                _cameraController.ignoreUseInput = true;
                onUnitSet?.Invoke(_touchInfo);
            }

            // Only an ally slot (No 8 or less) holding a unit moves its troop model with the
            // finger. After a cancel, StartBlock is null, so this is skipped.
            if (_touchInfo.IsDrawDrag && _touchInfo.StartBlock != null && _touchInfo.StartBlock.No <= 8 && _touchInfo.StartBlock.HasUnit)
            {
                UpdateUnitPosition(_touchInfo.StartBlock.GetUnit(), _touchInfo.CurrentPos);
            }
        }
        private void OnFingerUp(Lean.Touch.LeanFinger finger)
        {
            // The start block is excluded, so releasing over the starting slot gives another hit
            // block or null.
            _touchInfo.TargetBlock = GetReleaseOnBlock(finger, _touchInfo.StartBlock);
            _touchInfo.CurrentPos = GetPositionAtY0(finger);
            _touchInfo.Finger = finger;

            _cameraController.ignoreUseInput = true;

            // A tap that did not start over GUI raises onUnitTap and every other release raises
            // onUnitUp. The location change runs either way and returns early when there is no
            // start block.
            if (finger.Tap && !finger.StartedOverGui)
                onUnitTap?.Invoke(_touchInfo);
            else
                onUnitUp?.Invoke(_touchInfo);

            ChangeTroopLocation(_touchInfo.StartBlock, _touchInfo.TargetBlock);
            // ResetTouch calls Resume on the start block, which snaps the block back; the troop
            // has already been moved by ChangeTroopLocation.
            ResetTouch();
        }

        private void OnGesture(List<Lean.Touch.LeanFinger> fingers)
        {
        }

        private Vector3 GetPositionAtY0(Lean.Touch.LeanFinger finger)
        {
            float y = 0;
            Vector3 rayDir = finger.GetRay(_cameraController.mainCamera).direction;
            Vector3 pos = _cameraController.MainCameraTransform.position;
            // Intersects the finger ray's direction with the plane y = 0, starting from the camera
            // position. Example: camera at (0, 10, 0) and direction (0, -1, 1) give t = (0 - 10) /
            // -1 = 10, which yields (0, 0, 10).
            return new Vector3((y - pos.y) / rayDir.y * rayDir.x + pos.x, y, (y - pos.y) / rayDir.y * rayDir.z + pos.z);
        }

        private PVPMapBlock FindBlock(Lean.Touch.LeanFinger finger)
        {
            // Returns the first block in the hit array, in the order Physics returns hits, which
            // is not sorted by distance.
            RefreshBlockListCached(finger);

            if (s_blockCachedList.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < s_blockCachedList.Count; i++)
            {
                return s_blockCachedList[i];
            }
            return null;
        }

        private PVPMapBlock GetReleaseOnBlock(Lean.Touch.LeanFinger finger, PVPMapBlock startBlock)
        {
            RefreshBlockListCached(finger);

            if (s_blockCachedList.Count == 0)
            {
                return null;
            }

            for (int i = 0; i < s_blockCachedList.Count; i++)
            {
                var mapBlock = s_blockCachedList[i];

                if (mapBlock == startBlock)
                {
                    continue;
                }

                return mapBlock;
            }
            return null;
        }

        /// <summary>
        /// Clears the cache first, so a ray that hits nothing leaves it empty. Only colliders that
        /// have a PVPMapBlock on their own GameObject count.
        /// </summary>
        private void RefreshBlockListCached(Lean.Touch.LeanFinger finger)
        {
            s_blockCachedList.Clear();
            int count = Physics.RaycastNonAlloc(finger.GetRay(_cameraController.mainCamera), s_hits);

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    var mapBlock = s_hits[i].collider.GetComponent<PVPMapBlock>();
                    if (mapBlock != null)
                    {
                        s_blockCachedList.Add(mapBlock);
                    }
                }
            }
        }

        private void ResetTouch()
        {
            _cameraController.ignoreUseInput = false;

            if (_touchInfo.StartBlock != null)
                _touchInfo.StartBlock.Resume();

            _touchInfo.Clear();
        }

        /// <summary>
        /// 設置部隊與顯示位置的關聯
        /// </summary>
        public void LinkTroopUnit(uint location, TroopUnit unit)
        {
            // Out-of-range locations give null, so the call does nothing.
            PVPMapBlock block = GetMapBlock(location);
            if (block != null)
            {
                block.LinkUnit(unit);
            }
        }

        /// <summary>
        /// 解除部隊與顯示位置的關聯
        /// </summary>
        public void UnlinkTroopUnit(uint location)
        {
            PVPMapBlock block = GetMapBlock(location);
            if (block != null)
            {
                block.UnlinkUnit();
            }
        }
        
        /// <summary>
        /// 獲取部隊
        /// </summary>
        public TroopUnit GetTroopUint(uint location)
        {
            var block = GetMapBlock(location);

            if (block != null && block.HasUnit)
            {
                return block.GetUnit();
            }

            return null;
        }

        /// <summary>
        /// 改變部隊位置
        /// </summary>
        /// <param name="startBlock"></param>
        /// <param name="targetBlock"></param>
        private void ChangeTroopLocation(PVPMapBlock startBlock, PVPMapBlock targetBlock)
        {
            // Only ally slots that hold a unit can be moved.
            if (startBlock == null || startBlock.No > 8 || !startBlock.HasUnit)
                return;

            TroopUnit troopUnit = startBlock.GetUnit();

            // Example: dropping slot 2's troop on empty slot 5 places it at slot 5's OriPosition
            // and reports (2, 5). Dropping it on an occupied slot, an enemy slot or nothing
            // returns it to slot 2. Block links are not changed here.
            if (targetBlock != null && targetBlock.No <= 8 && !targetBlock.HasUnit)
            {
                UpdateUnitPosition(troopUnit, targetBlock.OriPosition);
                ModuleQueryAdapter.ChangePVPClientTroopLocation((uint)startBlock.No, (uint)targetBlock.No);
            }
            else
            {
                UpdateUnitPosition(troopUnit, startBlock.OriPosition);
            }
        }

        /// <summary>
        /// 更新部队位置
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="targetPos"></param>
        private void UpdateUnitPosition(TroopUnit unit, Vector3 targetPos)
        {
            // Both the troop's info and its transform get the same position, so the two stay in
            // step.
            unit.Info.UpdatePosition(targetPos);
            unit.Transform.position = targetPos;
        }

        /// <summary>
        /// 取得區塊
        /// </summary>
        private PVPMapBlock GetMapBlock(uint location)
        {
            int id = 8;
            List<PVPMapBlock> list = location <= id ? AllyBlocks : EnemyBlocks;
            // Example: location 3 gives AllyBlocks[2] and location 10 gives EnemyBlocks[1].
            int index = (location <= id) ? (int)location - 1 : (int)location - id - 1;

            if (index >= list.Count)
                return null;
            return list[index];
        }

        /// <summary>
        /// 设定部队上限，控制加号显示
        /// </summary>
        public void SetTroopAssignable(int troopNum)
        {
            // Example: with a maximum of 5 troops, 5 troops turn empty ally slots to Full mode,
            // and 4 troops show the plus.
            bool isFull = troopNum >= World.MaxNumOfTroops;
            // 目前暫定我方部隊才需設置部隊上限，敵方部隊暫不設置
            foreach (var block in AllyBlocks)
                block.SetPlusVisible(isFull);
        }
    }
}
