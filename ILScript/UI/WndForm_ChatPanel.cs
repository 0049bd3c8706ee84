using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the chat panel window, opened at city entry. The panel itself is the
    /// ChatMainPanel in the window: it builds its view when the window is shown and is driven by
    /// the chat store (ChatStoreProvider), so the window adds nothing of its own.
    /// </summary>
    public class WndForm_ChatPanel : ILUIWndImp
    {
        private WndForm_ChatPanel(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_ChatPanel NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_ChatPanel(wnd, refDB);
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
        /// window's (the default would hide it; the panel's pages take it first, as a back-button
        /// observer ahead of the windows) and goes on to the next.
        /// </summary>
        protected override bool OnClickBackButton()
        {
            return false;
        }
    }
}
