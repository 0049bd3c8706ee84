/*
 * Animates a four-component value as four independent float key tracks: x, y, z and w. Editing
 * goes through the wrapper properties, which return time-sorted list copies and write sorted
 * arrays back; the add, remove and SetKey methods read a wrapper, change the list and assign it
 * back. Evaluate samples each track at a millisecond time for a cursor id. Each id's entry in
 * evalMap holds the current key span and precomputed curve info per track, so a search happens
 * only when the time reaches the cached end.
 */
using SoldaLix.Data.Keys;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class XYZWTimelineData : TimelineDataBase
    {
        /// <summary>
        /// Created eagerly, so unlike the XYZ version it is never null after
        /// construction.
        /// </summary>
        [NonSerialized]
        Dictionary<int, EvalXYZWCurveData> evalMap = new Dictionary<int, EvalXYZWCurveData>();

        public bool separateXYZW = false;
        public FloatKey[] x = new FloatKey[] { };
        public FloatKey[] y = new FloatKey[] { };
        public FloatKey[] z = new FloatKey[] { };
        public FloatKey[] w = new FloatKey[] { };

        /// <summary>
        /// Getter copies and sorts the array; setter ignores null and stores the sorted list as the
        /// new array. The getter's list holds the same key objects as the array.
        /// </summary>
        public List<FloatKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                List<FloatKey> list = new List<FloatKey>(x);
                list.Sort((a, b) => a.time.CompareTo(b.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();

                // The passed list is itself reordered. Because the sort is not stable, keys with
                // equal times may change places.
                value.Sort((a, b) => a.time.CompareTo(b.time));
                x = value.ToArray();
            }
        }

        public List<FloatKey> YWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                List<FloatKey> list = new List<FloatKey>(y);
                list.Sort((a, b) => a.time.CompareTo(b.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();

                value.Sort((a, b) => a.time.CompareTo(b.time));
                y = value.ToArray();
            }
        }

        public List<FloatKey> ZWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                List<FloatKey> list = new List<FloatKey>(z);
                list.Sort((a, b) => a.time.CompareTo(b.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();

                value.Sort((a, b) => a.time.CompareTo(b.time));
                z = value.ToArray();
            }
        }

        public List<FloatKey> WWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                List<FloatKey> list = new List<FloatKey>(w);
                list.Sort((a, b) => a.time.CompareTo(b.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();

                value.Sort((a, b) => a.time.CompareTo(b.time));
                w = value.ToArray();
            }
        }


        public void AddX(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = XWrapper;
            // Appends without checking the time, so two keys can end up sharing a time.
            l.Add(key);
            XWrapper = l;
        }

        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = XWrapper;
            // Drops every key whose time matches, not just the first one.
            l.RemoveAll(k => k.time == keyTime);
            XWrapper = l;
        }

        public void AddY(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = YWrapper;
            l.Add(key);
            YWrapper = l;
        }

        public void RemoveY(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = YWrapper;
            l.RemoveAll(k => k.time == keyTime);
            YWrapper = l;
        }

        public void AddZ(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = ZWrapper;
            l.Add(key);
            ZWrapper = l;
        }

        public void RemoveZ(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = ZWrapper;
            l.RemoveAll(k => k.time == keyTime);
            ZWrapper = l;
        }

        /// <summary>
        /// Appends a W key; the wrapper setter then re-sorts by time.
        /// </summary>
        public void AddW(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = WWrapper;
            l.Add(key);
            WWrapper = l;
        }

        /// <summary>
        /// Removes all W keys at this time and stores the rest sorted.
        /// </summary>
        public void RemoveW(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = WWrapper;
            l.RemoveAll(k => k.time == keyTime);
            WWrapper = l;
        }

        public void SetKey(int time, Vector4 xyzw)
        {
            DebugUtil.EditorCallOnlyTest();

            // All four tracks receive a key at this time, each inserted or updated on its own.
            XWrapper = SetKeyValue(XWrapper, time, xyzw.x);
            YWrapper = SetKeyValue(YWrapper, time, xyzw.y);
            ZWrapper = SetKeyValue(ZWrapper, time, xyzw.z);
            WWrapper = SetKeyValue(WWrapper, time, xyzw.w);
        }

        private List<FloatKey> SetKeyValue(List<FloatKey> list, int time, float val)
        {
            // NaN and infinite inputs become 0 before they are stored.
            if (float.IsNaN(val) || float.IsInfinity(val) || float.IsNegativeInfinity(val))
            {
                val = 0;
            }

            int idx = list.FindIndex((key) => key.time == time);
            if (idx == -1)
            {
                // A new key gets the enum default tangent mode, Linear, and zero tangents.
                list.Add(new FloatKey
                {
                    time = time,
                    value = val,
                });
            }
            else
            {
                // This key object is shared with the track array, so the change is visible before
                // the wrapper is reassigned.
                list[idx].value = val;
            }

            list.Sort((x, y) => x.time.CompareTo(y.time));

            return list;
        }

        private float Evaluate(FloatKey[] keys, int milliseconds, ref int beginTime, ref int endTime, ref FloatKey.EvalCurveInfo evalCurveInfo)
        {
            if (keys.Length == 0) return 0;

            FloatKey begin;
            FloatKey end;

            // Runs a new search only once the time reaches the cached end time. Earlier times
            // reuse the cached pair, and beyond the last key begin equals end, so the search
            // repeats but the cached info is kept.
            if (milliseconds >= endTime)
            {
                begin = Key<float>.FindBegin(keys, milliseconds, out int beginIndex) as FloatKey;
                end = Key<float>.FindEnd(keys, milliseconds, begin, beginIndex) as FloatKey;

                // A time before every key finds only an end key; making it the begin too yields a
                // constant pair holding that key's value.
                if (begin == null && end != null) begin = end;
                if (end == null && begin == null) return 0;

                // New control points are built only when begin or end is a different key object.
                if (!evalCurveInfo.IsSame(begin, end))
                {
                    evalCurveInfo = new FloatKey.EvalCurveInfo(begin, end);
                }

                beginTime = begin.time;
                endTime = end.time;
            }

            // The span times may come from an earlier call when no search ran this time.
            float t = GetNormalizedValue(milliseconds, beginTime, endTime);

            return evalCurveInfo.Evaluate(t);
        }

        /// <summary>
        /// Calls Reset on each cached cursor; entries are kept, not removed.
        /// </summary>
        public void ResetEvaluateCurve()
        {
            foreach (var v in evalMap.Values)
            {
                v.Reset();
            }
        }

        /// <summary>
        /// Looks up or creates the cache entry for this id, then samples each track with that
        /// entry's state; an empty track gives 0.
        /// </summary>
        public Vector4 Evaluate(int milliseconds, int id = 0)
        {
            if (!evalMap.TryGetValue(id, out EvalXYZWCurveData idMap))
            {
                evalMap.Add(id, new EvalXYZWCurveData());
                idMap = evalMap[id];
            }

            float eX = Evaluate(x, milliseconds, ref idMap.x.beginTime, ref idMap.x.endTime, ref idMap.x.eval);
            float eY = Evaluate(y, milliseconds, ref idMap.y.beginTime, ref idMap.y.endTime, ref idMap.y.eval);
            float eZ = Evaluate(z, milliseconds, ref idMap.z.beginTime, ref idMap.z.endTime, ref idMap.z.eval);
            float eW = Evaluate(w, milliseconds, ref idMap.w.beginTime, ref idMap.w.endTime, ref idMap.w.eval);

            return new Vector4(eX, eY, eZ, eW);
        }

        /// <summary>
        /// Returns the largest key time over the four tracks, or 0 when all are empty; null keys
        /// are skipped.
        /// </summary>
        public int GetMaxDuration()
        {
            int maxX = GetMaxDuration(x);
            int maxY = GetMaxDuration(y);
            int maxZ = GetMaxDuration(z);
            int maxW = GetMaxDuration(w);

            return Mathf.Max(Mathf.Max(Mathf.Max(maxX, maxY), maxZ),maxW);
        }

        private int GetMaxDuration(FloatKey[] keys)
        {
            int maxDuration = 0;
            for(int i = 0; i < keys.Length; i++)
            {
                if(keys[i] != null && keys[i].time > maxDuration)
                {
                    maxDuration = keys[i].time;
                }
            }
            return maxDuration;
        }

        /// <summary>
        /// Without deepClone the copy shares the key arrays and evalMap with this object, so
        /// sampling the same id on either advances one cursor.
        /// </summary>
        public XYZWTimelineData Clone(bool deepClone)
        {
            XYZWTimelineData clone = (XYZWTimelineData)this.MemberwiseClone();

            if (deepClone)
            {
                clone.x = FloatKey.CloneList(x);
                clone.y = FloatKey.CloneList(y);
                clone.z = FloatKey.CloneList(z);
                clone.w = FloatKey.CloneList(w);
                // A fresh map keeps the clone's cursors from holding curve info built over the
                // original's keys.
                clone.evalMap = new Dictionary<int, EvalXYZWCurveData>();
            }

            return clone;
        }

        /// <summary>
        /// Compares two keys by time, ascending, matching the wrappers' sort order.
        /// </summary>
        public int FloatKeyComparer(FloatKey a, FloatKey b)
        {
            return a.time.CompareTo(b.time);
        }

        /// <summary>
        /// Returns a new array with each element cloned at the given depth; a null element throws.
        /// </summary>
        public static XYZWTimelineData[] CloneArray(XYZWTimelineData[] source, bool deepClone)
        {
            XYZWTimelineData[] clone = new XYZWTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                clone[i] = source[i].Clone(deepClone);
            }
            return clone;
        }
    }
}
