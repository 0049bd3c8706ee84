// Stand-in for DG.Tweening.DOTween (DOTween): creates tweens and advances the playing ones once a
// frame through a hidden MonoBehaviour of the stand-in engine's player loop.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTween
    {
        private static readonly List<Tween> s_Tweens = new List<Tween>();
        private static DOTweenComponent s_Component;

        public static bool defaultAutoPlay = true;
        public static Ease defaultEaseType = Ease.OutQuad;
        public static int maxActiveTweenersReached;

        internal static void Add(Tween t)
        {
            t.ease = defaultEaseType;
            s_Tweens.Add(t);
            EnsureComponent();
        }

        internal static void Remove(Tween t)
        {
            s_Tweens.Remove(t);
        }

        private static void EnsureComponent()
        {
            if (s_Component != null)
                return;
            var go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_Component = go.AddComponent<DOTweenComponent>();
        }

        /// <summary>Advances every playing tween; called each frame by the hidden component.</summary>
        public static void Update(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var t in s_Tweens.ToArray())
            {
                if (t.active && t.isPlaying)
                    t.Step(t.ignoreTimeScale ? unscaledDeltaTime : deltaTime);
            }
        }

        /// <summary>
        /// Empty here. In DOTween this sets how many tweeners and sequences its pools hold before
        /// they grow.
        /// </summary>
        public static void SetTweensCapacity(int tweenersCapacity, int sequencesCapacity) { }

        public static Sequence Sequence()
        {
            return new Sequence();
        }

        public static Tweener To(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, (a, b, k) => a + (b - a) * k);
        }

        public static Tweener To(Func<Vector2> getter, Action<Vector2> setter, Vector2 endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, Vector2.LerpUnclamped);
        }

        public static Tweener To(Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, Vector3.LerpUnclamped);
        }

        public static Tweener To(Func<Color> getter, Action<Color> setter, Color endValue, float duration)
        {
            return Tweener.Create(getter, setter, endValue, duration, Color.LerpUnclamped);
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int count = 0;
            foreach (var t in s_Tweens.ToArray())
            {
                if (Equals(t.target, targetOrId) || Equals(t.id, targetOrId))
                {
                    t.Kill(complete);
                    count++;
                }
            }
            return count;
        }

        public static int KillAll(bool complete = false)
        {
            int count = s_Tweens.Count;
            foreach (var t in s_Tweens.ToArray())
                t.Kill(complete);
            return count;
        }

        public static int TotalPlayingTweens()
        {
            return s_Tweens.FindAll(t => t.isPlaying).Count;
        }
    }

    internal sealed class DOTweenComponent : MonoBehaviour
    {
        private void Update()
        {
            DOTween.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
