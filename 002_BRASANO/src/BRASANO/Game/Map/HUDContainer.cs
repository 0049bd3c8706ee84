/*
 * Pools HUD components of one type and tracks which unit each HUD in use belongs to. Alloc fills
 * the queue with inactive instances parented under a pool canvas. Callers take one with
 * DequeueFromPool after checking IsPoolEmpty, register it with AddHUDInfo, and DeleteHUDInfo puts
 * it back in the queue. Entries in use sit in a linked list in the order added, alongside a
 * dictionary from unit id to list node for direct lookup and removal. ResumeNode marks a position
 * in that list which deletion keeps valid.
 */
using System.Collections.Generic;
using BRASANO.Game.Extension;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class HUDContainer<T> where T : MonoBehaviour
    {
        public struct CanvasInfo
        {
            public int canvasIndex;
            public T hud;
            public Transform hudTrans;
            public Transform unitTrans;
        }

        private Queue<T> _hudPool = new Queue<T>();
        private LinkedList<CanvasInfo> _usingHUDCanvasInfo = new LinkedList<CanvasInfo>();
        private Dictionary<ulong, LinkedListNode<CanvasInfo>> _idToHUDCanvasInfo = new Dictionary<ulong, LinkedListNode<CanvasInfo>>();

        private LinkedListNode<CanvasInfo> _resumeNode;
        public LinkedListNode<CanvasInfo> ResumeNode
        {
            get
            {
                // With no stored position the getter falls back to the list head, so the resume
                // point is the first HUD in use, or null when none is in use.
                if (_resumeNode != null)
                    return _resumeNode;

                return _usingHUDCanvasInfo.First;
            }
            set { _resumeNode = value; }
        }

        public void Alloc(int allocCount, Canvas pool, T prefab)
        {
            for (int index = 0; index < allocCount; ++index)
            {
                T hudTran = PerformanceSystem.InstantiateObj(prefab);
                hudTran.transform.SetParent(pool.transform, false);
                hudTran.gameObject.SetActive(false);
                _hudPool.Enqueue(hudTran);
            }
        }

        public int GetUsingHUDCount()
        {
            return _idToHUDCanvasInfo.Count;
        }

        public bool IsPoolEmpty()
        {
            return _hudPool.Count == 0;
        }

        public T DequeueFromPool()
        {
            // Queue.Dequeue throws InvalidOperationException on an empty pool, so callers check
            // IsPoolEmpty first.
            return _hudPool.Dequeue();
        }

        public bool TryGetHUDInfoById(ulong unitId, out CanvasInfo? hudInfo)
        {
            LinkedListNode<CanvasInfo> node;
            bool result = _idToHUDCanvasInfo.TryGetValue(unitId, out node);
            // hudInfo is a copy of the stored struct, or null for an unknown id; edits to that
            // copy do not reach the list.
            hudInfo = !ReferenceEquals(node, null) ? node.Value : null;
            return result;
        }

        public void AddHUDInfo(ulong unitId, T hud, Transform unitTrans, int canvasIndex = 0)
        {
            CanvasInfo info = new CanvasInfo();
            info.canvasIndex = canvasIndex;
            info.hud = hud;
            info.hudTrans = hud.transform;
            info.unitTrans = unitTrans;
            LinkedListNode<CanvasInfo> node = _usingHUDCanvasInfo.AddLast(info);
            // Dictionary.Add throws ArgumentException for an already registered unitId, after the
            // list entry has been appended.
            _idToHUDCanvasInfo.Add(unitId, node);
        }

        public void DeleteHUDInfo(ulong unitId)
        {
            LinkedListNode<CanvasInfo> node;
            // If the removed node is the resume position, which is the head when none is stored,
            // the position moves to its successor: deleting A from A, B, C moves it to B, and
            // deleting the last node leaves null, which falls back to the head.
            if (_idToHUDCanvasInfo.TryGetValue(unitId, out node))
            {
                // 可能在结算点
                if (ResumeNode == node)
                    ResumeNode = node.Next;

                CanvasInfo info = node.Value;
                _idToHUDCanvasInfo.Remove(unitId);
                _usingHUDCanvasInfo.Remove(info);

                // The HUD is queued again without being deactivated or reparented here.
                _hudPool.Enqueue(info.hud);
            }
        }

        public void Clear()
        {
            // Destroys every HUD, in use or pooled, so Alloc must run again before the container
            // is reused.
            ResumeNode = null;
            foreach (var kv in _idToHUDCanvasInfo)
            {
                GameObject.Destroy(kv.Value.Value.hud.gameObject);
            }
            _idToHUDCanvasInfo.Clear();
            _usingHUDCanvasInfo.Clear();

            while (_hudPool.Count > 0)
            {
                T hud = _hudPool.Dequeue();
                GameObject.Destroy(hud.gameObject);
            }
        }
    }
}
