/*
 * Stores a time-sorted array of RotationReferenceKey entries and, for a time in milliseconds,
 * picks the last key at or before that time and the next key in the array, returning both values
 * and a 0..1 position between them. The editing members take a sorted copy through XWrapper and
 * write it back, keeping x ascending, which the index-based neighbour lookup in Evaluate depends
 * on. The id reconnectors rewrite references inside the stored collections in place, and Clone
 * shares or copies x depending on deepClone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Data.Keys;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public sealed class RotationReferenceTimelineData : TimelineDataBase
    {
        public RotationReferenceKey[] x = new RotationReferenceKey[0];

        /// <summary>
        /// The getter gives a sorted list copy of x that holds the same key objects; the setter
        /// ignores null, sorts the passed list in place and stores it as a new array.
        /// </summary>
        public List<RotationReferenceKey> XWrapper
        {
            get
            {
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                List<RotationReferenceKey> xList = new List<RotationReferenceKey>(this.x);
                xList.Sort((x, y) => x.time.CompareTo(y.time));
                return xList;
            }
            set
            {
                if (value == null) return;
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                value.Sort((x, y) => x.time.CompareTo(y.time));
                this.x = value.ToArray();
            }
        }

        /// <summary>
        /// No merge by time: adding at an existing time leaves two keys there.
        /// </summary>
        public void AddX(RotationReferenceKey key)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<RotationReferenceKey> xList = this.XWrapper;
            xList.Add(key);
            this.XWrapper = xList;
        }

        public void RemoveX(int keyTime)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<RotationReferenceKey> xList = this.XWrapper;
            xList.RemoveAll(k => k.time == keyTime);
            this.XWrapper = xList;
        }

        public void SetKey(int time, RotationReferenceCollection val)
        {
            List<RotationReferenceKey> xList = this.XWrapper;
            SetKeyValue(xList, time, val);
            this.XWrapper = xList;
        }

        /// <summary>
        /// Overwrites the first key at exactly this time or appends one, then re-sorts.
        /// </summary>
        private void SetKeyValue(List<RotationReferenceKey> list, int time, RotationReferenceCollection val)
        {
            int index = list.FindIndex(key => key.time == time);
            if (index == -1)
            {
                list.Add(new RotationReferenceKey { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((x, y) => x.time.CompareTo(y.time));
        }

        /// <summary>
        /// Only Node references equal to oldId change; null collections are skipped, and since the
        /// collection objects are edited in place, a shallow clone sharing x sees the change.
        /// </summary>
        public void NodeIdReconnector(int oldId, int newId)
        {
            for (int i = 0; i < this.x.Length; i++)
            {
                if (this.x[i].value == null) continue;
                RotationReferenceCollection ex = this.x[i].value;
                for (int j = 0; j < ex.Size; j++)
                {
                    if (ex.EditReferences[j].type == ReferenceType.Node &&
                        ex.EditReferences[j].id == oldId)
                    {
                        ex.EditReferences[j].id = newId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same walk as NodeIdReconnector, matching TimelineObject references.
        /// </summary>
        public void TimelineIdReconnector(int oldId, int newId)
        {
            for (int i = 0; i < this.x.Length; i++)
            {
                if (this.x[i].value == null) continue;
                RotationReferenceCollection ex = this.x[i].value;
                for (int j = 0; j < ex.Size; j++)
                {
                    if (ex.EditReferences[j].type == ReferenceType.TimelineObject &&
                        ex.EditReferences[j].id == oldId)
                    {
                        ex.EditReferences[j].id = newId;
                    }
                }
            }
        }
        
        private RotationReferenceInfo Evaluate(RotationReferenceKey[] list, int milliseconds)
        {
            RotationReferenceInfo ret = new RotationReferenceInfo();

            RotationReferenceKey from = null;
            int fromIndex = -1;
            // Scans from the end for the last key with time at or below milliseconds, which is the
            // correct key only while x is sorted ascending.
            for (int i = list.Length - 1; i >= 0; --i)
            {
                if (list[i].time <= milliseconds)
                {
                    from = list[i];
                    fromIndex = i;
                    break;
                }
            }

            RotationReferenceKey to;
            if (fromIndex >= 0)
            {
                // The following array entry is used as to, clamped to the last index; e.g. keys at
                // 0, 100, 200: time 150 gives from 100 and to 200, time 250 gives 200 for both.
                to = list[Mathf.Min(list.Length - 1, fromIndex + 1)];
            }
            else
            {
                // When the time is before every key, to is the first key, if any, and from is
                // set to it below.
                to = list.Length > 0 ? list[0] : null;
            }

            if (to == null && from == null)
            {
                return ret;
            }
            else if (to != null && from == null)
            {
                from = to;
            }
            else if (to == null && from != null)
            {
                to = from;
            }

            ret.from = from.value;
            ret.to = to.value;
            float diff = to.time - from.time;
            float temp = milliseconds - from.time;
            
            // Equal ends give 1 here, not 0 as in ReferenceTimelineData, so before the first key
            // or after the last the result sits fully on that key. For keys at 100 and 200, time
            // 150 gives 50 / 100 = 0.5, and time 100 gives 0.
            ret.normalizedTime = diff == 0 ? 1.0f : Mathf.Clamp01(temp / diff);

            return ret;
        }

        public RotationReferenceInfo Evaluate(int milliseconds)
        {
            return this.Evaluate(this.x, milliseconds);
        }

        public int GetMaxDuration()
        {
            return this.GetMaxDuration(this.x);
        }

        /// <summary>
        /// Null entries are skipped and max starts at 0, so an empty array or only negative times
        /// give 0.
        /// </summary>
        private int GetMaxDuration(RotationReferenceKey[] list)
        {
            int max = 0;

            for (int i = 0; i < list.Length; ++i)
            {
                if (list[i] != null && list[i].time > max)
                {
                    max = list[i].time;
                }
            }

            return max;
        }

        /// <summary>
        /// Without deepClone, MemberwiseClone leaves the clone sharing the x array and its keys;
        /// with it, x becomes RotationReferenceKey.CloneList's result.
        /// </summary>
        public RotationReferenceTimelineData Clone(bool deepClone)
        {
            var clone = (RotationReferenceTimelineData)this.MemberwiseClone();
            if (deepClone)
                clone.x = RotationReferenceKey.CloneList(this.x);

            return clone;
        }

        /// <summary>
        /// Each element is cloned with the same flag; source and every element must be non-null.
        /// </summary>
        public static RotationReferenceTimelineData[] CloneArray(RotationReferenceTimelineData[] source, bool deepClone)
        {
            RotationReferenceTimelineData[] newRotationReferences = new RotationReferenceTimelineData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                newRotationReferences[i] = source[i].Clone(deepClone);
            }
            return newRotationReferences;
        }
    }
}
