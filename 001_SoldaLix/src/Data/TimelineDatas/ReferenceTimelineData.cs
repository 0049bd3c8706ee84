/*
 * Stores a time-sorted array of ReferenceKey entries and turns a time in milliseconds into the two
 * neighbouring ReferenceCollection values plus a 0..1 position between them. AddX, RemoveX and
 * SetKey take a sorted copy from XWrapper, change it and assign it back, and the setter sorts
 * again, so x stays ascending. The two id reconnectors rewrite references inside the stored
 * collections in place. Clone shares or copies the key array depending on deepClone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Data.Keys;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public sealed class ReferenceTimelineData : TimelineDataBase
    {
        public ReferenceKey[] x = new ReferenceKey[0];

        /// <summary>
        /// The getter builds a new sorted list from x, so adding or removing in that list alone
        /// leaves x unchanged, though the key objects are the same ones x holds. The setter ignores
        /// null, sorts the given list in place and stores an array copy.
        /// </summary>
        public List<ReferenceKey> XWrapper
        {
            get
            {
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                List<ReferenceKey> xList = new List<ReferenceKey>(this.x);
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
        /// Keys are not merged by time, so adding at an existing time leaves two keys there; SetKey
        /// overwrites instead.
        /// </summary>
        public void AddX(ReferenceKey key)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<ReferenceKey> xList = this.XWrapper;
            xList.Add(key);
            this.XWrapper = xList;
        }

        /// <summary>
        /// Every key whose time equals keyTime goes; with no match, x is only re-sorted.
        /// </summary>
        public void RemoveX(int keyTime)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<ReferenceKey> xList = this.XWrapper;
            xList.RemoveAll(k => k.time == keyTime);
            this.XWrapper = xList;
        }

        public void SetKey(int time, ReferenceCollection val)
        {
            List<ReferenceKey> xList = this.XWrapper;
            SetKeyValue(xList, time, val);
            this.XWrapper = xList;
        }

        /// <summary>
        /// Overwrites the first key at exactly this time or appends one, then sorts; e.g. keys at 0
        /// and 200 with time 100 become 0, 100, 200.
        /// </summary>
        private void SetKeyValue(List<ReferenceKey> list, int time, ReferenceCollection val)
        {
            int index = list.FindIndex(key => key.time == time);
            if (index == -1)
            {
                list.Add(new ReferenceKey {time = time, value = val});
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((x, y) => x.time.CompareTo(y.time));
        }

        /// <summary>
        /// Only Node references whose id equals oldId change, and keys with a null collection are
        /// skipped. The edit lands on the collection objects themselves, so a shallow clone sharing
        /// x sees it too.
        /// </summary>
        public void NodeIdReconnector(int oldId, int newId)
        {
            for (int i = 0; i < this.x.Length; i++)
            {
                if (this.x[i].value == null) continue;
                ReferenceCollection ex = this.x[i].value;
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
        /// Same walk as NodeIdReconnector, matching TimelineObject references instead.
        /// </summary>
        public void TimelineIdReconnector(int oldId, int newId)
        {
            for (int i = 0; i < this.x.Length; i++)
            {
                if (this.x[i].value == null) continue;
                ReferenceCollection ex = this.x[i].value;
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
        
        private ReferenceInfo Evaluate(ReferenceKey[] list, int milliseconds)
        {
            ReferenceInfo ret = new ReferenceInfo();

            ReferenceKey from = Key<ReferenceCollection>.FindBegin(list, milliseconds, out int fromIndex) as ReferenceKey;
            ReferenceKey to = Key<ReferenceCollection>.FindEnd(list, milliseconds, from, fromIndex) as ReferenceKey;

            // With only one neighbour found, both ends use it; with none, the new default
            // ReferenceInfo is returned.
            if (to == null && from == null)
            {
                return ret;
            }
            else if (to != null && from == null)
            {
                from = to;
            }
            else if (from != null && to == null)
            {
                to = from;
            }

            ret.from = from.value;
            ret.to = to.value;
            float diff = to.time - from.time;
            float temp = milliseconds - from.time;

            // Computed directly rather than through GetNormalizedValue; e.g. from at 100, to at
            // 300 and time 150 give 50 / 200 = 0.25, while equal key times give 0.
            ret.normalizedTime = diff == 0 ? 0 : Mathf.Clamp01(temp / diff);

            return ret;
        }

        public ReferenceInfo Evaluate(int milliseconds)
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
        private int GetMaxDuration(ReferenceKey[] list)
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
        /// MemberwiseClone copies the array reference, so without deepClone the clone shares x and
        /// its keys; with it, x becomes ReferenceKey.CloneList's result.
        /// </summary>
        public ReferenceTimelineData Clone(bool deepClone)
        {
            var clone = (ReferenceTimelineData)this.MemberwiseClone();
            if (deepClone)
                clone.x = ReferenceKey.CloneList(this.x);

            return clone;
        }

        /// <summary>
        /// Each element is cloned with the same flag; source and every element must be non-null.
        /// </summary>
        public static ReferenceTimelineData[] CloneArray(ReferenceTimelineData[] source, bool deepClone)
        {
            ReferenceTimelineData[] newReferences = new ReferenceTimelineData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                newReferences[i] = source[i].Clone(deepClone);
            }
            return newReferences;
        }
    }
}
