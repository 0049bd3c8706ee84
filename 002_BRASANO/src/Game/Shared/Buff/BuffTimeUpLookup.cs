/*
 * Tracks when buffs time up with two maps kept in step: time-sorted buckets of buff ids, and each
 * buff id's current time. AddTimeUp keeps only the latest time per buff, and RemoveTimeUp clears a
 * buff from both maps. GetNowTimeUpBuffs gathers ids from every bucket whose time has passed
 * without removing them, so those ids recur on later calls until RemoveTimeUp is called for them.
 */
using System;
using System.Collections.Generic;

namespace Game.Shared.Buff
{
    public sealed class BuffTimeUpLookup
    {
        /// <summary>
        /// Key:buffLastStartTimeUp;Value:buffIds
        /// </summary>
        private readonly SortedDictionary<DateTime, HashSet<uint>> _timeUpDict;

        /// <summary>
        /// Key:buffId ;Value:buffLastStartTimeUp
        /// </summary>
        private readonly Dictionary<uint, DateTime> _buffTimeUpLookupDict;

        /// <summary>
        /// Scratch lists reused by GetNowTimeUpBuffs, which returns _removeBuffsList itself, so
        /// each call clears and refills what an earlier caller got.
        /// </summary>
        private readonly List<DateTime> _removeTimeUpList;
        private readonly List<uint> _removeBuffsList;
        
        public BuffTimeUpLookup()
        {
            _timeUpDict = new SortedDictionary<DateTime, HashSet<uint>>();
            _buffTimeUpLookupDict = new Dictionary<uint, DateTime>();
            _removeTimeUpList = new List<DateTime>();
            _removeBuffsList = new List<uint>();
        }

        public bool IsEmpty()
        {
            return _timeUpDict.Count == 0;
        }

        public void AddTimeUp(DateTime time, uint buffId)
        {
            //如果已经存在，先移除
            if (_buffTimeUpLookupDict.TryGetValue(buffId, out var lastTimeUp))
            {
                // Only a strictly later time replaces the stored one: with 10:00 stored, 09:00 or
                // 10:00 is ignored, while 10:05 moves the buff from the 10:00 bucket to the 10:05
                // bucket.
                if (time > lastTimeUp)
                {
                    RemoveTimeUp(buffId);
                }
                else
                {
                    return;
                }
            }
            AddTimeUpLookup(time, buffId);
            AddBuffTimeUpBidirectLookup(buffId, time);
        }

        public void RemoveTimeUp(uint buffId)
        {
            var lastTimeUp = RemoveBuffTimeUpBidirectLookup(buffId);
            RemoveTimeUpLookup(lastTimeUp, buffId);
        }

        public bool GetNowTimeUpList(List<DateTime> outTimeUpList)
        {
            if (outTimeUpList == null)
            {
                return false;
            }
            
            // Keys are compared with DateTime.UtcNow by ticks alone, so times given to AddTimeUp
            // are treated as UTC.
            var now = DateTime.UtcNow;
            // Keys come out in ascending order, so the first key still in the future ends the
            // scan.
            foreach (var kv in _timeUpDict)
            {
                if (now >= kv.Key)
                {
                    outTimeUpList.Add(kv.Key);
                }
                else
                {
                    break;
                }
            }

            // Items the caller already put in outTimeUpList also count here, since the list is
            // appended to without being cleared.
            return outTimeUpList.Count != 0;
        }

        public List<uint> GetNowTimeUpBuffs()
        {
            _removeTimeUpList.Clear();
            _removeBuffsList.Clear();
            
            if (!GetNowTimeUpList(_removeTimeUpList))
            {
                return _removeBuffsList;
            }

            foreach (var time in _removeTimeUpList)
            {
                if (_timeUpDict.TryGetValue(time, out var buffs))
                {
                    _removeBuffsList.AddRange(buffs);
                }
            }

            return _removeBuffsList;
        }

        private void AddTimeUpLookup(DateTime time, uint buffId)
        {
            if (!_timeUpDict.TryGetValue(time, out var buffIds))
            {
                buffIds = new HashSet<uint>();
                _timeUpDict.Add(time, buffIds);
            }

            buffIds.Add(buffId);
        }
        
        private void RemoveTimeUpLookup(DateTime time, uint buffId)
        {
            if (_timeUpDict.TryGetValue(time, out var buffs))
            {
                buffs.Remove(buffId);
                // Empty buckets are dropped so IsEmpty and the time scan only see times that still
                // hold buffs.
                if (buffs.Count == 0)
                {
                    _timeUpDict.Remove(time);
                }
            }
        }

        private void AddBuffTimeUpBidirectLookup(uint buffId, DateTime time)
        {
            if (!_buffTimeUpLookupDict.ContainsKey(buffId))
            {
                _buffTimeUpLookupDict.Add(buffId, time);
            }
            else
            {
                _buffTimeUpLookupDict[buffId] = time;
            }
        }

        /// <summary>
        /// For an unknown id, lastTime stays default(DateTime); the caller's bucket removal then
        /// changes nothing, since the id is in no bucket.
        /// </summary>
        private DateTime RemoveBuffTimeUpBidirectLookup(uint buffId)
        {
            if (_buffTimeUpLookupDict.TryGetValue(buffId, out var lastTime))
            {
                _buffTimeUpLookupDict.Remove(buffId);
            }

            return lastTime;
        }
    }
}
