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
    }
}
