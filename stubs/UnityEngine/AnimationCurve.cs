// Stand-in for UnityEngine.AnimationCurve: keys sorted by time, evaluated as cubic Hermite segments
// from each key's outTangent to the next key's inTangent (an infinite tangent holds the value as a
// step); outside the keys the pre/post wrap mode clamps, loops or ping-pongs the time.
using System;

namespace UnityEngine
{
    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public AnimationCurve() : this(new Keyframe[0])
        {
        }

        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        /// <summary>A copy of the keys; setting it copies and sorts them by time.</summary>
        public Keyframe[] keys
        {
            get => (Keyframe[])m_keys.Clone();
            set
            {
                m_keys = value != null ? (Keyframe[])value.Clone() : new Keyframe[0];
                Array.Sort(m_keys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public float Evaluate(float time)
        {
            int count = m_keys.Length;
            if (count == 0)
                return 0f;
            if (count == 1)
                return m_keys[0].value;

            float start = m_keys[0].time;
            float end = m_keys[count - 1].time;
            if (time < start)
                time = Wrap(time, start, end, preWrapMode);
            else if (time > end)
                time = Wrap(time, start, end, postWrapMode);

            int i = 0;
            while (i < count - 2 && time > m_keys[i + 1].time)
                i++;
            return Hermite(m_keys[i], m_keys[i + 1], time);
        }

        static float Wrap(float time, float start, float end, WrapMode mode)
        {
            float span = end - start;
            if (span <= 0f)
                return start;
            switch (mode)
            {
                case WrapMode.Loop:
                    return start + Mathf.Repeat(time - start, span);
                case WrapMode.PingPong:
                    return start + Mathf.PingPong(time - start, span);
                default:
                    return Mathf.Clamp(time, start, end);
            }
        }

        static float Hermite(Keyframe k0, Keyframe k1, float time)
        {
            float dt = k1.time - k0.time;
            if (dt <= 0f)
                return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
                return time < k1.time ? k0.value : k1.value;

            float t = Mathf.Clamp01((time - k0.time) / dt);
            float t2 = t * t;
            float t3 = t2 * t;
            float m0 = k0.outTangent * dt;
            float m1 = k1.inTangent * dt;
            return (2f * t3 - 3f * t2 + 1f) * k0.value
                 + (t3 - 2f * t2 + t) * m0
                 + (-2f * t3 + 3f * t2) * k1.value
                 + (t3 - t2) * m1;
        }
    }
}
