/*
 * Stores a time-sorted track of trigger keys together with an event parameter, and reports which
 * keys have fired by a given millisecond. Edits go through XWrapper, which writes back a
 * time-sorted copy of x. Evaluate works with a set of key indices owned by the caller: each index
 * is reported once, the first time the playhead reaches its key, and then stays in the set so
 * later calls skip it. Results are returned in a list owned by this object and reused on every
 * call.
 */
using SoldaLix.Data.Keys;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class EventTimelineData : TimelineDataBase
    {
        public EventParameter parameter = new EventParameter();
        public TriggerKey[] x = new TriggerKey[0];

        [NonSerialized]
        List<int> triggerIndice;

        public List<TriggerKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                List<TriggerKey> list = new List<TriggerKey>(x);
                list.Sort((TriggerKey x, TriggerKey y) => x.time.CompareTo(y.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();
                value.Sort((TriggerKey x, TriggerKey y) => x.time.CompareTo(y.time));
                this.x = value.ToArray();
            }
        }
        public void AddX(TriggerKey key)
        {
            DebugUtil.EditorCallOnlyTest();
            List<TriggerKey> newList = XWrapper;
            newList.Add(key);
            XWrapper = newList;
        }

        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();
            List<TriggerKey> newList = XWrapper;
            newList.RemoveAll(k => k.time == keyTime);
            XWrapper = newList;
        }

        /// <summary>
        /// Overwrites the value of the first key at that time, or inserts a new key when none
        /// exists.
        /// </summary>
        public void SetKey(int time, byte enabled)
        {
            List<TriggerKey> newList = XWrapper;
            SetKeyValue(newList, time, enabled);
            XWrapper = newList;
        }
        private void SetKeyValue(List<TriggerKey> list, int time, byte val)
        {
            int index = list.FindIndex((TriggerKey key) => key.time == time);
            if (index == -1)
            {
                list.Add(new TriggerKey() { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((TriggerKey x, TriggerKey y) => x.time.CompareTo(y.time));
        }

        /// <summary>
        /// Scans from the last key down, so indices come back highest first. With keys at 0, 100
        /// and 200 and an empty set, a time of 150 returns [1, 0] and adds both to the set. A later
        /// call at 250 with the same set returns only [2]. Moving back to an earlier time reports
        /// nothing new until the caller clears the set.
        /// </summary>
        private List<int> Evaluate(TriggerKey[] list, int milliseconds, HashSet<int> triggeredKeys)
        {
            if (triggerIndice == null)
                triggerIndice = new List<int>();
            else
                triggerIndice.Clear();

            for (int i = list.Length - 1; i >= 0; i--)
            {
                if (list[i].time <= milliseconds && !triggeredKeys.Contains(i))
                {
                    triggerIndice.Add(i);
                    triggeredKeys.Add(i);
                }
            }

            return triggerIndice;
        }
        [Obsolete("請改用 List<int> Evaluate (int milliseconds, HashSet<int> triggeredKeys)，確保Key被正確觸發，並且紀錄有被觸發的Key Index，以免再次觸發")]
        public int Evaluate(int milliseconds)
        {
            // Builds a fresh set, so no history is kept, and returns the highest index whose key
            // is at or before milliseconds.
            return this.Evaluate(this.x, milliseconds, new HashSet<int>())[0];
        }

        public List<int> Evaluate(int milliseconds, HashSet<int> triggeredKeys)
        {
            return this.Evaluate(this.x, milliseconds, triggeredKeys);
        }
        public int GetMaxDuration()
        {
            return GetMaxDuration(x);
        }

        private int GetMaxDuration(TriggerKey[] keys)
        {
            int max = 0;
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && keys[i].time > max)
                    max = keys[i].time;
            }
            return max;
        }
        public EventTimelineData Clone(bool deepClone)
        {
            // A deep clone copies parameter and x. Both kinds of clone still share triggerIndice
            // with the original, because MemberwiseClone copies that reference.
            EventTimelineData cloned = (EventTimelineData)this.MemberwiseClone();

            if (deepClone)
            {
                cloned.parameter = this.parameter.Clone();
                cloned.x = TriggerKey.CloneList(this.x);
            }
            

            return cloned;
        }

        public static EventTimelineData[] CloneArray(EventTimelineData[] source, bool deepClone)
        {
            EventTimelineData[] cloned = new EventTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
                cloned[i] = source[i].Clone(deepClone);

            return cloned;
        }
    }
}
