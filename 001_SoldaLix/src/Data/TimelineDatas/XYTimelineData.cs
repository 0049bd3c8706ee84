/*
 * Holds two float key channels, x and y, and evaluates them together into a Vector2 for a time in
 * milliseconds. XWrapper and YWrapper hand out sorted copies and store re-sorted arrays, so each
 * channel stays ascending. Evaluate keeps, per caller id, the current key segment and curve of
 * each channel in evalMap and searches the keys again only once the time reaches that segment's
 * end, then scales the time with the base class's GetNormalizedValue before evaluating the curve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Data.Keys;
using UnityEngine;

namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class XYTimelineData : TimelineDataBase
    {
        public FloatKey[] x = new FloatKey[0];
        public FloatKey[] y = new FloatKey[0];
        public bool separateXY;

        /// <summary>
        /// One cache of curve segments per caller id; it is not serialized and not cleared by a
        /// shallow Clone, and a shallow clone shares this dictionary.
        /// </summary>
        [NonSerialized]
        private Dictionary<int, EvalXYCurveData> evalMap = new Dictionary<int, EvalXYCurveData>();

        /// <summary>
        /// The getter returns a sorted copy holding the same key objects, so changing a returned
        /// key's value changes x; the setter ignores null and sorts the passed list in place before
        /// storing it.
        /// </summary>
        public List<FloatKey> XWrapper
        {
            get
            {
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                List<FloatKey> xList = new List<FloatKey>(this.x);
                xList.Sort((a, b) => a.time.CompareTo(b.time));
                return xList;
            }
            set
            {
                if (value == null) return;
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                value.Sort((a, b) => a.time.CompareTo(b.time));
                this.x = value.ToArray();
            }
        }

        public List<FloatKey> YWrapper
        {
            get
            {
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                List<FloatKey> yList = new List<FloatKey>(this.y);
                yList.Sort((a, b) => a.time.CompareTo(b.time));
                return yList;
            }
            set
            {
                if (value == null) return;
                #region Editor Call Only
                DebugUtil.EditorCallOnlyTest();
                #endregion
                value.Sort((a, b) => a.time.CompareTo(b.time));
                this.y = value.ToArray();
            }
        }

        /// <summary>
        /// Keys are not merged by time; SetKey overwrites a key at an existing time.
        /// </summary>
        public void AddX(FloatKey key)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<FloatKey> xList = this.XWrapper;
            xList.Add(key);
            this.XWrapper = xList;
        }

        public void RemoveX(int keyTime)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<FloatKey> xList = this.XWrapper;
            xList.RemoveAll(k => k.time == keyTime);
            this.XWrapper = xList;
        }

        public void AddY(FloatKey key)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<FloatKey> yList = this.YWrapper;
            yList.Add(key);
            this.YWrapper = yList;
        }

        public void RemoveY(int keyTime)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<FloatKey> yList = this.YWrapper;
            yList.RemoveAll(k => k.time == keyTime);
            this.YWrapper = yList;
        }

        /// <summary>
        /// Writes both channels at one time, e.g. SetKey(500, (1, 2)) leaves an x key of 1 and a y
        /// key of 2 at 500, replacing any keys already there.
        /// </summary>
        public void SetKey(int time, Vector2 xy)
        {
            #region Editor Call Only
            DebugUtil.EditorCallOnlyTest();
            #endregion
            List<FloatKey> xList = this.XWrapper;
            List<FloatKey> yList = this.YWrapper;
            this.XWrapper = this.SetKeyValue(xList, time, xy.x);
            this.YWrapper = this.SetKeyValue(yList, time, xy.y);
        }

        private List<FloatKey> SetKeyValue(List<FloatKey> list, int time, float val)
        {
            // NaN or infinite input is stored as 0 instead.
            if (float.IsNaN(val) || float.IsInfinity(val) || float.IsNegativeInfinity(val))
            {
                val = 0.0f;
            }
            
            int index = list.FindIndex(key => key.time == time);
            if (index == -1)
            {
                list.Add(new FloatKey { time = time, value = val });
            }
            else
            {
                list[index].value = val;
            }

            list.Sort((x, y) => x.time.CompareTo(y.time));
            return list;
        }

        private float Evaluate(FloatKey[] keys, int milliseconds, ref int beginTime, ref int endTime, ref FloatKey.EvalCurveInfo evalCurveInfo)
        {
            // An empty channel yields 0 without touching the cached segment.
            if (keys.Length == 0)
                return 0.0f;
            
            // NOTE: for memory allocation optimization, memorize the index of range in recent use
            if (milliseconds >= endTime) {
                // Reached when milliseconds is at or past the cached endTime; e.g. with keys at 0
                // and 1000 cached, times 400 and 600 reuse them and 1000 triggers a new search. A
                // time that moves back before beginTime keeps the old segment, and
                // GetNormalizedValue then returns 0.
                FloatKey begin = Key<float>.FindBegin(keys, milliseconds, out int beginIndex) as FloatKey;
                FloatKey end = Key<float>.FindEnd(keys, milliseconds, begin, beginIndex) as FloatKey;

                if (begin == null && end != null)
                {
                    begin = end;
                }
                if (end == null && begin == null)
                {
                    return 0.0f;
                }

                // The curve info is rebuilt only when IsSame reports a different key pair, so
                // staying on one segment keeps the existing curve.
                if (!evalCurveInfo.IsSame(begin, end))
                {
                    evalCurveInfo = new FloatKey.EvalCurveInfo(begin, end);
                }

                beginTime = begin.time;
                endTime = end.time;
            }

            // Both channels pass through the base class's single normalization memo, so x and y on
            // different segments keep replacing each other's cached entry.
            float normalized = this.GetNormalizedValue(milliseconds, beginTime, endTime);
            
            return evalCurveInfo.Evaluate(normalized);
        }

        /// <summary>
        /// Calls Reset on each per-id cache entry without removing any entry.
        /// </summary>
        public void ResetEvaluateCurve()
        {
            foreach (var value in this.evalMap.Values)
            {
                value.Reset();
            }
        }
        
        public Vector2 Evaluate(int milliseconds, int id=0)
        {
            // Each id gets its own segment caches on first use; callers sharing an id share those
            // caches, so one caller's time moves the segment the other sees.
            if (!this.evalMap.TryGetValue(id, out EvalXYCurveData timeInfo))
            {
                this.evalMap.Add(id, new EvalXYCurveData());
                timeInfo = this.evalMap[id];
            }
            
            // The ref arguments let the private Evaluate store new segment bounds and curve back
            // into timeInfo's fields.
            float xVal = this.Evaluate(this.x, milliseconds, ref timeInfo.x.beginTime, ref timeInfo.x.endTime, ref timeInfo.x.eval);
            float yVal = this.Evaluate(this.y, milliseconds, ref timeInfo.y.beginTime, ref timeInfo.y.endTime, ref timeInfo.y.eval);

            return new Vector2(xVal, yVal);
        }

        public int GetMaxDuration()
        {
            int xMax = this.GetMaxDuration(this.x);
            int yMax = this.GetMaxDuration(this.y);
            return Mathf.Max(xMax, yMax);
        }

        /// <summary>
        /// Null keys are skipped; an empty channel or only negative times give 0, and
        /// GetMaxDuration takes the larger of the two channels.
        /// </summary>
        private int GetMaxDuration(FloatKey[] keys)
        {
            int max = 0;

            for (int i = 0; i < keys.Length; ++i)
            {
                if (keys[i] != null && keys[i].time > max)
                {
                    max = keys[i].time;
                }
            }

            return max;
        }

        /// <summary>
        /// MemberwiseClone shares evalMap and the key arrays unless deepClone is set.
        /// </summary>
        public XYTimelineData Clone(bool deepClone)
        {
            XYTimelineData clone = (XYTimelineData)this.MemberwiseClone();
            if (deepClone)
            {
                clone.x = FloatKey.CloneList(x);
                clone.y = FloatKey.CloneList(y);
                // A deep clone starts with an empty evalMap, so it does not share segment caches
                // with the original.
                clone.evalMap = new Dictionary<int, EvalXYCurveData>();
            }

            return clone;
        }

        /// <summary>
        /// Orders keys by ascending time, the same order the wrappers sort into.
        /// </summary>
        public int FloatKeyComparer(FloatKey a, FloatKey b)
        {
            return a.time.CompareTo(b.time);
        }

        /// <summary>
        /// Each element is cloned with the same flag; source and every element must be non-null.
        /// </summary>
        public static XYTimelineData[] CloneArray(XYTimelineData[] source, bool deepClone)
        {
            var array = new XYTimelineData[source.Length];
            for (var i = 0; i < source.Length; ++i)
            {
                array[i] = source[i].Clone(deepClone);
            }

            return array;
        }
    }
}
