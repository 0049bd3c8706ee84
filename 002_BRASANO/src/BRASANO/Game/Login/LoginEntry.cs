/*
 * Drives the login screen's entry. It schedules two controllers to load asynchronously under one
 * group name, keeps the intro story animation controller once its load delivers it, plays that
 * animation on request and destroys it on release. Each method first defers to an IFix patch when
 * one is registered for its id.
 */
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Login
{ 
    // 登录界面的表演
    public class LoginEntry : GameBaseEntry
    {
        private const string ENTRY_LOAD_GROUP = "LoginEntry";

        private IntroStroyAnimationController _introStroyAniCtlr;

        protected override void LoadEntryElement() {
            if (IFix.WrappersManagerImpl.IsPatched(20228)) {
                IFix.WrappersManagerImpl.GetPatch(20228).__Gen_Wrap_1(this);
                return;
            }
            ScheduleLoadEntryComponentAsync<LoginSimpleController>(ENTRY_LOAD_GROUP, GameEntryComponentType.LoginSimpleController);
            // Only the intro controller is kept: the callback fills the field when its load
            // completes, so the field stays null until then.
            ScheduleLoadEntryComponentAsync<IntroStroyAnimationController>(ENTRY_LOAD_GROUP, GameEntryComponentType.IntroStroyAnimationController, ctlr => { _introStroyAniCtlr  = ctlr; });

            StartLoadByGroup(ENTRY_LOAD_GROUP);
        }

        protected override void ReleaseEntryElement() {
            if (IFix.WrappersManagerImpl.IsPatched(20230)) {
                IFix.WrappersManagerImpl.GetPatch(20230).__Gen_Wrap_1(this);
                return;
            }
            if (_introStroyAniCtlr != null) {
                // Object.Destroy removes only the controller component, not its GameObject, before
                // the base class releases the rest.
                Object.Destroy(_introStroyAniCtlr);
            }

            base.ReleaseEntryElement();
        }

        protected override void HandleEntryComponentLoadEnd() {
            if (IFix.WrappersManagerImpl.IsPatched(20231)) {
                IFix.WrappersManagerImpl.GetPatch(20231).__Gen_Wrap_1(this);
                return;
            }
            CommonUtility.Debug.Log("Handle Login Entry Load End");
            base.HandleEntryComponentLoadEnd();
        }

        public void PlayIntroStroyAnimation() {
            if (IFix.WrappersManagerImpl.IsPatched(20232)) {
                IFix.WrappersManagerImpl.GetPatch(20232).__Gen_Wrap_1(this);
                return;
            }
            // Guards calls made before the asynchronous load has delivered the controller, which
            // log an error and do nothing.
            if (_introStroyAniCtlr == null) {
                CommonUtility.Debug.LogError("LoginEntry PlayIntroStroyAnimation error, _introStroyAniCtlr is null");
                return;
            }
            _introStroyAniCtlr.PlayAnimation();
        }
    }
}
