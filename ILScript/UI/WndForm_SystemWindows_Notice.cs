/*
 * Fills its one Text with a notice's lines each time the window opens, from the
 * UINotifyWindowsData it is opened with.
 */
using UIFramework;
using UnityEngine.UI;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the notice that UISystem opens (again) with each UINotifyWindowsData: it
    /// shows the notice's messages, or its text.
    /// </summary>
    public class WndForm_SystemWindows_Notice : ILUIWndImp
    {
        private Text Text_Msg;

        private WndForm_SystemWindows_Notice(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_SystemWindows_Notice NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_SystemWindows_Notice(wnd, refDB);
        }

        protected override void AutoInitComponentMembers()
        {
            // DoOpen writes into this Text, so it has to be found under the name "Msg" before any
            // open.
            Text_Msg = _refDb.GetRootObj<Text>("Msg");
        }

        protected override void InitUIWnd(IUIData data)
        {
        }

        protected override void DoOpen(IUIData uiData)
        {
            var notice = uiData as UINotifyWindowsData;
            // Data of another type, or none, clears the text. A non-null Messages wins over Text,
            // even when it is empty: Messages {"a", "b"} shows "a" and "b" on two lines.
            Text_Msg.text = notice == null ? "" : notice.Messages != null ? string.Join("\n", notice.Messages) : notice.Text;
        }

        protected override void DoDestroy()
        {
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
        }
    }
}
