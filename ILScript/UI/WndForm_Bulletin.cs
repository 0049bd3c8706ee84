using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the bulletin window that the login window opens with a UIBulletin
    /// (update and event notices). Only what ILUIWnd calls.
    /// </summary>
    public class WndForm_Bulletin : ILUIWndImp
    {
        private WndForm_Bulletin(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Bulletin NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Bulletin(wnd, refDB);
        }

        protected override void InitUIWnd(IUIData data)
        {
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
