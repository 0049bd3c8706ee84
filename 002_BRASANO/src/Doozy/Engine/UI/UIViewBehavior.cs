// Stand-in for Doozy.Engine.UI.UIViewBehavior (Doozy UI, the project's adapted copy): a view's show,
// hide or loop: its animation, the actions at its start and end and their sounds.
using System;
using AudioFramework;
using Doozy.Engine.UI.Animation;

namespace Doozy.Engine.UI
{
    [Serializable]
    public class UIViewBehavior
    {
        public AnimationType AnimationType;
        public bool Enabled;
        public UIAnimation Animation;
        public UIAction OnStart = new UIAction();
        public UIAction OnFinished = new UIAction();
        public AudioClipPlaySetting OnStartSFXPlaySettting = new AudioClipPlaySetting();
        public AudioClipPlaySetting OnFinishSFXPlaySettting = new AudioClipPlaySetting();
        public bool OnStartHasSFX;
        public bool OnFinishHasSFX;

        public UIViewBehavior() : this(AnimationType.Undefined, false) { }

        public UIViewBehavior(AnimationType animationType, bool enabled = false)
        {
            AnimationType = animationType;
            Enabled = enabled;
            Animation = new UIAnimation(animationType);
        }
    }
}
