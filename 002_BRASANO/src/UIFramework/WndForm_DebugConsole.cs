using System;
using UnityEngine.UI;
using Selderen.Console;

namespace UIFramework
{
    /// <summary>
    /// Small overlay that shows the app version and a button toggling the Selderen debug console.
    /// </summary>
    public class WndForm_DebugConsole : UIWnd
    {
        // Script generate begin : GameObject GameObject_Load_Obj_OpenConsole
        private UnityEngine.GameObject GameObject_Load_Obj_OpenConsole = null;
        // Script generate end : GameObject GameObject_Load_Obj_OpenConsole
        
        // Script generate begin : Text Text__versionText
        private UnityEngine.UI.Text Text__versionText = null;
        // Script generate end : Text Text__versionText
        
        // Script generate begin : UIButtonCustom UIButtonCustom__Open
        private UIButtonCustom UIButtonCustom__Open = null;
        // Script generate end : UIButtonCustom UIButtonCustom__Open
        
        private bool isConsoleShowing = false;
        
        protected override void AutoInitComponentMembers()
        {
            // Script generate begin : GameObject GameObject_Load_Obj_OpenConsole Text Text__versionText UIButtonCustom UIButtonCustom__Open
            GameObject_Load_Obj_OpenConsole = _refDb.GetRootObj<UnityEngine.GameObject>("Load_Obj_OpenConsole");
            Text__versionText = _refDb.GetRootObj<UnityEngine.UI.Text>("_versionText");
            UIButtonCustom__Open = _refDb.GetRootObj<UIButtonCustom>("_Open");
            // Script generate end : GameObject GameObject_Load_Obj_OpenConsole Text Text__versionText UIButtonCustom UIButtonCustom__Open
        }
        protected override void AutoInitUIEvent()
        {
            // Script generate begin : UIButtonCustom UIButtonCustom__Open
            UIButtonCustom__Open.onClick.AddListener(Click_UIButtonCustom__Open);
            // Script generate end : UIButtonCustom UIButtonCustom__Open
        }
        void Click_UIButtonCustom__Open()
        {
            // Instance is null when no console exists in the scene. The click then only logs.
            if (DebugConsole.Instance != null)
            {
                // Each click flips isConsoleShowing, a field of this window, not a value read back
                // from DebugConsole.IsVisible.
                isConsoleShowing = !isConsoleShowing;
                DebugConsole.IsVisible = isConsoleShowing;
            }
            else
            {
                UnityEngine.Debug.Log("Console Null");
            }
        }
        protected override void InitUIWnd(IUIData data)
        {
            // Shows the application version, not the resource version.
            Text__versionText.text = UnityEngine.Application.version;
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
        public override bool OnClickBackButton()
        {
            return false;
        }
    }
}
