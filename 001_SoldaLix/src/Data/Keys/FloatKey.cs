/*
 * Float keyframe with a tangent mode and two tangents, plus the math that interpolates between two
 * keys. EvaluateCurve(a, b, t) turns the pair into cubic Bezier control points, and the
 * five-argument overload evaluates that cubic. EvalCurveInfo computes the same control points once
 * per key pair, so repeated sampling only runs the polynomial. Nothing clamps t, so values outside
 * 0 to 1 extrapolate.
 */
using System;
using UnityEngine;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public sealed class FloatKey : Key<float>
    {
        public TangentMode tangentMode;
        public float leftTangent;
        public float rightTangent;

        public override object GetCopyKeyData()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Hides the base Clone and copies only the tangent fields, leaving time and value at their
        /// defaults. A call through a Key&lt;float&gt; reference runs the base memberwise copy
        /// instead.
        /// </summary>
        public new FloatKey Clone()
        {
            return new FloatKey
            {
                tangentMode = this.tangentMode,
                leftTangent = this.leftTangent,
                rightTangent = this.rightTangent,
            };
        }

        public static FloatKey[] CloneList(FloatKey[] keys)
        {
            FloatKey[] clone = new FloatKey[keys.Length];

            for (int i = 0; i < keys.Length; i++)
            {
                // This Clone leaves time and value at 0, so the two assignments below are what
                // carry them over.
                clone[i] = keys[i].Clone();
                clone[i].time = keys[i].time;
                clone[i].value = keys[i].value;
                clone[i].tangentMode = keys[i].tangentMode;
                clone[i].leftTangent = keys[i].leftTangent;
                clone[i].rightTangent = keys[i].rightTangent;
            }

            return clone;
        }

        public static float EvaluateCurve(FloatKey a, FloatKey b, float t)
        {
            float p0 = a.value;
            float p3 = b.value;
            if (a.tangentMode == TangentMode.Linear && b.tangentMode == TangentMode.Linear)
            {
                return Mathf.LerpUnclamped(p0, p3, t);
            }

            // Bounce forces a slope factor of 3 and Flat forces 0. Free and Broken both use the
            // stored tangents: the right tangent leaving a and the left tangent entering b.
            float aTangent = a.tangentMode == TangentMode.Bounce ? 3 : a.tangentMode == TangentMode.Flat ? 0 : a.rightTangent;
            float bTangent = b.tangentMode == TangentMode.Bounce ? 3 : b.tangentMode == TangentMode.Flat ? 0 : b.leftTangent;

            // Tangents are scaled by a third of the value gap. For example, a=0 and b=3 give
            // dVal=1, so a Bounce start puts p1 at 3.
            float dVal = Mathf.Abs(a.value - b.value) / 3f;

            float p1 = a.tangentMode == TangentMode.Linear ? Mathf.LerpUnclamped(a.value, b.value, 0.333f) : (a.value + dVal * aTangent);
            float p2 = b.tangentMode == TangentMode.Linear ? Mathf.LerpUnclamped(a.value, b.value, 0.666f) : (b.value + dVal * bTangent);

            return EvaluateCurve(t, p0, p1, p2, p3);
        }

        public static float EvaluateCurve(float t, float p0, float p1, float p2, float p3)
        {
            // Power-basis form of the cubic Bezier, giving p0 at t=0 and p3 at t=1. For example,
            // p0=0, p1=0, p2=3, p3=3 give a=0, b=9, coeff3=-6, so t=0.5 yields 1.5.
            float a = 3f * (p1 - p0);
            float b = 3f * (p2 - p1) - a;
            float coeff3 = p3 - p0 - a - b;

            float t2 = t * t;
            float t3 = t2 * t;

            return coeff3 * t3 + b * t2 + a * t + p0;
        }

        public enum TangentMode
        {
            Linear, Free, Broken, Flat, Bounce
        }

        public struct EvalCurveInfo
        {
            private readonly FloatKey a;
            private readonly FloatKey b;

            public readonly bool equal;
            public readonly bool linear;

            public readonly float p0, p1, p2, p3;

            public EvalCurveInfo(FloatKey a, FloatKey b)
            {
                this.a = a;
                this.b = b;

                // A pair is constant when both fields hold the same key object, or when both keys
                // are Linear with equal values; Evaluate then ignores t.
                this.linear = (a.tangentMode == TangentMode.Linear) && (b.tangentMode == TangentMode.Linear);
                this.equal = (a == b) || (linear && a.value == b.value);

                if (!equal)
                {
                    p0 = a.value;
                    p3 = b.value;

                    if (linear)
                    {
                        // p1 and p2 go unused on the linear path, which lerps from p0 to p3
                        // directly.
                        p1 = p0;
                        p2 = p3;
                        return;
                    }

                    float aTangent = a.tangentMode == TangentMode.Bounce ? 3 : a.tangentMode == TangentMode.Flat ? 0 : a.rightTangent;
                    float bTangent = b.tangentMode == TangentMode.Bounce ? 3 : b.tangentMode == TangentMode.Flat ? 0 : b.leftTangent;

                    float dVal = Mathf.Abs(a.value - b.value) / 3f;

                    p1 = a.tangentMode == TangentMode.Linear ? Mathf.LerpUnclamped(p0, p3, 0.333f) : (p0 + dVal * aTangent);
                    p2 = b.tangentMode == TangentMode.Linear ? Mathf.LerpUnclamped(p0, p3, 0.666f) : (p3 + dVal * bTangent);
                }
                else
                {
                    p0 = a.value;
                    p1 = p0;
                    p2 = p0;
                    p3 = p0;
                }
            }

            /// <summary>
            /// Compares key objects by reference, not by their fields, so control points are not
            /// recomputed when a key's fields are changed in place.
            /// </summary>
            public bool IsSame(FloatKey a, FloatKey b)
            {
                return this.a == a && this.b == b;
            }

            public float Evaluate(float t)
            {
                if (equal)
                {
                    return p0;
                }

                if (linear)
                {
                    return Mathf.LerpUnclamped(p0, p3, t);
                }

                return FloatKey.EvaluateCurve(t, p0, p1, p2, p3);
            }
        }
    }
}
