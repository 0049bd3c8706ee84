/*
 * Per-axis holders for curve evaluation state. Each EvalCurveData keeps a begin time, an end time
 * and a FloatKey.EvalCurveInfo. The XY, XYZ and XYZW variants group one holder per component, with
 * a Reset that clears them all together.
 */
using UnityEngine;

namespace SoldaLix.Data
{
    public class EvalCurveData
    {
        /// <summary>
        /// int.MinValue marks both times as unset, and Reset restores that marker.
        /// </summary>
        public int beginTime = int.MinValue;
        public int endTime = int.MinValue;
        public SoldaLix.Data.Keys.FloatKey.EvalCurveInfo eval;

        public void Reset()
        {
            this.beginTime = int.MinValue;
            this.endTime = int.MinValue;
            // Replaces eval with a newly constructed info instead of clearing it in place.
            this.eval = new SoldaLix.Data.Keys.FloatKey.EvalCurveInfo();
        }
    }
    public class EvalFloatCurveData
    {
        /// <summary>
        /// Single-axis holder with no Reset of its own, so callers reset x directly.
        /// </summary>
        public EvalCurveData x = new EvalCurveData();
    }
    public sealed class EvalXYCurveData
    {
        public EvalCurveData x = new EvalCurveData();
        public EvalCurveData y = new EvalCurveData();

        public void Reset()
        {
            this.x.Reset();
            this.y.Reset();
        }
    }
    public sealed class EvalXYZCurveData
    {
        public EvalCurveData x = new EvalCurveData();
        public EvalCurveData y = new EvalCurveData();
        public EvalCurveData z = new EvalCurveData();

        public void Reset()
        {
            this.x.Reset();
            this.y.Reset();
            this.z.Reset();
        }
    }
    public sealed class EvalXYZWCurveData
    {
        public EvalCurveData x = new EvalCurveData();
        public EvalCurveData y = new EvalCurveData();
        public EvalCurveData z = new EvalCurveData();
        public EvalCurveData w = new EvalCurveData();

        public void Reset()
        {
            this.x.Reset();
            this.y.Reset();
            this.z.Reset();
            this.w.Reset();
        }
    }
}
