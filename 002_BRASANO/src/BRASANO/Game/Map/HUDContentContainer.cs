/*
 * Indexes HUD contents by their own Id field, with at most one content per id. It keeps a flat
 * list and buckets keyed by process state and create rule in step with the id map. Add inserts
 * into all three, Remove takes out of all three, and ToProcessState moves a content between
 * buckets. Counts per state and rule are read straight from bucket sizes without scanning.
 */
using System;
using System.Collections.Generic;

namespace BRASANO.Game.Map
{
    public class HUDContentContainer
    {
        private Dictionary<ulong, HUDContent> _IdToContent;
        private List<HUDContent> _contentList;
        private Dictionary<HUDContentContainerKey, List<HUDContent>> _keyToContentList;

        public HUDContentContainer()
        {
            _IdToContent = new Dictionary<ulong, HUDContent>();
            _contentList = new List<HUDContent>();
            _keyToContentList = new Dictionary<HUDContentContainerKey, List<HUDContent>>();
            // Prefills a bucket for every state from 0 through Destroying and every rule from 0
            // through Replaceable, so the indexer lookups elsewhere find a bucket for any key in
            // those ranges.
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
            _IdToContent.Clear();
            _contentList.Clear();
            // Clearing empties each prefilled bucket but keeps its key, so Add and GetContentCount
            // keep working.
            foreach (var list in _keyToContentList.Values)
                list.Clear();
        }

        public int GetContentCount(HUDCreateProcessState processState, HUDCreateRule createRule)
        {
            var key = HUDContentContainerKey.GetKey(processState, createRule);
            return _keyToContentList[key].Count;
        }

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
        /// Sums every create rule for both states; for example, 2 Creating and 3 Created contents
        /// give 5.
        /// </summary>
        public int GetCreatingAndCreatedCount()
        {
            return GetContentCount(HUDCreateProcessState.Creating) + GetContentCount(HUDCreateProcessState.Created);
        }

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

        public bool TryGetContentById(ulong id, out HUDContent hudContent)
        {
            return _IdToContent.TryGetValue(id, out hudContent);
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so callers see later adds and removes.
        /// Changes made through it bypass the id map and the buckets.
        /// </summary>
        public List<HUDContent> GetHUDContetnList()
        {
            return _contentList;
        }

        public bool ContainsKey(ulong id)
        {
            return _IdToContent.ContainsKey(id);
        }
        
        public void ToProcessState(ulong id, HUDCreateProcessState processState)
        {
            if (_IdToContent.TryGetValue(id, out var content))
            {
                // Removes the content from the bucket for its old state before changing
                // ProcessState, since the key is derived from the current state.
                var key = HUDContentContainerKey.GetKey(content);
                _keyToContentList[key].Remove(content);
                content.ProcessState = processState;
                key = HUDContentContainerKey.GetKey(content);
                _keyToContentList[key].Add(content);
            }
        }

        /// <summary>
        /// Ignores a null content, a content without HUDData, or one whose Id is already present,
        /// so the first content added for an id stays.
        /// </summary>
        public void Add(HUDContent hudContent)
        {
            if (hudContent == null || hudContent.HUDData == null)
                return;
            ulong id = hudContent.Id;
            if (_IdToContent.ContainsKey(id))
                return;
            _IdToContent.Add(id, hudContent);
            _contentList.Add(hudContent);
            var key = HUDContentContainerKey.GetKey(hudContent);
            _keyToContentList[key].Add(hudContent);
        }

        /// <summary>
        /// Returns the removed content, or null when the id is unknown.
        /// </summary>
        public HUDContent Remove(ulong id)
        {
            if (_IdToContent.TryGetValue(id, out var content))
            {
                _IdToContent.Remove(id);
                _contentList.Remove(content);
                var key = HUDContentContainerKey.GetKey(content);
                _keyToContentList[key].Remove(content);
                return content;
            }
            return null;
        }
    }
}
