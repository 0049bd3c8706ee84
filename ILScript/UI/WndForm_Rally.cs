using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the rally list, which the map, zone and battlefield controllers open with the
    /// rally data; it keeps no logic of its own.
    /// </summary>
    public class WndForm_Rally : ILUIWndImp
    {
        private WndForm_Rally(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Rally NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Rally(wnd, refDB);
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
