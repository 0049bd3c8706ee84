/*
 * Holds a time-sorted track of boolean keys and reports the boolean in effect at a given
 * millisecond. Every edit copies x through XWrapper, changes the copy and writes back a
 * time-sorted array, which Evaluate relies on. Values behave as steps: a time takes the value of
 * the latest key at or before it, and times before the first key take that first key's value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    using SoldaLix.Data.Keys;

    [Serializable]
    public class BoolTimelineData : TimelineDataBase
    {
        /// <summary>
        /// Kept in ascending time order by the XWrapper setter. Each edit replaces the array rather
        /// than resizing it.
        /// </summary>
        public BoolKey[] x = new BoolKey[0];

        public List<BoolKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                List<BoolKey> list = new List<BoolKey>(this.x);
                list.Sort((BoolKey x, BoolKey y) => x.time.CompareTo(y.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();
                value.Sort((BoolKey x, BoolKey y) => x.time.CompareTo(y.time));
                this.x = value.ToArray();
            }
        }
        public void AddX(BoolKey key)
        {
            DebugUtil.EditorCallOnlyTest();
            List<BoolKey> newList = XWrapper;
            newList.Add(key);
            XWrapper = newList;
        }

        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();
            List<BoolKey> newList = XWrapper;
            newList.RemoveAll(k => k.time == keyTime);
            XWrapper = newList;
        }

        /// <summary>
        /// Overwrites the value at an existing time or inserts a new key there. Unlike AddX, it
        /// never adds a second key at a time that is already used.
        /// </summary>
        public void SetKey(int time, bool enabled)
        {
            List<BoolKey> newList = XWrapper;
            SetKeyValue(newList, time, enabled);
            XWrapper = newList;
        }
        private void SetKeyValue(List<BoolKey> list, int time, bool val)
        {
            int index = list.FindIndex((BoolKey key) => key.time == time);
            if (index == -1)
            {
                list.Add(new BoolKey() { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((BoolKey x, BoolKey y) => x.time.CompareTo(y.time));
        }


        /// <summary>
        /// key is the last key at or before milliseconds. nextKey, the first key at or after it, is
        /// used only when no such key exists. With (100, true) and (300, false), a time of 50 gives
        /// true from the first key, 200 gives true and 400 gives false. An empty track gives false.
        /// </summary>
        private bool Evaluate(BoolKey[] list, int milliseconds)
        {
            BoolKey key = null;
            for (int i = list.Length - 1; i >= 0; i--)
            {
                if (list[i].time <= milliseconds)
                {
                    key = list[i];
                    break;
                }
            }

            BoolKey nextKey = null;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i].time >= milliseconds)
                {
                    nextKey = list[i];
                    break;
                }
            }
            if (nextKey == null && key == null) return false;
            if (nextKey != null && key == null) key = nextKey;

            return key.value;
        }
        public bool Evaluate(int milliseconds)
        {
            return this.Evaluate(this.x, milliseconds);
        }

        public int GetMaxDuration()
        {
            return GetMaxDuration(x);
        }

        private int GetMaxDuration(BoolKey[] keys)
        {
            int max = 0;
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && keys[i].time > max)
                    max = keys[i].time;
            }
            return max;
        }

        public BoolTimelineData Clone(bool deepClone)
        {
            // A shallow clone shares x with the original. A deep clone gets its own key array
            // through BoolKey.CloneList.
            BoolTimelineData cloned = (BoolTimelineData)this.MemberwiseClone();

            if (deepClone)
                cloned.x = BoolKey.CloneList(this.x);

            return cloned;
        }

        public static BoolTimelineData[] CloneArray(BoolTimelineData[] source, bool deepClone)
        {
            // Returns a new array of per-item clones, so the arrays are never shared, even when
            // deepClone is false. Expects non-null items.
            BoolTimelineData[] cloned = new BoolTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
                cloned[i] = source[i].Clone(deepClone);

            return cloned;
        }
    }
}
