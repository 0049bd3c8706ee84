/*
 * Shows a short-loading overlay while any reason for it, kept as bits in _flag, remains raised.
 * DoOpen raises the flag from LoadingShortUIData and shows the view at once for LOADUI, or after a
 * 0.3 second delay for other flags. Events in NotifyUIEvent each lower one flag and call
 * RefreshView, which hides both the view and the whole window once _flag is back to NONE. Because
 * each path re-reads CanShow, a flag lowered during the delay keeps the view hidden.
 */
using UnityEngine;
using System.Collections;
using MainScript.UIFramework;
using UIFramework;
using UnityEngine.UI.Extensions;

namespace UIFramework
{
    public class WndForm_LoadingShort : UIWnd
    {
        // UI place holder
        private UnityEngine.CanvasGroup CanvasGroup__Root;
        private UnityEngine.CanvasGroup CanvasGroup__View;
        // UI place holder end;                                             

        private WaitForSeconds _waitDisplay = new WaitForSeconds(_viewShowDelayInterval);
        private const float _viewShowDelayInterval = 0.3f;
        LoadingShortFlag _flag;

        protected override void AutoInitComponentMembers()
        {
            CanvasGroup__Root = _refDb.GetRootObj<UnityEngine.CanvasGroup>("_Root");
            CanvasGroup__View = _refDb.GetRootObj<UnityEngine.CanvasGroup>("_View");
        }
        
        protected override void AutoInitUIEvent()
        {
        }
        
        protected override void InitUIWnd(IUIData data)
        {
         
        }
        
        protected override void DoOpen(IUIData uiData)
        {
            // Any other IUIData, or null, raises no flag and changes nothing.
            if (uiData is LoadingShortUIData loadingShortUIData)
            {
                RaiseFlag(loadingShortUIData.Flag);
                if (loadingShortUIData.Flag == LoadingShortFlag.LOADUI)
                    CanvasGroup__View.SetEnable(CanShow());
                else
                    StartCoroutine(ShowView());
            }
        }

        private IEnumerator ShowView()
        {
            // CanShow is read after the wait rather than before it, so a flag lowered within 0.3
            // seconds never shows the view.
            yield return _waitDisplay;
            var show = CanShow();
            CanvasGroup__View.SetEnable(show);
        }

        private void RefreshView()
        {
            var show = CanShow();
            CanvasGroup__View.SetEnable(show);
            _SetVisible(show);
        }

        private bool CanShow()
        {
            return _flag != LoadingShortFlag.NONE;
        }

        private void RaiseFlag(LoadingShortFlag flag)
        {
            // Flags accumulate: opening again with another flag adds its bits without clearing
            // earlier ones, and each flag must later be lowered by its own event.
            _flag |= flag;
        }

        private void DownFlag(LoadingShortFlag flag)
        {
            // Clears only the given bits, so any other raised bits keep CanShow true and the view
            // stays up.
            _flag &= ~flag;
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
                case UIEventID.SetInvisible:
                    {
                        DownFlag(LoadingShortFlag.NORMALWAITING);
                        RefreshView();
                        break;
                    }
                case UIEventID.Connnect:
                    {
                        DownFlag(LoadingShortFlag.CONNECTING);
                        RefreshView();
                        break;
                    }
                case UIEventID.ShortLoadUILoadDone:
                    {
                        DownFlag(LoadingShortFlag.LOADUI);
                        RefreshView();
                        break;
                    }
            }
        }

        public override bool OnClickBackButton()
        {
            return true;
        }
    }
}
