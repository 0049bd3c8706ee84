/*
 * Links UI background blur to this component's active state. Enabling turns blur on and sends the
 * lobby window a hide event, and disabling reverses both. Each handler defers fully to a patch
 * when one exists for its id.
 */
using UIFramework;
using IFix;
using IFix.Core;
using MainScript.UIFramework;

public class UIBlurBackGround : UnityEngine.MonoBehaviour {
  
        private void OnEnable()
        {
            if (WrappersManagerImpl.IsPatched(4260))
            {
                WrappersManagerImpl.GetPatch(4260).__Gen_Wrap_1(this);
                return;
            }
            
            UIFramework.UISystem.EnableUIBackgroundBlur(true);
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbySetVisible, false);
        }
    
        private void OnDisable()
        {
            if (WrappersManagerImpl.IsPatched(4264))
            {
                WrappersManagerImpl.GetPatch(4264).__Gen_Wrap_1(this);
                return;
            }
            
            // Undoes both steps from OnEnable, so showing and hiding this object keep the blur and
            // the lobby in step.
            UIFramework.UISystem.EnableUIBackgroundBlur(false);
            UIFramework.UISystem.SendUIEvent("WndForm_Lobby", MainScript.UIFramework.UIEventID.LobbySetVisible, true);
        }
}
