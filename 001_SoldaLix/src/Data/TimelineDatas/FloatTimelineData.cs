/*
 * Stores a time-sorted track of float keys and interpolates a value at a given millisecond. Edits
 * go through XWrapper, which writes back a time-sorted copy of x. Evaluate keeps a cached segment
 * for each caller id in evalMap. It looks up the surrounding pair of keys only when the requested
 * time reaches the cached segment's end; otherwise it reuses the cached curve info.
 * ResetEvaluateCurve resets every cached entry, and Clone can give a copy its own keys and its own
 * cache.
 */
using SoldaLix.Data.Keys;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class FloatTimelineData : TimelineDataBase
    {
        public FloatKey[] x = new FloatKey[0];

        public List<FloatKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                List<FloatKey> list = new List<FloatKey>(this.x);
                list.Sort((FloatKey x, FloatKey y) => x.time.CompareTo(y.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();
                value.Sort((FloatKey x, FloatKey y) => x.time.CompareTo(y.time));
                this.x = value.ToArray();
            }
        }
        public void AddX(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();
            List<FloatKey> newList = XWrapper;
            newList.Add(key);
            XWrapper = newList;
        }

        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();
            List<FloatKey> newList = XWrapper;
            newList.RemoveAll(k => k.time == keyTime);
            XWrapper = newList;
        }

        /// <summary>
        /// Only the x component of xyz is stored; y and z are ignored.
        /// </summary>
        public void SetKey(int time, Vector3 xyz)
        {
            DebugUtil.EditorCallOnlyTest();
            XWrapper = SetKeyValue(XWrapper, time, xyz.x);
        }

        
        private List<FloatKey> SetKeyValue(List<FloatKey> list, int time, float val)
        {
            // NaN and infinite values are stored as 0, so the track holds only finite numbers.
            if (float.IsNaN(val) || float.IsInfinity(val) || float.IsNegativeInfinity(val))
                val = 0;

            int index = list.FindIndex((FloatKey key) => key.time == time);
            if (index == -1)
            {
                list.Add(new FloatKey() { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((FloatKey x, FloatKey y) => x.time.CompareTo(y.time));
            return list;
        }
        
        /// <summary>
        /// Calls Reset on each cached entry; no id is removed from evalMap.
        /// </summary>
        public void ResetEvaluateCurve()
        {
            foreach (var d in evalMap.Values)
            {
                d.Reset();
            }
        }

        /// <summary>
        /// Each id keeps its own cached segment, so several callers can evaluate the same track at
        /// different times. The cache is not serialized and not reset by a shallow Clone, so a
        /// shallow copy shares it.
        /// </summary>
        [NonSerialized]
        Dictionary<int, EvalCurveData> evalMap = new Dictionary<int, EvalCurveData>();
        /// <summary>
        /// Returns 0 for an empty track. A new segment lookup happens only at or after the cached
        /// endTime. A time that moves backwards but stays before endTime keeps the cached segment
        /// and its begin and end times.
        /// </summary>
        private float Evaluate(FloatKey[] keys, int milliseconds, int id = 0)
        {
            if (keys.Length == 0) return 0;
            if (!evalMap.TryGetValue(id, out var data))
            {
                evalMap.Add(id, new EvalCurveData());
                data = evalMap[id];
            }
            
            if (milliseconds >= data.endTime)
            {
                FloatKey key = Key<float>.FindBegin(keys, milliseconds, out int beginIndex) as FloatKey;
                FloatKey nextKey = Key<float>.FindEnd(keys, milliseconds, key, beginIndex) as FloatKey;
                // Before the first key, the first later key takes the place of key.
                if (key == null && nextKey != null) key = nextKey;
                if (nextKey == null && key == null) return 0;
                
                // The curve info is rebuilt only when the key pair has changed, so repeated calls
                // within the same segment reuse it.
                if (!data.eval.IsSame(key, nextKey))
                    data.eval = new FloatKey.EvalCurveInfo(key, nextKey);

                data.beginTime = key.time;
                data.endTime = nextKey.time;
            }

            // The time is normalised against the cached segment's begin and end times, and the
            // cached curve gives the value at that point.
            float normalized = GetNormalizedValue(milliseconds, data.beginTime, data.endTime);
            return data.eval.Evaluate(normalized);
        }

        public float Evaluate(int milliseconds, int id = 0)
        {
            return this.Evaluate(this.x, milliseconds, id);
        }

        public int GetMaxDuration()
        {
            return GetMaxDuration(x);
        }

        private int GetMaxDuration(FloatKey[] keys)
        {
            int max = 0;
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && keys[i].time > max)
                    max = keys[i].time;
            }
            return max;
        }
        
        public FloatTimelineData Clone(bool deepClone)
        {
            FloatTimelineData cloned = (FloatTimelineData)this.MemberwiseClone();

            // A deep clone gets its own keys and an empty cache, so it evaluates independently of
            // the original. A shallow clone keeps sharing both x and evalMap.
            if (deepClone)
            {
                cloned.x = FloatKey.CloneList(this.x);
                cloned.evalMap = new Dictionary<int, EvalCurveData>();
            }

            return cloned;
        }

        /// <summary>
        /// Orders keys by time, the same ordering used by XWrapper and SetKeyValue.
        /// </summary>
        public int FloatKeyComparer(FloatKey a, FloatKey b)
        {
            return a.time.CompareTo(b.time);
        }
        
        public static FloatTimelineData[] CloneArray(FloatTimelineData[] source, bool deepClone)
        {
            FloatTimelineData[] cloned = new FloatTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
                cloned[i] = source[i].Clone(deepClone);

            return cloned;
        }
    }
}
