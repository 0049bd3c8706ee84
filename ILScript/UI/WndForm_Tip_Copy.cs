using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the copy tip, which a long press on a chat line opens with the line's text;
    /// it keeps no logic of its own.
    /// </summary>
    public class WndForm_Tip_Copy : ILUIWndImp
    {
        private WndForm_Tip_Copy(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Tip_Copy NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Tip_Copy(wnd, refDB);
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
