/*
 * Computes the arithmetic mean of positions, scales, vectors or rotations by summing components
 * and dividing by the element count. Rotations are averaged as Euler angles and turned back into a
 * quaternion. None of the overloads check for an empty input, so 0/0 makes every component NaN.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Playback
{
    public static class AverageUtil
    {
        public static Vector3 Average(Transform[] list, Vector3 offset, bool worldSpace)
        {
            var ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                var it = list[i];
                // Null transforms add nothing to the sum, but the divisor on the next step is
                // still the full array length. For example, a transform at (2,0,0) plus one null
                // entry gives (1,0,0).
                if (it != null)
                {
                    // With worldSpace, the offset is added along world axes. Otherwise
                    // TransformPoint applies the transform's rotation and scale to the offset. At
                    // the origin with scale 2, offset (1,0,0) gives (1,0,0) in world space and
                    // (2,0,0) in local space.
                    ret += worldSpace ? it.position + offset : it.TransformPoint(offset);
                }
            }
            ret = ret / list.Length;
            return ret;
        }

        public static Vector3 Average(Transform[] list)
        {
            var ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                var it = list[i];
                if (it != null)
                {
                    ret += it.position;
                }
            }
            ret = ret / list.Length;
            return ret;
        }

        public static Quaternion AverageRotation(Transform[] list)
        {
            var ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                var it = list[i];
                if (it != null)
                {
                    // Euler angles are summed per axis without wrapping. For example, 350 and 10
                    // degrees average to 180, not 0.
                    ret += it.eulerAngles;
                }
            }
            ret = ret / list.Length;
            return Quaternion.Euler(ret);
        }

        public static Vector3 AverageScale(Transform[] list)
        {
            Vector3 ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                var it = list[i];
                if (it != null)
                {
                    // Uses localScale, so any scaling from parent transforms is not included.
                    ret += it.localScale;
                }
            }
            ret = ret / list.Length;
            return ret;
        }

        public static Vector3 Average(ValueHolder[] list)
        {
            Vector3 ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                // Relies on a conversion from ValueHolder to Vector3, and entries are not
                // null-checked here.
                ret += (Vector3)list[i];
            }
            ret /= list.Length;
            return ret;
        }

        public static Quaternion Average(Quaternion[] list)
        {
            Vector3 ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                ret += list[i].eulerAngles;
            }
            ret = ret / list.Length;
            return Quaternion.Euler(ret);
        }

        public static Quaternion Average(IList<Quaternion> list)
        {
            Vector3 ret = Vector3.zero;
            for (int i = 0; i < list.Count; ++i)
            {
                ret += list[i].eulerAngles;
            }
            ret = ret / list.Count;
            return Quaternion.Euler(ret);
        }


        public static Vector3 Average(Vector3[] list)
        {
            var ret = Vector3.zero;
            for (int i = 0; i < list.Length; ++i)
            {
                var it = list[i];
                ret += it;
            }
            ret = ret / list.Length;
            return ret;
        }

        public static Vector3 Average(IList<Vector3> list)
        {
            var ret = Vector3.zero;
            for (int i = 0; i < list.Count; ++i)
            {
                var it = list[i];
                ret += it;
            }
            ret = ret / list.Count;
            return ret;
        }
    }
}
