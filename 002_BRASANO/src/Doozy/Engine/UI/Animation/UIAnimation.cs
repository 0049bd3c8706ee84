// Stand-in for Doozy.Engine.UI.Animation.UIAnimation (Doozy UI, the project's adapted copy): the
// move/rotate/scale/fade/color/size parts of one animation, each with its own timing and easing.
// It lives beside the project's Doozy enums because it uses them.
using System;
using DG.Tweening;
using UnityEngine;

namespace Doozy.Engine.UI.Animation
{
    /// <summary>Timing and easing shared by every part of a UIAnimation.</summary>
    [Serializable]
    public class AnimationPart
    {
        /// <summary>
        /// Parts that are off are skipped by EnabledCustom, TotalDurationCustom and
        /// StartDelayCustom, and by UIAnimator.PlayButtonAnimation.
        /// </summary>
        public bool Enabled;
        public float StartDelay;
        public float Duration = 0.5f;
        public EaseType EaseType = EaseType.Ease;
        public Ease Ease = Ease.OutBack;
        public AnimationCurve AnimationCurve;
        /// <summary>
        /// Used only when Apply is called with loop true; DOTween treats -1 loops as endless.
        /// </summary>
        public int NumberOfLoops = -1;
        public LoopType LoopType = LoopType.Yoyo;

        /// <summary>
        /// The end time of this part counted from the animation's start, e.g. StartDelay 0.2 and
        /// Duration 0.5 give 0.7.
        /// </summary>
        public float TotalDuration { get { return StartDelay + Duration; } }

        /// <summary>
        /// Sets delay, easing and, if asked, looping on the given tween, and returns the same tween
        /// so calls can be chained.
        /// </summary>
        internal T Apply<T>(T tween, bool loop) where T : Tween
        {
            tween.SetDelay(StartDelay);
            // The curve is used only when the type asks for it and a curve is set; otherwise the
            // Ease value applies, so a missing curve still leaves the tween eased.
            if (EaseType == EaseType.AnimationCurve && AnimationCurve != null)
                tween.SetEase(AnimationCurve);
            else
                tween.SetEase(Ease);
            // Without loop the tween plays once; the loop count and type only matter for
            // UIAnimator's loop tweens.
            if (loop)
                tween.SetLoops(NumberOfLoops, LoopType);
            // Finished tweens are kept alive by default; PlayButtonAnimation and Towards switch
            // auto-kill back on after this call.
            return tween.SetAutoKill(false);
        }
    }

    [Serializable]
    public class Move : AnimationPart
    {
        public Direction Direction = Direction.Left;
        public Vector3 CustomPosition;
        public Vector3 From;
        public Vector3 To;
        public Vector3 By;
        public bool UseCustomFromAndTo;
    }

    [Serializable]
    public class Rotate : AnimationPart
    {
        public Vector3 From;
        public Vector3 To;
        public Vector3 By;
        public bool UseCustomFromAndTo;
    }

    [Serializable]
    public class Scale : AnimationPart
    {
        public Vector3 From = Vector3.zero;
        public Vector3 To = Vector3.one;
        public Vector3 By;
        public bool UseCustomFromAndTo;
    }

    [Serializable]
    public class Fade : AnimationPart
    {
        public float From;
        public float To = 1f;
        public float By;
        public bool UseCustomFromAndTo;
    }

    [Serializable]
    public class ColorPart : AnimationPart
    {
        public Color From = Color.white;
        public Color To = Color.white;
    }

    [Serializable]
    public class SizePart : AnimationPart
    {
        public Vector2 From;
        public Vector2 To;
    }

    [Serializable]
    public class UIAnimation
    {
        public AnimationType AnimationType;
        public Move Move = new Move();
        public Rotate Rotate = new Rotate();
        public Scale Scale = new Scale();
        public Fade Fade = new Fade();
        public ColorPart Color = new ColorPart();
        public SizePart Size = new SizePart();

        public UIAnimation() { }

        public UIAnimation(AnimationType animationType)
        {
            AnimationType = animationType;
        }

        /// <summary>
        /// A new array is built on each read, in a fixed order, from whatever objects the fields
        /// hold at that moment.
        /// </summary>
        private AnimationPart[] Parts
        {
            get { return new AnimationPart[] { Move, Rotate, Scale, Fade, Color, Size }; }
        }

        /// <summary>True when at least one part is enabled.</summary>
        public bool EnabledCustom
        {
            get
            {
                foreach (var p in Parts)
                    if (p.Enabled)
                        return true;
                return false;
            }
        }

        /// <summary>The end of the longest enabled part, delay included.</summary>
        public float TotalDurationCustom
        {
            get
            {
                // Example: Move enabled with 0.2 + 0.5 and Fade enabled with 0 + 1 give max(0.7,
                // 1) = 1; with no part enabled the result is 0.
                float total = 0f;
                foreach (var p in Parts)
                    if (p.Enabled)
                        total = Mathf.Max(total, p.TotalDuration);
                return total;
            }
        }

        /// <summary>The earliest start of the enabled parts.</summary>
        public float StartDelayCustom
        {
            get
            {
                // float.MaxValue marks that no enabled part was seen; e.g. enabled parts with
                // delays 0.3 and 0.1 give 0.1, and none enabled gives 0.
                float delay = float.MaxValue;
                foreach (var p in Parts)
                    if (p.Enabled)
                        delay = Mathf.Min(delay, p.StartDelay);
                return delay == float.MaxValue ? 0f : delay;
            }
        }

        /// <summary>
        /// Same value as TotalDurationCustom.
        /// </summary>
        public float TotalDuration { get { return TotalDurationCustom; } }
    }
}
