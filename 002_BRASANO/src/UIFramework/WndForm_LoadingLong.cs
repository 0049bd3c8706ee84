/*
 * Shows a long-loading screen whose slider creeps toward a progress target that arrives through
 * NotifyUIEvent. DoOpen zeroes the target, the shared UISystem.ProgressLerpNow and the slider.
 * Each DoUpdate then advances ProgressLerpNow by a capped step and copies it into the slider. A
 * SetBackgroundImage event keeps the texture data and shows it together with the bar, and
 * SetInvisible releases that data before hiding the window.
 */
using MainScript.UIFramework;
using UnityEngine;
using UnityEngine.UI.Extensions;

namespace UIFramework
{
    public class WndForm_LoadingLong : UIWnd
    {
        // UI place holder
        private UnityEngine.CanvasGroup CanvasGroup__Root;
        private UnityEngine.UI.Slider Slider__LoadingLongBar;
        private UnityEngine.UI.RawImage RawImage_BG;
        // UI place holder end;                                             

        float _progressLerpTarget = -1;
        private const float lerpPerSec = 0.5f;
        /// <summary>
        /// Despite the name, this is the largest step allowed per frame, because the step is the
        /// smaller of deltaTime times lerpPerSec and this value.
        /// </summary>
        private const float lerpMin = 0.01f;
        UITexture2DData _texture2DData;

        protected override void AutoInitComponentMembers()
        {
            CanvasGroup__Root = _refDb.GetRootObj<UnityEngine.CanvasGroup>("_Root");
            Slider__LoadingLongBar = _refDb.GetRootObj<UnityEngine.UI.Slider>("_LoadingLongBar");
            RawImage_BG = _refDb.GetRootObj<UnityEngine.UI.RawImage>("BG");
        }
        
        protected override void AutoInitUIEvent()
        {
        }
        
        protected override void InitUIWnd(IUIData data)
        {
         
        }
        
        protected override void DoOpen(IUIData uiData)
        {
            _progressLerpTarget = 0;
            UISystem.ProgressLerpNow = 0;
            Slider__LoadingLongBar.value = 0;
        }

        protected override void DoClose()
        {
        }
        
        public override void DoUpdate()
        {
            if(_progressLerpTarget > UISystem.ProgressLerpNow)
            {
                // At a deltaTime of 0.016 the step is 0.008, while at 0.05 it would be 0.025 but
                // is capped at 0.01. The outer Min stops the value exactly on the target, and a
                // target below the current value leaves the bar where it is.
                UISystem.ProgressLerpNow = Mathf.Min(UISystem.ProgressLerpNow + Mathf.Min(Time.deltaTime * lerpPerSec, lerpMin), _progressLerpTarget);
                Slider__LoadingLongBar.value = UISystem.ProgressLerpNow;
            }
        }

        protected override void DoDestroy()
        {
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
            UIEventID uiEventID = (UIEventID)ev;
            
            switch (uiEventID)
            {
                case UIEventID.LongLoadProgress:
                    {
                        // Only a boxed float is taken, so an int or double payload fails the
                        // pattern and is ignored.
                        if(data is float num)
                        {
                            _progressLerpTarget = num;
                        }
                    }
                    break;
                case UIEventID.SetBackgroundImage:
                    {
                        if(data is UITexture2DData texture2DData)
                        {
                            _texture2DData = texture2DData;
                            RawImage_BG.gameObject.SetActive(true);
                            RawImage_BG.texture = _texture2DData.Texture2D;
                            Slider__LoadingLongBar.gameObject.SetActive(true);
                        }
                    }
                    break;
                case UIEventID.SetInvisible:
                    {
                        // Releases the held texture data once and nulls the field, so a second
                        // SetInvisible does not release it again.
                        if (_texture2DData != null)
                        {
                            _texture2DData.Release();
                            _texture2DData = null;
                        }
                        _SetVisible(false);
                        break;
                    }
            }
        }
    }
}
