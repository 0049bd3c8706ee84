// Stand-in for Unity.UIWidgets.animation curves (Curve, Curves): easing functions mapping 0..1 to
// 0..1.
using System;

namespace Unity.UIWidgets.animation
{
    public abstract class Curve
    {
        public abstract float transform(float t);
    }

    class FuncCurve : Curve
    {
        readonly Func<float, float> _f;

        public FuncCurve(Func<float, float> f)
        {
            _f = f;
        }

        public override float transform(float t)
        {
            // Out-of-range t is clamped here; UIWidgets asserts 0..1 instead.
            if (t <= 0) return 0;
            if (t >= 1) return 1;
            return _f(t);
        }
    }

    public static class Curves
    {
        public static readonly Curve linear = new FuncCurve(t => t);
        public static readonly Curve ease = new FuncCurve(t => CubicBezier(0.25f, 0.1f, 0.25f, 1.0f, t));
        public static readonly Curve easeIn = new FuncCurve(t => CubicBezier(0.42f, 0.0f, 1.0f, 1.0f, t));
        public static readonly Curve easeOut = new FuncCurve(t => CubicBezier(0.0f, 0.0f, 0.58f, 1.0f, t));
        public static readonly Curve easeInOut = new FuncCurve(t => CubicBezier(0.42f, 0.0f, 0.58f, 1.0f, t));
        public static readonly Curve easeOutCubic = new FuncCurve(t => CubicBezier(0.215f, 0.61f, 0.355f, 1.0f, t));
        public static readonly Curve easeInOutCubic = new FuncCurve(t => CubicBezier(0.645f, 0.045f, 0.355f, 1.0f, t));
        public static readonly Curve easeInBack = new FuncCurve(t => CubicBezier(0.6f, -0.28f, 0.735f, 0.045f, t));
        public static readonly Curve linearToEaseOut = new FuncCurve(t => CubicBezier(0.35f, 0.91f, 0.33f, 0.97f, t));

        /// <summary>y of the cubic Bezier through (0,0), (a,b), (c,d), (1,1) at the x value t.</summary>
        static float CubicBezier(float a, float b, float c, float d, float t)
        {
            float start = 0.0f, end = 1.0f;
            while (true)
            {
                float mid = (start + end) / 2;
                float x = Evaluate(a, c, mid);
                if (Math.Abs(t - x) < 0.001f)
                    return Evaluate(b, d, mid);
                if (x < t)
                    start = mid;
                else
                    end = mid;
            }
        }

        static float Evaluate(float a, float b, float m)
        {
            return 3 * a * (1 - m) * (1 - m) * m + 3 * b * (1 - m) * m * m + m * m * m;
        }
    }
}
