/*
 * Indexes HUD contents by id, where one id may own several contents told apart by their
 * HUDTypeName. It keeps three views in step: a per-id list, a flat list of everything, and buckets
 * keyed by process state and create rule. HUDContentContainerKey builds a bucket key from a
 * content's current ProcessState and CreateRule. Because of that, every write path (Add, both
 * Remove overloads and ToProcessState) must take a content out of its bucket using the key it had
 * when it went in. Per-id lists come from an object pool, and Remove hands them back once an id
 * has no content left.
 */
using System;
using System.Collections.Generic;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Value key pairing a process state with a create rule; two keys are equal only when both
    /// parts match.
    /// </summary>
    public struct HUDContentContainerKey : IEquatable<HUDContentContainerKey>
    {
        private HUDCreateProcessState _processState;
        private HUDCreateRule _createRule;

        public HUDContentContainerKey(HUDCreateProcessState processState, HUDCreateRule createRule)
        {
            _processState = processState;
            _createRule = createRule;
        }

        public static HUDContentContainerKey GetKey(HUDContent hudContent)
        {
            return new HUDContentContainerKey(hudContent.ProcessState, hudContent.CreateRule);
        }

        public static HUDContentContainerKey GetKey(HUDCreateProcessState processState, HUDCreateRule createRule)
        {
            return new HUDContentContainerKey(processState, createRule);
        }

        public bool Equals(HUDContentContainerKey other)
        {
            return _processState == other._processState && _createRule == other._createRule;
        }

        /// <summary>
        /// Combines the two enum values as state * 10 + rule; for example, a state value of 2 and a
        /// rule value of 1 give 21. Equal keys always give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (((int)_processState) * 10) + ((int)_createRule);
        }
    }

    public class CommonHUDContentContainer
    {
        /// <summary>
        /// Per-id lists of contents; Add keeps at most one content per HUDTypeName in each list.
        /// </summary>
        private Dictionary<ulong, List<HUDContent>> _IdToContentList;
        private List<HUDContent> _contentList;
        private Dictionary<HUDContentContainerKey, List<HUDContent>> _keyToContentList;
        /// <summary>
        /// Supplies empty lists for new ids; both Remove overloads return lists here once an id is
        /// dropped.
        /// </summary>
        private ObjectPool<List<HUDContent>> _coommonContentListPool;

        public CommonHUDContentContainer()
        {
            _coommonContentListPool = new ObjectPool<List<HUDContent>>(() => { return new List<HUDContent>(); });
            _IdToContentList = new Dictionary<ulong, List<HUDContent>>();
            _contentList = new List<HUDContent>();
            _keyToContentList = new Dictionary<HUDContentContainerKey, List<HUDContent>>();
            // Prefills one empty bucket for every state from 0 through Destroying and every rule
            // from 0 through Replaceable. The indexer lookups in Add, Remove, ToProcessState and
            // GetContentCount therefore find a bucket for any key in those ranges, and a value
            // outside them throws KeyNotFoundException.
            for (int processStateNum = 0; processStateNum <= (int)HUDCreateProcessState.Destroying; processStateNum++)
            {
                for (int createRuleNum = 0; createRuleNum <= (int)HUDCreateRule.Replaceable; createRuleNum++)
                {
                    _keyToContentList.Add(HUDContentContainerKey.GetKey((HUDCreateProcessState)processStateNum, (HUDCreateRule)createRuleNum), new List<HUDContent>());
                }
            }
        }

        public void Clear()
        {
            _IdToContentList.Clear();
            _contentList.Clear();
            // The prefilled buckets are emptied but kept, so later lookups by key still find them.
            // The per-id lists are dropped without being returned to the pool.
            foreach (var bucket in _keyToContentList.Values)
            {
                bucket.Clear();
            }
        }

        public int GetContentCount(HUDCreateProcessState processState, HUDCreateRule createRule)
        {
            var key = HUDContentContainerKey.GetKey(processState, createRule);
            return _keyToContentList[key].Count;
        }

        /// <summary>
        /// Sums the buckets of this state across every create rule from 0 through Replaceable.
        /// </summary>
        public int GetContentCount(HUDCreateProcessState processState)
        {
            int count = 0;
            for (int createRuleNum = 0; createRuleNum <= (int)HUDCreateRule.Replaceable; createRuleNum++)
            {
                var key = HUDContentContainerKey.GetKey(processState, (HUDCreateRule)createRuleNum);
                count += _keyToContentList[key].Count;
            }
            return count;
        }

        /// <summary>
        /// Returns the oldest content still in the bucket, since List.Add appends and Remove keeps
        /// the order of the rest; it returns false with null when the bucket is empty.
        /// </summary>
        public bool TryGetFirstContent(HUDCreateProcessState processState, HUDCreateRule createRule, out HUDContent hudContent)
        {
            var key = HUDContentContainerKey.GetKey(processState, createRule);
            if (_keyToContentList.TryGetValue(key, out var list))
            {
                if (list.Count <= 0)
                {
                    hudContent = null;
                    return false;
                }
                hudContent = list[0];
                return true;
            }
            else
            {
                hudContent = null;
                return false;
            }
        }

        /// <summary>
        /// Fails when the id is unknown or when the id has no content with this type name.
        /// </summary>
        public bool TryGetContentByIdAndTypName(ulong id, string hudTypeName, out HUDContent hudContent)
        {
            if (_IdToContentList.TryGetValue(id, out var list))
            {
                var coontent = GetContentFormList(hudTypeName, list);
                if (coontent == null)
                {
                    hudContent = null;
                    return false;
                }
                hudContent = coontent;
                return true;
            }
            else
            {
                hudContent = null;
                return false;
            }
        }

        public bool Contains(ulong id, string hudTypeName)
        {
            if (_IdToContentList.TryGetValue(id, out var list))
            {
                var coontent = GetContentFormList(hudTypeName, list);
                if (coontent == null)
                    return false;
                return true;
            }
            return false;
        }

        public void ToProcessState(ulong id, string hudTypeName, HUDCreateProcessState processState)
        {
            if (_IdToContentList.TryGetValue(id, out var list))
            {
                var content = GetContentFormList(hudTypeName, list);
                if (content == null)
                    return;
                // The content leaves the bucket for its old state before ProcessState changes,
                // because the key is computed from the current state. Changing the state first
                // would look in the wrong bucket and leave the content in the old one.
                var key = HUDContentContainerKey.GetKey(content);
                _keyToContentList[key].Remove(content);
                content.ProcessState = processState;
                key = HUDContentContainerKey.GetKey(content);
                _keyToContentList[key].Add(content);
            }
        }

        /// <summary>
        /// Ignores a null content, a content without HUDData, and a second content with the same
        /// HUDTypeName under one id.
        /// </summary>
        public void Add(ulong id, HUDContent hudContent)
        {
            if (hudContent == null || hudContent.HUDData == null)
                return;
            if (_IdToContentList.ContainsKey(id) == false)
            {
                _IdToContentList.Add(id, _coommonContentListPool.Get());
            }
            if (GetContentFormList(hudContent.HUDTypeName, _IdToContentList[id]) != null)
                return;
            _IdToContentList[id].Add(hudContent);
            _contentList.Add(hudContent);
            var key = HUDContentContainerKey.GetKey(hudContent);
            _keyToContentList[key].Add(hudContent);
        }

        /// <summary>
        /// Returns the removed content, or null when the id or type name is not found. When the
        /// id's list ends up empty, the list goes back to the pool and the id is dropped.
        /// </summary>
        public HUDContent Remove(ulong id, string hudTypeName)
        {
            if (_IdToContentList.TryGetValue(id, out var list))
            {
                var content = GetContentFormList(hudTypeName, list);
                if (content != null)
                {
                    list.Remove(content);
                    _contentList.Remove(content);
                    var key = HUDContentContainerKey.GetKey(content);
                    _keyToContentList[key].Remove(content);
                }
                if (list.Count <= 0)
                {
                    _coommonContentListPool.Return(list);
                    _IdToContentList.Remove(id);
                }
                return content;
            }
            return null;
        }

        /// <summary>
        /// Takes every non-null content of the id out of the flat list and its bucket, then passes
        /// it to removeCallback, which must be non-null whenever the id has content. Afterwards the
        /// list is cleared, returned to the pool and the id dropped.
        /// </summary>
        public void Remove(ulong id, Action<HUDContent> removeCallback)
        {
            if (_IdToContentList.TryGetValue(id, out var list))
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var content = list[i];
                    if (content != null)
                    {
                        _contentList.Remove(content);
                        var key = HUDContentContainerKey.GetKey(content);
                        _keyToContentList[key].Remove(content);
                        removeCallback(content);
                    }
                }
                list.Clear();
                _coommonContentListPool.Return(list);
                _IdToContentList.Remove(id);
            }
        }

        /// <summary>
        /// Linear scan returning the first content whose HUDTypeName equals the name by ordinal
        /// string comparison, or null.
        /// </summary>
        private HUDContent GetContentFormList(string hudTypeName, List<HUDContent> contentList)
        {
            for (int i = 0; i < contentList.Count; i++)
            {
                var content = contentList[i];
                if (content.HUDTypeName == hudTypeName)
                    return content;
            }
            return null;
        }
    }
}
