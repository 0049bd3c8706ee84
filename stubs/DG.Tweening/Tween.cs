// Stand-in for DG.Tweening.Tween (DOTween): a timed animation advanced every frame by the tween
// manager (DOTween.Update). Loops, delay, easing, pause/play, rewind and kill as DOTween does them.
using System;

namespace DG.Tweening
{
    public abstract class Tween
    {
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;
        internal Func<float, float> customEase;
        internal bool autoKill = true;
        internal bool isBackwards;
        internal bool ignoreTimeScale;
        internal float elapsedDelay;
        internal float position;
        internal int completedLoops;
        internal bool isPlaying;
        internal bool isComplete;
        internal bool isStarted;
        internal bool active = true;
        internal bool inSequence;

        public object id;
        public object target;
        public TweenCallback onComplete;
        public TweenCallback onUpdate;
        public TweenCallback onKill;
        public TweenCallback onStart;

        protected Tween()
        {
            DOTween.Add(this);
            isPlaying = DOTween.defaultAutoPlay;
        }

        public float Duration(bool includeLoops = true)
        {
            if (!includeLoops || loops == 1)
                return duration;
            return loops < 0 ? float.PositiveInfinity : duration * loops;
        }

        // Sets the tween at time t (0..duration) of the current loop.
        internal abstract void ApplyAt(float t, bool yoyoBack);

        internal float Eased(float t)
        {
            if (duration <= 0f)
                return 1f;
            float n = Math.Max(0f, Math.Min(1f, t / duration));
            return customEase != null ? customEase(n) : EaseCurve.Evaluate(ease, n);
        }

        // Moves the tween on by dt seconds; returns true once it has completed.
        internal bool Step(float dt)
        {
            if (!active || isComplete)
                return isComplete;
            if (elapsedDelay < delay)
            {
                elapsedDelay += dt;
                if (elapsedDelay < delay)
                    return false;
                dt = elapsedDelay - delay;
            }
            if (!isStarted)
            {
                isStarted = true;
                onStart?.Invoke();
            }
            position += isBackwards ? -dt : dt;
            while (!isBackwards && position >= duration && (loops < 0 || completedLoops < loops - 1))
            {
                position -= duration;
                completedLoops++;
                if (duration <= 0f)
                    break;
            }
            if (isBackwards && position <= 0f)
            {
                position = 0f;
                ApplyAt(0f, false);
                isPlaying = false;
                onUpdate?.Invoke();
                return false;
            }
            bool done = !isBackwards && loops >= 0 && completedLoops >= loops - 1 && position >= duration;
            if (done)
                position = duration;
            ApplyAt(position, loopType == LoopType.Yoyo && completedLoops % 2 == 1);
            onUpdate?.Invoke();
            if (done)
            {
                isComplete = true;
                isPlaying = false;
                onComplete?.Invoke();
                if (autoKill && !inSequence)
                    Kill();
            }
            return done;
        }

        public Tween Play()
        {
            if (!active)
                return this;
            isBackwards = false;
            isPlaying = true;
            return this;
        }

        public Tween PlayForward()
        {
            return Play();
        }

        public Tween PlayBackwards()
        {
            if (!active)
                return this;
            isBackwards = true;
            isComplete = false;
            isPlaying = true;
            return this;
        }

        public Tween Pause()
        {
            isPlaying = false;
            return this;
        }

        public void Rewind(bool includeDelay = true)
        {
            if (!active)
                return;
            position = 0f;
            completedLoops = 0;
            isComplete = false;
            isPlaying = false;
            isStarted = false;
            if (includeDelay)
                elapsedDelay = 0f;
            ApplyAt(0f, false);
        }

        public void Restart(bool includeDelay = true)
        {
            Rewind(includeDelay);
            isPlaying = true;
        }

        public void Complete()
        {
            if (!active || isComplete)
                return;
            completedLoops = loops < 0 ? 0 : loops - 1;
            elapsedDelay = delay;
            position = 0f;
            isBackwards = false;
            Step(duration);
        }

        public void Kill(bool complete = false)
        {
            if (!active)
                return;
            if (complete)
                Complete();
            active = false;
            isPlaying = false;
            onKill?.Invoke();
            DOTween.Remove(this);
        }

        public bool IsActive()
        {
            return active;
        }

        public bool IsPlaying()
        {
            return active && isPlaying;
        }

        public bool IsComplete()
        {
            return isComplete;
        }
    }
}
