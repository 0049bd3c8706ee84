/*
 * Builds a new AnimationCurve from the source's keyframes and carries over its pre- and post-wrap
 * modes.
 */
using UnityEngine;

namespace SoldaLix.Data
{
    public static class AnimationCurveUtil
    {
        public static AnimationCurve Copy(AnimationCurve src)
        {
            AnimationCurve dest = new AnimationCurve(src.keys);
            dest.preWrapMode = src.preWrapMode;
            dest.postWrapMode = src.postWrapMode;
            return dest;
        }
    }
}
