using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the main menu over the city and the map, which the modules tell of troops,
    /// rallies and scene changes. ClientSystemBase opens it on entering either; it keeps no logic of
    /// its own.
    /// </summary>
    public class WndForm_Lobby : ILUIWndImp
    {
        private WndForm_Lobby(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Lobby NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Lobby(wnd, refDB);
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

        /// <summary>
        /// Opened with the city or the map and closed only with them: the back key is not this
        /// window's (the default would hide it) and goes on to the next.
        /// </summary>
        protected override bool OnClickBackButton()
        {
            return false;
        }
    }
}
