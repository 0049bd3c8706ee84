/*
 * Stores a sorted track of trigger keys for an animator parameter and reports which key is active
 * at a given millisecond. Each edit goes through XWrapper: it copies x into a list, changes the
 * list, sorts it by time and writes it back as a new array, so x stays in ascending time order.
 * Evaluate and GetMaxDuration read x directly. Clone and CloneArray copy the track.
 */
using SoldaLix.Data.Keys;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class AnimatorParameterTimelineData : TimelineDataBase
    {
        public AnimatorParameter parameter = new AnimatorParameter();
        
        /// <summary>
        /// Must stay in ascending time order, because Evaluate scans it from the end and stops at
        /// the first match.
        /// </summary>
        public TriggerKey[] x = new TriggerKey[0];

        public List<TriggerKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                List<TriggerKey> list = new List<TriggerKey>(x);
                // Returns a new list, so changes to it reach x only when assigned back through the
                // setter. The key objects themselves are shared with x.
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

        /// <summary>
        /// Removes every key at exactly keyTime, so duplicate keys added by AddX are removed
        /// together. If no key matches, x is rewritten unchanged.
        /// </summary>
        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();
            List<TriggerKey> newList = XWrapper;
            newList.RemoveAll(k => k.time == keyTime);
            XWrapper = newList;
        }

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
                // Changes the existing key object, which is the same object stored in x. When AddX
                // has left duplicates at this time, only the first one changes.
                list[index].value = val;
            }

            list.Sort((TriggerKey x, TriggerKey y) => x.time.CompareTo(y.time));
        }

        /// <summary>
        /// Returns the index of the last key whose time is at or before milliseconds, or -1 when
        /// there is none. With keys at 0, 100 and 250, a time of 120 gives 1 and 300 gives 2.
        /// </summary>
        private int Evaluate(TriggerKey[] list, int milliseconds)
        {
            int index = -1;
            for (int i = list.Length - 1; i >= 0; i--)
            {
                if (list[i].time <= milliseconds)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        public int Evaluate(int milliseconds)
        {
            return this.Evaluate(this.x, milliseconds);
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
        public AnimatorParameterTimelineData Clone(bool deepClone)
        {
            // The shallow copy shares parameter and x with the original. deepClone replaces only
            // x, so parameter stays shared in both cases.
            AnimatorParameterTimelineData cloned = (AnimatorParameterTimelineData)this.MemberwiseClone();

            if (deepClone)
                cloned.x = TriggerKey.CloneList(this.x);

            return cloned;
        }

        public static AnimatorParameterTimelineData[] CloneArray(AnimatorParameterTimelineData[] source, bool deepClone)
        {
            // Expects a non-null array whose items are non-null, since Clone is called on each
            // item.
            AnimatorParameterTimelineData[] cloned = new AnimatorParameterTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
                cloned[i] = source[i].Clone(deepClone);

            return cloned;
        }
    }
}
