using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the panel that tells about a tapped map object. ClientSystemBase opens it
    /// on entering the city or the map; it keeps no logic of its own.
    /// </summary>
    public class WndForm_MapObjectInfo : ILUIWndImp
    {
        private WndForm_MapObjectInfo(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_MapObjectInfo NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_MapObjectInfo(wnd, refDB);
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
