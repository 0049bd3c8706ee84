using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the list of troops to send, which the map, zone and battlefield controllers
    /// open with the target of a drag from the castle or a troop HUD button; it keeps no logic of its own.
    /// </summary>
    public class WndForm_BuildArmy_List : ILUIWndImp
    {
        private WndForm_BuildArmy_List(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_BuildArmy_List NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_BuildArmy_List(wnd, refDB);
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
