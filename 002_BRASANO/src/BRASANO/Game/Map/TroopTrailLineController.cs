/*
 * Draws movement trail lines and gives callers integer keys to address them. A trail comes from a
 * queue of inactive instances when one is free; otherwise it is instantiated from lineTemplate
 * under lineRoot. CreateTrail registers the trail under a new key, SetColor and SetPath look it
 * up, and DestroyLine deactivates it and returns it to the queue. SetColor, SetPath and
 * DestroyLine ignore keys that are not in the dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameMap.Runtime;
using IFix.Core;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class TroopTrailLineController : MonoBehaviour, IGameEntryComponent
    {
        public MoveTrail lineTemplate;
        public Transform lineRoot;
        private Queue<MoveTrail> _poor = new Queue<MoveTrail>();
        private Dictionary<int, MoveTrail> _keyToLint = new Dictionary<int, MoveTrail>();
        private int _count = 0;

        public void InitByEntry(GameBaseEntry entry)
        {
        }

        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            callback?.Invoke(this);
        }


        /// <summary>
        /// A dequeued trail was parented under lineRoot when it was first created, so only new
        /// instances need SetParent; the caller activates the result.
        /// </summary>
        private MoveTrail GetOrCreateLine()
        {
            if (_poor.Count > 0)
            {
                return _poor.Dequeue();
            }

            var trail = PerformanceSystem.InstantiateObj(lineTemplate);
            trail.transform.SetParent(lineRoot);
            return trail;
        }
        
        [IDTag(1)]
        public int CreateTrail(List<Vector3> path, Color color)
        {
            var key = CreateTrail(path);
            SetColor(key, color);
            return key;
        }

        public void SetColor(int key,Color color)
        {
            if (_keyToLint.TryGetValue(key, out var trail))
            {
                trail.SetColor(color);
            }
        }
        
        
        public void SetPath(int key,List<Vector3> path)
        {
            if (_keyToLint.TryGetValue(key, out var trail))
            {
                trail.SetPoints(path);
            }
        }
        [IDTag(0)]
        public int CreateTrail(List<Vector3> path)
        {
            // Pre-increment makes the first key 1, and DestroyLine does not hand keys back, so a
            // key from a destroyed trail later finds nothing.
            var key = ++_count;
            var trail = GetOrCreateLine();
            trail.gameObject.SetActive(true);
            trail.SetPoints(path);
            _keyToLint.Add(key, trail);
            return key;
        }

        public void DestroyLine(int key)
        {
            // The entry is removed together with the enqueue, so destroying the same key twice
            // cannot put one trail into the queue twice.
            if (_keyToLint.TryGetValue(key, out var line))
            {
                _poor.Enqueue(line);
                line.gameObject.SetActive(false);
                _keyToLint.Remove(key);
            }
        }

    }
}
