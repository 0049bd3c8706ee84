using UIFramework;

namespace ILScript.UI
{
    /// <summary>
    /// The script side of the scene-change transition window. UISystem opens it with a
    /// UITransitionData at each scene switch and waits for the data's callback; the window plays
    /// no transition of its own, so each transition ends as soon as it is opened. After a transition
    /// out it hides itself on its next update, as WndForm_SeamlessTransitions does at its fade-out end.
    /// </summary>
    public class WndForm_Transitions : ILUIWndImp
    {
        private bool _hide;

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
                _hide = !transitionData.TransitIn;
            }
        }

        public override void DoUpdate()
        {
            if (_hide)
            {
                _hide = false;
                _SetVisible(false);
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
