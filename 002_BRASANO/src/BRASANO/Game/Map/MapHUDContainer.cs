/*
 * Pools HUDs of several kinds in one container. It keeps a queue per HUD class name, plus a
 * per-name count in use and a per-name maximum, all registered in the constructor. HUDs enter
 * their queue through Alloc, leave through DequeueFromPool<U>, and are tied to a unit id by
 * AddHUDInfo<U>. DeleteHUDInfo returns each one to the queue of its runtime class. Entries in use
 * are kept in a linked list with an id-to-node dictionary, and ResumeNode marks a list position
 * that deletion moves forward.
 */
using System.Collections.Generic;
using BRASANO.Game.Extension;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapHUDContainer<T> where T : HUDBase
    {
        public struct CanvasInfo
        {
            public int canvasIndex;
            public T hud;
            public Transform hudTrans;
            public Transform unitTrans;
        }

        private Dictionary<ulong, LinkedListNode<CanvasInfo>> _idToHUDCanvasInfo = new Dictionary<ulong, LinkedListNode<CanvasInfo>>();
        private Dictionary<string, int> _typeTohudCount = new Dictionary<string, int>();
        private Dictionary<string, int> _typeTohudMaxCount = new Dictionary<string, int>();
        private Dictionary<string, Queue<T>> _typeTohudPool = new Dictionary<string, Queue<T>>();
        private LinkedListNode<CanvasInfo> _resumeNode;
        private LinkedList<CanvasInfo> _usingHUDCanvasInfo = new LinkedList<CanvasInfo>();

        public LinkedListNode<CanvasInfo> ResumeNode
        {
            get
            {
                if (_resumeNode != null)
                {
                    return _resumeNode;
                }

                return _usingHUDCanvasInfo.First;
            }
            set { _resumeNode = value; }
        }

        public MapHUDContainer()
        {
            _typeTohudCount = new Dictionary<string, int>();
            _typeTohudMaxCount = new Dictionary<string, int>();
            _typeTohudPool = new Dictionary<string, Queue<T>>();

            // Fourteen HUD class names are registered, each with count 0, an empty queue and a
            // maximum (TroopHUD 30, CastleHUD 20, CityHUD 10, ResourceHUD 50 and so on); nameof
            // gives the bare class name, matching the Type.Name lookups elsewhere.
            _typeTohudCount.Add(nameof(TroopHUD), 0);
            _typeTohudMaxCount.Add(nameof(TroopHUD), 30);
            _typeTohudPool.Add(nameof(TroopHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(CastleHUD), 0);
            _typeTohudMaxCount.Add(nameof(CastleHUD), 20);
            _typeTohudPool.Add(nameof(CastleHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(CityHUD), 0);
            _typeTohudMaxCount.Add(nameof(CityHUD), 10);
            _typeTohudPool.Add(nameof(CityHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(ResourceHUD), 0);
            _typeTohudMaxCount.Add(nameof(ResourceHUD), 50);
            _typeTohudPool.Add(nameof(ResourceHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(NpcHUD), 0);
            _typeTohudMaxCount.Add(nameof(NpcHUD), 50);
            _typeTohudPool.Add(nameof(NpcHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(FortressHUD), 0);
            _typeTohudMaxCount.Add(nameof(FortressHUD), 20);
            _typeTohudPool.Add(nameof(FortressHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(RallyHUD), 0);
            _typeTohudMaxCount.Add(nameof(RallyHUD), 20);
            _typeTohudPool.Add(nameof(RallyHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(ScoutHUD), 0);
            _typeTohudMaxCount.Add(nameof(ScoutHUD), 20);
            _typeTohudPool.Add(nameof(ScoutHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(ZoneTroopHUD), 0);
            _typeTohudMaxCount.Add(nameof(ZoneTroopHUD), 10);
            _typeTohudPool.Add(nameof(ZoneTroopHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(CollectHUD), 0);
            _typeTohudMaxCount.Add(nameof(CollectHUD), 50);
            _typeTohudPool.Add(nameof(CollectHUD), new Queue<T>());
            
            _typeTohudCount.Add(nameof(CaveHUD), 0);
            _typeTohudMaxCount.Add(nameof(CaveHUD), 50);
            _typeTohudPool.Add(nameof(CaveHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(BunkerHUD), 0);
            _typeTohudMaxCount.Add(nameof(BunkerHUD), 10);
            _typeTohudPool.Add(nameof(BunkerHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(PVPHUD), 0);
            _typeTohudMaxCount.Add(nameof(PVPHUD), 10);
            _typeTohudPool.Add(nameof(PVPHUD), new Queue<T>());

            _typeTohudCount.Add(nameof(GuildBuildingHUD), 0);
            _typeTohudMaxCount.Add(nameof(GuildBuildingHUD), 10);
            _typeTohudPool.Add(nameof(GuildBuildingHUD), new Queue<T>());
        }

        public void Alloc(int allocCount, Canvas pool, T prefab)
        {
            for (int index = 0; index < allocCount; ++index)
            {
                T hudTran = PerformanceSystem.InstantiateObj(prefab);
                hudTran.transform.SetParent(pool.transform, false);
                hudTran.gameObject.SetActive(false);
                // The queue is chosen by the instance's runtime class name, so a prefab whose
                // class is not registered throws KeyNotFoundException.
                _typeTohudPool[hudTran.GetType().Name].Enqueue(hudTran);
            }
        }

        public bool IsValidCount<U>()
        {
            return true;
        }

        public bool IsPoolEmpty<U>()
        {
            // Keyed by typeof(U).Name, so U must be exactly the pooled class:
            // IsPoolEmpty<TroopHUD>() reads the TroopHUD queue, while an unregistered name throws
            // KeyNotFoundException.
            return _typeTohudPool[typeof(U).Name].Count == 0;
        }

        public T DequeueFromPool<U>()
        {
            // Throws InvalidOperationException when that queue is empty, so check IsPoolEmpty<U>
            // first.
            return _typeTohudPool[typeof(U).Name].Dequeue();
        }

        public bool TryGetHUDInfoById(ulong unitId, out CanvasInfo? hudInfo)
        {
            LinkedListNode<CanvasInfo> node;
            bool result = _idToHUDCanvasInfo.TryGetValue(unitId, out node);
            // Returns a copy of the stored struct, or null for an unknown id.
            hudInfo = !ReferenceEquals(node, null) ? node.Value : null;
            return result;
        }

        public void AddHUDInfo<U>(ulong unitId, U hud, int canvasIndex = 0) where U : HUDBase
        {
            // The count key is the compile-time name of U, while DeleteHUDInfo queues by runtime
            // class, so the two agree only when U is the HUD's exact class.
            string huTypeName = typeof(U).Name;
            CanvasInfo info = new CanvasInfo();
            info.canvasIndex = canvasIndex;
            // The as cast yields null if the HUD is not a T; unitTrans is not filled here and
            // keeps its default null.
            info.hud = hud as T;
            info.hudTrans = hud.transform;
            // An unknown name is logged and given a count entry starting at 0, so the increment
            // below makes it 1; no queue is created for it.
            if (!_typeTohudCount.ContainsKey(huTypeName))
            {
                CommonUtility.Debug.LogError($"Error : hud type {huTypeName} not in dict");
                _typeTohudCount.Add(huTypeName, 0);
            }

            _typeTohudCount[huTypeName]++;

            LinkedListNode<CanvasInfo> node = _usingHUDCanvasInfo.AddLast(info);
            // A repeated unitId throws ArgumentException from Dictionary.Add, after the list entry
            // was already appended.
            _idToHUDCanvasInfo.Add(unitId, node);
        }

        public void DeleteHUDInfo(ulong unitId)
        {
            LinkedListNode<CanvasInfo> node;
            // Deleting the node at the resume position moves the position to the next node, or to
            // null at the list end, which the getter turns back into the head.
            if (_idToHUDCanvasInfo.TryGetValue(unitId, out node))
            {
                // 可能在结算点
                if (ResumeNode == node)
                {
                    ResumeNode = node.Next;
                }

                CanvasInfo info = node.Value;
                _idToHUDCanvasInfo.Remove(unitId);
                _usingHUDCanvasInfo.Remove(info);
                // The HUD goes back to the queue named by its runtime class.
                _typeTohudPool[info.hud.GetType().Name].Enqueue(info.hud);
            }
        }
    }
}
