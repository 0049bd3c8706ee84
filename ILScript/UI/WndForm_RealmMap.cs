using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the realm map, which the map opens with the camera's ground point when the camera
    /// goes past the UI group's last level; it keeps no logic of its own.
    /// </summary>
    public class WndForm_RealmMap : ILUIWndImp
    {
        private WndForm_RealmMap(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_RealmMap NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_RealmMap(wnd, refDB);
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
