// Stand-in for Doozy.Engine.UI.Animation.UIAnimator (Doozy UI, the project's adapted copy): turns a
// UIAnimation into DOTween tweens on a RectTransform. Show animates from the animation's values to
// the original state, Hide from the original state to them, Loop goes back and forth; a Move
// without custom values comes in from or goes out to the side its Direction names.
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Doozy.Engine.UI.Animation
{
    public static class UIAnimator
    {
        /// <summary>
        /// Tweens started by PlayButtonAnimation, one list per target and animation type, so
        /// StopAnimations can find and kill them; each new play replaces the list for its pair.
        /// </summary>
        private static readonly Dictionary<(RectTransform, AnimationType), List<Tween>> s_Running = new Dictionary<(RectTransform, AnimationType), List<Tween>>();

        /// <summary>
        /// Fades work on a CanvasGroup, so one is added to the target when it has none; calling any
        /// fade method can change the target's components.
        /// </summary>
        private static CanvasGroup GetCanvasGroup(RectTransform target)
        {
            var group = target.GetComponent<CanvasGroup>();
            if (group == null)
                group = target.gameObject.AddComponent<CanvasGroup>();
            return group;
        }

        /// <summary>
        /// The offset that moves the target fully past its parent: parent size plus target size on
        /// each axis. Example: parent 1080 wide, target 200 wide gives w = 1280, so Left returns
        /// (-1280, 0). Without a RectTransform parent the target's own size stands in for the
        /// parent's; directions not listed give no offset.
        /// </summary>
        private static Vector3 DirectionOffset(RectTransform target, Direction direction)
        {
            var parent = target.parent as RectTransform;
            var size = parent != null ? parent.rect.size : target.rect.size;
            float w = size.x + target.rect.width, h = size.y + target.rect.height;
            switch (direction)
            {
                case Direction.Left: case Direction.MiddleLeft: return new Vector3(-w, 0f);
                case Direction.Right: case Direction.MiddleRight: return new Vector3(w, 0f);
                case Direction.Top: case Direction.TopCenter: return new Vector3(0f, h);
                case Direction.Bottom: case Direction.BottomCenter: return new Vector3(0f, -h);
                case Direction.TopLeft: return new Vector3(-w, h);
                case Direction.TopRight: return new Vector3(w, h);
                case Direction.BottomLeft: return new Vector3(-w, -h);
                case Direction.BottomRight: return new Vector3(w, -h);
                default: return Vector3.zero;
            }
        }

        /// <summary>
        /// Only Show takes the "into place" path below; every other type, Hide included, takes the
        /// "out of place" path.
        /// </summary>
        private static bool IsShow(UIAnimation animation)
        {
            return animation.AnimationType == AnimationType.Show;
        }

        // ---- values at the ends ----

        public static Vector3 GetAnimationMoveFromCustom(RectTransform target, UIAnimation animation, Vector3 startValue)
        {
            // Hide starts where the target is now. Show starts from the custom From when set, else
            // CustomPosition, else off-screen on the Direction side, so UseCustomFromAndTo
            // outranks Direction.
            var move = animation.Move;
            if (!IsShow(animation))
                return startValue;
            if (move.UseCustomFromAndTo)
                return move.From;
            if (move.Direction == Direction.CustomPosition)
                return move.CustomPosition;
            return startValue + DirectionOffset(target, move.Direction);
        }

        public static Vector3 GetAnimationMoveToCustom(RectTransform target, UIAnimation animation, Vector3 startValue)
        {
            // Mirror of the From getter: Show ends at the current position, Hide ends at custom
            // To, CustomPosition or the off-screen offset, in that order.
            var move = animation.Move;
            if (IsShow(animation))
                return startValue;
            if (move.UseCustomFromAndTo)
                return move.To;
            if (move.Direction == Direction.CustomPosition)
                return move.CustomPosition;
            return startValue + DirectionOffset(target, move.Direction);
        }

        public static Vector3 GetAnimationRotateFromCustom(UIAnimation animation, Vector3 startValue)
        {
            // Rotate has no direction: Show always starts at Rotate.From and ignores
            // UseCustomFromAndTo.
            return IsShow(animation) ? animation.Rotate.From : startValue;
        }

        public static Vector3 GetAnimationRotateToCustom(UIAnimation animation, Vector3 startValue)
        {
            return IsShow(animation) ? startValue : animation.Rotate.To;
        }

        public static Vector3 GetAnimationScaleFrom(UIAnimation animation, Vector3 startValue)
        {
            // Show starts from Scale.From, which is zero unless set, so a default Show grows from
            // nothing to startValue.
            return IsShow(animation) ? animation.Scale.From : startValue;
        }

        public static Vector3 GetAnimationScaleTo(UIAnimation animation, Vector3 startValue)
        {
            return IsShow(animation) ? startValue : animation.Scale.To;
        }

        public static float GetAnimationFadeFrom(UIAnimation animation, float startValue)
        {
            return IsShow(animation) ? animation.Fade.From : startValue;
        }

        public static float GetAnimationFadeTo(UIAnimation animation, float startValue)
        {
            return IsShow(animation) ? startValue : animation.Fade.To;
        }

        public static Color GetAnimationColorFrom(UIAnimation animation, Color startValue)
        {
            // Color and Size do not depend on Show or Hide: when enabled both ends come from the
            // part, else both ends are startValue and the tween changes nothing.
            return animation.Color.Enabled ? animation.Color.From : startValue;
        }

        public static Color GetAnimationColorTo(UIAnimation animation, Color startValue)
        {
            return animation.Color.Enabled ? animation.Color.To : startValue;
        }

        public static Vector2 GetAnimationSizeFrom(UIAnimation animation, Vector2 startValue)
        {
            return animation.Size.Enabled ? animation.Size.From : startValue;
        }

        public static Vector2 GetAnimationSizeTo(UIAnimation animation, Vector2 startValue)
        {
            return animation.Size.Enabled ? animation.Size.To : startValue;
        }

        // ---- one-way tweens ----

        public static Tween MoveTweenCustom(RectTransform target, UIAnimation animation, Vector3 startValue)
        {
            // Both ends are fixed when the tween is built; the getter returns the captured from
            // value, so the tween starts there whatever the target's position is at play time.
            Vector3 from = GetAnimationMoveFromCustom(target, animation, startValue);
            Vector3 to = GetAnimationMoveToCustom(target, animation, startValue);
            return animation.Move.Apply(DOTween.To(() => from, v => target.anchoredPosition3D = v, to, animation.Move.Duration), false).SetTarget(target);
        }

        public static Tween RotateTweenCustom(RectTransform target, UIAnimation animation, Vector3 startValue)
        {
            Vector3 from = GetAnimationRotateFromCustom(animation, startValue);
            Vector3 to = GetAnimationRotateToCustom(animation, startValue);
            // The Euler vector is tweened and converted each step, so a From of 0 and To of 360 on
            // one axis gives a full turn rather than none.
            return animation.Rotate.Apply(DOTween.To(() => from, v => target.localRotation = Quaternion.Euler(v), to, animation.Rotate.Duration), false).SetTarget(target);
        }

        public static Tween ScaleTweenCustom(RectTransform target, UIAnimation animation, Vector3 startValue)
        {
            Vector3 from = GetAnimationScaleFrom(animation, startValue);
            Vector3 to = GetAnimationScaleTo(animation, startValue);
            return animation.Scale.Apply(DOTween.To(() => from, v => target.localScale = v, to, animation.Scale.Duration), false).SetTarget(target);
        }

        public static Tween FadeTweenCustom(RectTransform target, UIAnimation animation, float startValue)
        {
            // Alpha is set on the CanvasGroup, which covers the target and all its children.
            var group = GetCanvasGroup(target);
            float from = GetAnimationFadeFrom(animation, startValue);
            float to = GetAnimationFadeTo(animation, startValue);
            return animation.Fade.Apply(DOTween.To(() => from, v => group.alpha = v, to, animation.Fade.Duration), false).SetTarget(target);
        }

        public static Tween ColorTween(RectTransform target, UIAnimation animation)
        {
            // The Graphic is looked up once; without one the setter does nothing, but the tween
            // still runs its full time.
            var graphic = target.GetComponent<Graphic>();
            Color from = animation.Color.From;
            // Unlike GetAnimationColorFrom, this reads Color.From and Color.To directly, so the
            // part's Enabled flag has no effect here.
            return animation.Color.Apply(DOTween.To(() => from, v => { if (graphic != null) graphic.color = v; }, animation.Color.To, animation.Color.Duration), false).SetTarget(target);
        }

        public static Tween SizeTween(RectTransform target, UIAnimation animation)
        {
            Vector2 from = animation.Size.From;
            return animation.Size.Apply(DOTween.To(() => from, v => target.sizeDelta = v, animation.Size.To, animation.Size.Duration), false).SetTarget(target);
        }

        // ---- loops (back and forth around the current state) ----

        public static Tween MoveLoopTweenCustom(RectTransform target, UIAnimation animation)
        {
            // Loops are built around the state at build time: without custom values they swing
            // between start - By and start + By, e.g. position (0, 100) with By (0, 10) goes
            // between (0, 90) and (0, 110).
            Vector3 start = target.anchoredPosition3D;
            var move = animation.Move;
            Vector3 from = move.UseCustomFromAndTo ? move.From : start - move.By;
            Vector3 to = move.UseCustomFromAndTo ? move.To : start + move.By;
            return move.Apply(DOTween.To(() => from, v => target.anchoredPosition3D = v, to, move.Duration), true).SetTarget(target);
        }

        public static Tween RotateLoopTweenCustom(RectTransform target, UIAnimation animation)
        {
            // localEulerAngles gives angles in 0..360, so start - By can be negative;
            // Quaternion.Euler accepts that.
            Vector3 start = target.localEulerAngles;
            var rotate = animation.Rotate;
            Vector3 from = rotate.UseCustomFromAndTo ? rotate.From : start - rotate.By;
            Vector3 to = rotate.UseCustomFromAndTo ? rotate.To : start + rotate.By;
            return rotate.Apply(DOTween.To(() => from, v => target.localRotation = Quaternion.Euler(v), to, rotate.Duration), true).SetTarget(target);
        }

        public static Tween ScaleLoopTweenCustom(RectTransform target, UIAnimation animation)
        {
            Vector3 start = target.localScale;
            var scale = animation.Scale;
            Vector3 from = scale.UseCustomFromAndTo ? scale.From : start - scale.By;
            Vector3 to = scale.UseCustomFromAndTo ? scale.To : start + scale.By;
            return scale.Apply(DOTween.To(() => from, v => target.localScale = v, to, scale.Duration), true).SetTarget(target);
        }

        public static Tween FadeLoopTweenCustom(RectTransform target, UIAnimation animation)
        {
            var group = GetCanvasGroup(target);
            var fade = animation.Fade;
            float start = group.alpha;
            // Nothing is clamped here: alpha 1 with By 0.3 gives a range of 0.7 to 1.3.
            float from = fade.UseCustomFromAndTo ? fade.From : start - fade.By;
            float to = fade.UseCustomFromAndTo ? fade.To : start + fade.By;
            return fade.Apply(DOTween.To(() => from, v => group.alpha = v, to, fade.Duration), true).SetTarget(target);
        }

        public static Tween ColorLoopTween(RectTransform target, UIAnimation animation)
        {
            var graphic = target.GetComponent<Graphic>();
            Color from = animation.Color.From;
            return animation.Color.Apply(DOTween.To(() => from, v => { if (graphic != null) graphic.color = v; }, animation.Color.To, animation.Color.Duration), true).SetTarget(target);
        }

        public static Tween SizeLoopTween(RectTransform target, UIAnimation animation)
        {
            Vector2 from = animation.Size.From;
            return animation.Size.Apply(DOTween.To(() => from, v => target.sizeDelta = v, animation.Size.To, animation.Size.Duration), true).SetTarget(target);
        }

        // ---- button states and punches ----

        /// <summary>
        /// Plays a button's state animation (offsets "By" from the start values) or punch (out by
        /// "By" and back), replacing any animation of the same kind running on the target.
        /// </summary>
        public static void PlayButtonAnimation(RectTransform target, UIAnimation animation, AnimationType type, Vector3 startPosition, Vector3 startRotation, Vector3 startScale, float startAlpha)
        {
            // Tweens of the same type are killed where they stand, not completed, so the new ones
            // start from the live values their getters read.
            StopAnimations(target, type, false);
            var tweens = new List<Tween>();
            // Punch goes out to start + By and yoyos back, while State goes to start + By and
            // stays there.
            bool punch = type == AnimationType.Punch;
            if (animation.Move.Enabled)
                tweens.Add(Towards(animation.Move, () => target.anchoredPosition3D, v => target.anchoredPosition3D = v, startPosition + animation.Move.By, startPosition, punch));
            if (animation.Rotate.Enabled)
                tweens.Add(Towards(animation.Rotate, () => target.localEulerAngles, v => target.localEulerAngles = v, startRotation + animation.Rotate.By, startRotation, punch));
            if (animation.Scale.Enabled)
                tweens.Add(Towards(animation.Scale, () => target.localScale, v => target.localScale = v, startScale + animation.Scale.By, startScale, punch));
            if (animation.Fade.Enabled)
            {
                var group = GetCanvasGroup(target);
                // The alpha target is clamped to 0..1, e.g. startAlpha 1 with By -0.4 gives 0.6;
                // for a punch each of the two yoyo legs takes the full Fade.Duration.
                var t = DOTween.To(() => group.alpha, v => group.alpha = v, Mathf.Clamp01(startAlpha + animation.Fade.By), animation.Fade.Duration);
                // SetAutoKill(true) comes after Apply, which had set it to false, so finished
                // tweens are removed; their list stays in s_Running until the next play or stop.
                tweens.Add(animation.Fade.Apply(punch ? t.SetLoops(2, LoopType.Yoyo) : t, false).SetAutoKill(true));
            }
            foreach (var t in tweens)
                t.SetTarget(target).Play();
            // Replaces any earlier list for this target and type.
            s_Running[(target, type)] = tweens;
        }

        private static Tween Towards(AnimationPart part, System.Func<Vector3> get, System.Action<Vector3> set, Vector3 to, Vector3 start, bool punch)
        {
            // A punch has two yoyo legs, so each gets half the time: Duration 0.4 gives 0.2 out
            // and 0.2 back.
            var t = DOTween.To(get, set, to, punch ? part.Duration / 2f : part.Duration);
            // Apply works on t itself, so delay, easing and auto-kill land on the tween returned
            // below.
            part.Apply(t, false).SetAutoKill(true);
            if (punch)
                t.SetLoops(2, LoopType.Yoyo);
            return t;
        }

        public static void StopAnimations(RectTransform target, AnimationType animationType, bool complete = true)
        {
            List<Tween> tweens;
            // Returns quietly when the target is null or nothing was recorded for this target and
            // type.
            if (target == null || !s_Running.TryGetValue((target, animationType), out tweens))
                return;
            // With complete true, DOTween jumps each tween to its end value before killing it;
            // with false it stops them where they are.
            s_Running.Remove((target, animationType));
            foreach (var t in tweens)
                t.Kill(complete);
        }

        /// <summary>
        /// Only restores interaction and raycasts; alpha is left alone and no CanvasGroup is added.
        /// </summary>
        public static void ResetCanvasGroup(RectTransform target)
        {
            if (target == null)
                return;
            var group = target.GetComponent<CanvasGroup>();
            if (group == null)
                return;
            group.interactable = true;
            group.blocksRaycasts = true;
        }
    }
}
