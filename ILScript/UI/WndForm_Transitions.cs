using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the scene-change transition window. UISystem opens it with a
    /// UITransitionData at each scene switch and waits for the data's callback; the window plays
    /// no transition of its own, so each transition ends as soon as it is opened.
    /// </summary>
    public class WndForm_Transitions : ILUIWndImp
    {
        private WndForm_Transitions(ILUIWnd wnd, UIWndRefObjDataBase refDB) : base(wnd, refDB)
        {
        }

        public static WndForm_Transitions NewObject(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            return new WndForm_Transitions(wnd, refDB);
        }

        protected override void InitUIWnd(IUIData data)
        {
        }

        protected override void DoOpen(IUIData uiData)
        {
            if (uiData is UITransitionData transitionData)
            {
                transitionData.CallBack?.Invoke();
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
