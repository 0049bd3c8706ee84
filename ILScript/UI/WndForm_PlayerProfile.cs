using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of a player's profile, which the chat's player page, the map and the battlefield
    /// open with the player's simple character data; it keeps no logic of its own.
    /// </summary>
    public class WndForm_PlayerProfile : ILUIWndImp
    {
        private WndForm_PlayerProfile(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_PlayerProfile NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_PlayerProfile(wnd, refDB);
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
