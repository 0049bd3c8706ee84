using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the server choice, which the login window's Btn_ChooseServer opens with the
    /// server list; it keeps no logic of its own.
    /// </summary>
    public class WndForm_OptionsServer : ILUIWndImp
    {
        private WndForm_OptionsServer(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_OptionsServer NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_OptionsServer(wnd, refDB);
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
