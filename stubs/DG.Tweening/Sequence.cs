// Stand-in for DG.Tweening.Sequence (DOTween): tweens placed on one timeline (Append after the
// end, Join with the last appended, Insert at a time); the sequence drives them itself.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        private readonly List<(float at, Tween tween)> _items = new List<(float, Tween)>();
        private readonly List<(float at, TweenCallback cb)> _callbacks = new List<(float, TweenCallback)>();
        private float _lastAppendAt;
        private float _lastTime;

        internal Sequence() { }

        private void Place(float at, Tween t)
        {
            if (t == null)
                return;
            t.inSequence = true;
            t.isPlaying = false;
            DOTween.Remove(t);
            _items.Add((at, t));
            duration = Math.Max(duration, at + t.delay + t.Duration());
        }

        public Sequence Append(Tween t)
        {
            _lastAppendAt = duration;
            Place(duration, t);
            return this;
        }

        public Sequence Join(Tween t)
        {
            Place(_lastAppendAt, t);
            return this;
        }

        public Sequence Insert(float atPosition, Tween t)
        {
            Place(atPosition, t);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            _callbacks.Add((duration, callback));
            return this;
        }

        public Sequence InsertCallback(float atPosition, TweenCallback callback)
        {
            _callbacks.Add((atPosition, callback));
            duration = Math.Max(duration, atPosition);
            return this;
        }

        /// <summary>
        /// The sequence's own ease is never used here, so children get the timeline time unchanged.
        /// DOTween eases a Sequence's whole timeline by its ease.
        /// </summary>
        internal override void ApplyAt(float time, bool yoyoBack)
        {
            if (yoyoBack)
                time = duration - time;
            foreach (var (at, tween) in _items)
            {
                float local = time - at - tween.delay;
                if (local < 0f)
                {
                    if (tween.isStarted)
                        tween.ApplyAt(0f, false);
                    continue;
                }
                tween.isStarted = true;
                float d = tween.Duration();
                bool ended = !float.IsInfinity(d) && local >= d;
                int loop;
                float t;
                if (tween.duration <= 0f || ended)
                {
                    loop = tween.loops < 0 ? 0 : tween.loops - 1;
                    t = tween.duration;
                }
                else
                {
                    loop = (int)(local / tween.duration);
                    t = local - loop * tween.duration;
                }
                tween.ApplyAt(t, tween.loopType == LoopType.Yoyo && loop % 2 == 1);
                if (ended && !tween.isComplete)
                {
                    tween.isComplete = true;
                    tween.onComplete?.Invoke();
                }
            }
            foreach (var (at, cb) in _callbacks)
            {
                if (_lastTime < at && time >= at)
                    cb?.Invoke();
            }
            _lastTime = time;
        }
    }
}
