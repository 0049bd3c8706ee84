using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the language choice, which the login window's Btn_Language opens; it keeps
    /// no logic of its own.
    /// </summary>
    public class WndForm_OptionsLanguage : ILUIWndImp
    {
        private WndForm_OptionsLanguage(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_OptionsLanguage NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_OptionsLanguage(wnd, refDB);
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
