// Stand-in for Doozy.Engine.UI.UIButtonBehavior (Doozy UI, the project's adapted copy): one button
// reaction (click, pointer down/up ...): its animation, sound and UIAction.
using System;
using Doozy.Engine.UI.Animation;

namespace Doozy.Engine.UI
{
    [Serializable]
    public class UIButtonBehavior
    {
        public UIButtonBehaviorType BehaviorType;
        public bool Enabled;
        public bool Ready = true;
        /// <summary>
        /// Chooses which of the two animations is used; Animator means neither is played from this
        /// class.
        /// </summary>
        public ButtonAnimationType ButtonAnimationType = ButtonAnimationType.Punch;
        public UIAnimation PunchAnimation = new UIAnimation(AnimationType.Punch);
        public UIAnimation StateAnimation = new UIAnimation(AnimationType.State);
        public bool TriggerEventsAfterAnimation;
        public float DisableInterval = 0.5f;
        public string SFXName;
        public UIAction OnTrigger = new UIAction();

        public UIButtonBehavior() { }

        public UIButtonBehavior(UIButtonBehaviorType behaviorType, bool enabled = false, bool triggerEventsAfterAnimation = false)
        {
            BehaviorType = behaviorType;
            Enabled = enabled;
            TriggerEventsAfterAnimation = triggerEventsAfterAnimation;
        }

        public bool HasSFX { get { return !string.IsNullOrEmpty(SFXName); } }

        /// <summary>
        /// State picks StateAnimation; any other value, Animator included, gives PunchAnimation.
        /// </summary>
        private UIAnimation CurrentAnimation
        {
            get { return ButtonAnimationType == ButtonAnimationType.State ? StateAnimation : PunchAnimation; }
        }

        public float GetAnimationTotalDuration()
        {
            // Animator-driven behaviours report zero, since no tween is played for them here.
            if (ButtonAnimationType == ButtonAnimationType.Animator)
                return 0f;
            // The end of the longest enabled part of the chosen animation, delay included.
            return CurrentAnimation.TotalDurationCustom;
        }

        /// <summary>Plays the behaviour's punch or state animation on the button's target.</summary>
        public void PlayAnimation(UIButtonCustom button)
        {
            // Nothing plays for a null button, an Animator behaviour, or an animation with no
            // enabled part.
            if (button == null || ButtonAnimationType == ButtonAnimationType.Animator || !CurrentAnimation.EnabledCustom)
                return;
            var type = ButtonAnimationType == ButtonAnimationType.State ? AnimationType.State : AnimationType.Punch;
            // The button's recorded start values are passed so offsets are measured from its rest
            // pose, not from wherever a running animation left it.
            UIAnimator.PlayButtonAnimation(button.TargetRectTransform, CurrentAnimation, type,
                button.StartPosition, button.StartRotation, button.StartScale, button.StartAlpha);
        }
    }
}
