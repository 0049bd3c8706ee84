using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the zone stage's battle window, opened by the zone switch once the stage
    /// scene is loaded, with the stage's UI data. The stage's battle runs on the server; the window
    /// holds nothing of its own.
    /// </summary>
    public class WndForm_QuestBattle : ILUIWndImp
    {
        private WndForm_QuestBattle(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_QuestBattle NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_QuestBattle(wnd, refDB);
        }

        protected override void InitUIWnd(IUIData data)
        {
        }

        protected override void DoOpen(IUIData uiData)
        {
        }

        public override void DoUpdate()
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
