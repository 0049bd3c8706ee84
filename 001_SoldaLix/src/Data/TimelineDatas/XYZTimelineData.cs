/*
 * Animates a three-component value as three separate float key tracks. Editor code changes the
 * tracks through the wrapper properties, which hand out time-sorted list copies and store a sorted
 * array back; the add, remove and set methods are read-modify-write cycles over them. Playback
 * calls Evaluate with a time in milliseconds and a cursor id. For each id, evalMap keeps the
 * current begin and end key times and a precomputed EvalCurveInfo per track, so keys are searched
 * again only when the time reaches the cached end.
 */
using SoldaLix.Data.Keys;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace SoldaLix.Data.TimelineDatas
{
    [Serializable]
    public class XYZTimelineData : TimelineDataBase
    {
        /// <summary>
        /// Per-cursor evaluation cache keyed by id. It is not serialized and is created on first
        /// use by Evaluate or ResetEvaluateCurve.
        /// </summary>
        [NonSerialized]
        Dictionary<int, EvalXYZCurveData> evalMap = null;

        public bool separateXYZ = false;
        public FloatKey[] x = new FloatKey[] { };
        public FloatKey[] y = new FloatKey[] { };
        public FloatKey[] z = new FloatKey[] { };

        public List<FloatKey> XWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                // Returns a sorted copy of the array, but the elements are the same key objects,
                // so editing one changes the stored key.
                List<FloatKey> list = new List<FloatKey>(x);
                list.Sort((a, b) => a.time.CompareTo(b.time));
                return list;
            }
            set
            {
                if (value == null) return;

                DebugUtil.EditorCallOnlyTest();

                // Sorts the caller's list in place before storing it. List.Sort is not stable, so
                // keys sharing a time may swap order.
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


        public void AddX(FloatKey key)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = XWrapper;
            // Nothing checks for an existing key at that time, so a second key with the same time
            // can be added.
            l.Add(key);
            XWrapper = l;
        }

        public void RemoveX(int keyTime)
        {
            DebugUtil.EditorCallOnlyTest();

            List<FloatKey> l = XWrapper;
            // Removes every key at that time, so all duplicates go at once.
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

        public void SetKey(int time, Vector3 xyz)
        {
            DebugUtil.EditorCallOnlyTest();

            // Each track gets its own key at this time, so all three are written together.
            XWrapper = SetKeyValue(XWrapper, time, xyz.x);
            YWrapper = SetKeyValue(YWrapper, time, xyz.y);
            ZWrapper = SetKeyValue(ZWrapper, time, xyz.z);
        }

        private List<FloatKey> SetKeyValue(List<FloatKey> list, int time, float val)
        {
            // Non-finite input is stored as 0, so no track holds NaN or infinity.
            if (float.IsNaN(val) || float.IsInfinity(val) || float.IsNegativeInfinity(val))
            {
                val = 0;
            }

            int idx = list.FindIndex((key) => key.time == time);
            if (idx == -1)
            {
                // New keys keep the default tangent mode, Linear, and zero tangents.
                list.Add(new FloatKey
                {
                    time = time,
                    value = val,
                });
            }
            else
            {
                // Changes the existing key object in place; it is the same object the track array
                // holds.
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

            // Searches only when the time reaches the cached end; a time earlier than the cached
            // span keeps the cached pair. Past the last key, begin and end are the same key, so
            // every call searches again, but IsSame keeps the cached info.
            if (milliseconds >= endTime)
            {
                begin = Key<float>.FindBegin(keys, milliseconds, out int beginIndex) as FloatKey;
                end = Key<float>.FindEnd(keys, milliseconds, begin, beginIndex) as FloatKey;

                // Before the first key, only end is found. Using it for both ends holds the first
                // key's value, because an equal pair ignores t.
                if (begin == null && end != null) begin = end;
                if (end == null && begin == null) return 0;

                // Rebuilds the control points only when the key pair differs by reference.
                if (!evalCurveInfo.IsSame(begin, end))
                {
                    evalCurveInfo = new FloatKey.EvalCurveInfo(begin, end);
                }

                beginTime = begin.time;
                endTime = end.time;
            }

            // Uses the cached span times even when no search ran on this call.
            float t = GetNormalizedValue(milliseconds, beginTime, endTime);

            return evalCurveInfo.Evaluate(t);
        }

        /// <summary>
        /// Calls Reset on every cached cursor entry, creating the map first if needed.
        /// </summary>
        public void ResetEvaluateCurve()
        {
            if (evalMap == null) evalMap = new Dictionary<int, EvalXYZCurveData>();
            foreach (var v in evalMap.Values)
            {
                v.Reset();
            }
        }

        /// <summary>
        /// Each id is an independent cursor with its own cached spans, so several callers can
        /// sample the same data; an unknown id gets a fresh entry. An empty track contributes 0.
        /// </summary>
        public Vector3 Evaluate(int milliseconds, int id = 0)
        {
            if (evalMap == null) evalMap = new Dictionary<int, EvalXYZCurveData>();
            if (!evalMap.TryGetValue(id, out EvalXYZCurveData idMap))
            {
                evalMap.Add(id, new EvalXYZCurveData());
                idMap = evalMap[id];
            }

            float eX = Evaluate(x, milliseconds, ref idMap.x.beginTime, ref idMap.x.endTime, ref idMap.x.eval);
            float eY = Evaluate(y, milliseconds, ref idMap.y.beginTime, ref idMap.y.endTime, ref idMap.y.eval);
            float eZ = Evaluate(z, milliseconds, ref idMap.z.beginTime, ref idMap.z.endTime, ref idMap.z.eval);

            return new Vector3(eX, eY, eZ);
        }

        /// <summary>
        /// Returns the latest key time across all three tracks, or 0 when every track is empty;
        /// null keys are skipped.
        /// </summary>
        public int GetMaxDuration()
        {
            int maxX = GetMaxDuration(x);
            int maxY = GetMaxDuration(y);
            int maxZ = GetMaxDuration(z);

            return Mathf.Max(Mathf.Max(maxX, maxY), maxZ);
        }

        private int GetMaxDuration(FloatKey[] keys)
        {
            int maxDuration = 0;
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && keys[i].time > maxDuration)
                {
                    maxDuration = keys[i].time;
                }
            }
            return maxDuration;
        }

        public XYZTimelineData Clone(bool deepClone)
        {
            // A shallow copy shares the key arrays and the evalMap cache with the original. A deep
            // copy gets its own key arrays and its own cache.
            XYZTimelineData clone = (XYZTimelineData)this.MemberwiseClone();

            if (deepClone)
            {
                clone.x = FloatKey.CloneList(x);
                clone.y = FloatKey.CloneList(y);
                clone.z = FloatKey.CloneList(z);
                // Left null so the clone builds its cache on its first Evaluate, instead of
                // holding cached pairs that point at the original's keys.
                clone.evalMap = null;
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
        /// Clones each element at the given depth; a null element throws.
        /// </summary>
        public static XYZTimelineData[] CloneArray(XYZTimelineData[] source, bool deepClone)
        {
            XYZTimelineData[] clone = new XYZTimelineData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                clone[i] = source[i].Clone(deepClone);
            }
            return clone;
        }
    }
}
