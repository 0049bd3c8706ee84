// Stand-in for UnityEngine.Gradient: colour keys and alpha keys over 0..1, evaluated by blending
// between the neighbouring keys (Blend) or taking the next key at or after the time (Fixed).
using System;

namespace UnityEngine
{
    [Serializable]
    public class Gradient
    {
        GradientColorKey[] m_colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] m_alphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public GradientMode mode { get; set; } = GradientMode.Blend;

        public GradientColorKey[] colorKeys
        {
            get => (GradientColorKey[])m_colorKeys.Clone();
            set => SetKeys(value, m_alphaKeys);
        }

        public GradientAlphaKey[] alphaKeys
        {
            get => (GradientAlphaKey[])m_alphaKeys.Clone();
            set => SetKeys(m_colorKeys, value);
        }

        /// <summary>Copies both key sets, each sorted by time.</summary>
        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            // Any number of keys is kept here; Unity allows at most eight colour keys and eight
            // alpha keys.
            m_colorKeys = (GradientColorKey[])colorKeys.Clone();
            m_alphaKeys = (GradientAlphaKey[])alphaKeys.Clone();
            Array.Sort(m_colorKeys, (a, b) => a.time.CompareTo(b.time));
            Array.Sort(m_alphaKeys, (a, b) => a.time.CompareTo(b.time));
        }

        public Color Evaluate(float time)
        {
            Color color = Color.white;
            int count = m_colorKeys.Length;
            if (count > 0)
            {
                int i = Next(count, k => m_colorKeys[k].time, time);
                if (i == 0 || i == count || mode == GradientMode.Fixed)
                {
                    color = m_colorKeys[Mathf.Min(i, count - 1)].color;
                }
                else
                {
                    var a = m_colorKeys[i - 1];
                    var b = m_colorKeys[i];
                    color = Color.Lerp(a.color, b.color, (time - a.time) / (b.time - a.time));
                }
            }

            float alpha = 1f;
            count = m_alphaKeys.Length;
            if (count > 0)
            {
                int i = Next(count, k => m_alphaKeys[k].time, time);
                if (i == 0 || i == count || mode == GradientMode.Fixed)
                {
                    alpha = m_alphaKeys[Mathf.Min(i, count - 1)].alpha;
                }
                else
                {
                    var a = m_alphaKeys[i - 1];
                    var b = m_alphaKeys[i];
                    alpha = Mathf.Lerp(a.alpha, b.alpha, (time - a.time) / (b.time - a.time));
                }
            }

            color.a = alpha;
            return color;
        }

        // Index of the first key whose time is at or after time (count when none is).
        static int Next(int count, Func<int, float> timeOf, float time)
        {
            int i = 0;
            while (i < count && timeOf(i) < time)
                i++;
            return i;
        }
    }
}
