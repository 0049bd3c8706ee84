using UIFramework;
using ZenFulcrum.EmbeddedBrowser;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the account SDK's local web page window (user centre and the pages it
    /// leads to). UISystem opens it, or shows it again, with a UIMarsLocalWebBrowserData for each
    /// page the SDK opens or refreshes; the window's browser loads that page, and the SDK's page
    /// functions are registered on it once (MarsSystem.RegisterBrowserFunction). The SDK closes it.
    /// </summary>
    public class WndForm_MarsLocalWebBrowser : ILUIWndImp
    {
        private Browser _browser;

        private WndForm_MarsLocalWebBrowser(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_MarsLocalWebBrowser NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_MarsLocalWebBrowser(wnd, refDB);
        }

        protected override void InitUIWnd(IUIData data)
        {
            _browser = _refDb.GetRootObj<Browser>("Browser");
            MarsSystem.RegisterBrowserFunction(_browser);
        }

        protected override void DoOpen(IUIData uiData)
        {
            if (uiData is UIMarsLocalWebBrowserData page && _browser != null)
            {
                _browser.Url = page.Url;
            }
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
