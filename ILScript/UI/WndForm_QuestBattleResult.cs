using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of a stage's result, which the zone and the battlefield open with the stage end's
    /// data; it keeps no logic of its own.
    /// </summary>
    public class WndForm_QuestBattleResult : ILUIWndImp
    {
        private WndForm_QuestBattleResult(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_QuestBattleResult NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_QuestBattleResult(wnd, refDB);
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
