using System;
using UnityEngine;
using UnityEngine.UI;

namespace UIFramework
{
    /// <summary>
    /// Fade window that hides a scene change behind a camera snapshot. The transition's Data is
    /// held from DoOpen until the matching animation-end callback consumes it.
    /// </summary>
    public class WndForm_SeamlessTransitions : UIWnd
    {
        // Script generate begin : Animator Animator_Transitions
        private Animator Animator_Transitions = null;
        // Script generate end : Animator Animator_Transitions

        // Script generate begin : RawImage RawImage_Image
        private RawImage RawImage_Image = null;
        // Script generate end : RawImage RawImage_Image

        private readonly int _fadeInTrigger = Animator.StringToHash("FadeIn");
        private readonly int _fadeOutTrigger = Animator.StringToHash("FadeOut");
        private Data _data = null;

        protected override void AutoInitComponentMembers()
        {
            // Script generate begin : Animator Animator_Transitions RawImage RawImage_Image
            Animator_Transitions = _refDb.GetRootObj<Animator>("Transitions");
            RawImage_Image = _refDb.GetRootObj<RawImage>("Image");
            // Script generate end : Animator Animator_Transitions RawImage RawImage_Image
        }

        protected override void AutoInitUIEvent()
        {
            // Script generate begin : 
            // Script generate end : 
        }

        protected override void InitUIWnd(IUIData data)
        {
            // Script generate begin : 
            // Script generate end : 
        }

        protected override void DoOpen(IUIData uiData)
        {
            // Script generate begin : 
            var data = uiData as Data;
            // Opening without a Data clears any pending transition, so a later end callback only
            // logs a warning and invokes nothing.
            if (data == null)
            {
                _data = null;
                return;
            }

            _data = data;
            if (_data.IsTransitionIn)
            {
                PlayFadeInAnim();
            }
            else
            {
                PlayFadeOutAnim();
            }
            // Script generate end : 
        }

        protected override void DoDestroy()
        {
            // Script generate begin : 
            // Script generate end : 
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
            // Script generate begin : 
            // Script generate end : 
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
            // Script generate begin : 
            // Script generate end : 
        }

        /// <summary>
        /// The snapshot is assigned before the trigger so the first faded-in frame already shows
        /// it.
        /// </summary>
        private void PlayFadeInAnim()
        {
            // Script generate begin : 
            RawImage_Image.texture = _data.CameraTexture;
            Animator_Transitions.SetTrigger(_fadeInTrigger);
            // Script generate end : 
        }

        private void PlayFadeOutAnim()
        {
            // Script generate begin : 
            Animator_Transitions.SetTrigger(_fadeOutTrigger);
            // Script generate end : 
        }

        /// <summary>
        /// Runs when the fade-in ends. Clearing _data afterwards means a second end event for the
        /// same transition only warns.
        /// </summary>
        private void OnFadeInEnd()
        {
            // Script generate begin : 
            if (_data == null)
            {
                CommonUtility.Debug.LogWarning("WndForm_SeamlessTransitions 進場動畫結束事件沒有可用資料");
                return;
            }

            _data.InvokeOnTransitionEnd();
            _data = null;
            // Script generate end : 
        }

        private void OnFadeOutEnd()
        {
            // Script generate begin : 
            if (_data == null)
            {
                CommonUtility.Debug.LogWarning("WndForm_SeamlessTransitions 退場動畫結束事件沒有可用資料");
                return;
            }

            // 釋放截圖移到最下層的RawImage.texture
            var screenshot = RawImage_Image.texture;
            RawImage_Image.texture = null;
            RenderTexture.ReleaseTemporary(screenshot as RenderTexture);
            // The listener runs only after the snapshot is released, so it must not expect to
            // reuse that texture.
            _data.InvokeOnTransitionEnd();
            _data = null;
            // 無條件隱藏, 避免隱藏失敗卡死在場景最下層
            _SetVisible(false);
            // Script generate end : 
        }

        public class Data : IUIData
        {
            public event Action OnTransitionEnd;

            public readonly bool IsTransitionIn = false;
            public readonly RenderTexture CameraTexture = null;

            /// <summary>
            /// Fade-in needs a snapshot to show. Fade-out works on whatever the RawImage already
            /// holds, so cameraTexture may stay null there.
            /// </summary>
            public Data(bool isTransitionIn, RenderTexture cameraTexture = null)
            {
                IsTransitionIn = isTransitionIn;
                if (isTransitionIn && cameraTexture == null)
                    throw new ArgumentException("當 'isTransitionIn' 為 'true' 時, 'cameraTexture' 不可為 'null'");

                CameraTexture = cameraTexture;
            }

            public void InvokeOnTransitionEnd() => OnTransitionEnd?.Invoke();
        }
    }
}
