/*
 * Base for script-side window logic bound to an ILUIWnd host; it is also a module-notify observer
 * and a UI-data observer. Protected virtual or abstract hooks cover init, open, close, destroy,
 * animation and clip events, restore and back-button handling. Each hook is reached through a
 * public underscore-prefixed wrapper. Other members forward to the host for visibility, sub-window
 * management, state-graph navigation, clips, invoke scheduling and update timing. NotifyEnable
 * decides whether the window takes notifications, from its visibility plus an optional manual flag
 * set through SetManualNotifyEnable. Property getters tolerate a missing host, but forwarding
 * methods need one.
 */
namespace ILScript.UI
{
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using UIFramework;
    using CommonUtility;

    public abstract class ILUIWndImp : ILUIImp, IModuleNotifyObserver, IUIDataObserver
    {
        /// <summary>
        /// Assigned only by the two-argument constructor. refDB is not kept; _refDb reads the
        /// database from the window.
        /// </summary>
        protected ILUIWnd _wndInstance;

        /// <summary>
        /// When true, a hidden window asks ManualNotifyEnable whether it still accepts
        /// notifications.
        /// </summary>
        protected bool _manualMarkNotifyEnable;

        public ILUIWnd Instance => _wndInstance;

        protected bool Visible => _wndInstance == null ? false : _wndInstance.Visible;
        public GameObject gameObject => _wndInstance == null ? null : _wndInstance.gameObject;

        public new Transform transform => _wndInstance == null ? null : _wndInstance.transform;

        protected UIWndRefObjDataBase _refDb => _wndInstance == null ? null : _wndInstance.ILRefDB();

        protected UIWndFieldDataBase _fieldDb => _wndInstance == null ? null : _wndInstance.ILFieldDB();

        public bool isActiveAndEnabled => _wndInstance == null ? false : _wndInstance.isActiveAndEnabled;

        /// <summary>
        /// SortingOrder is 0, and WndID below is null, when no host window is attached.
        /// </summary>
        public int SortingOrder => _wndInstance == null ? 0 : _wndInstance.SortingOrder;
        protected UISubWidgetContainer WidgetContainer => _wndInstance == null ? null : _wndInstance.WidgetContainer;

        public string WndID => _wndInstance == null ? null : _wndInstance.GetWndID();

        protected SimpleIconRecorder IconRecorder => _wndInstance == null ? null : _wndInstance.IconRecord;

        public ILUIWndImp()
        {
        }

        public ILUIWndImp(ILUIWnd wnd, UIWndRefObjDataBase refDB)
        {
            _wndInstance = wnd;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void DoInit()
        {

        }

        public new void _DoInit()
        {
            DoInit();
        }

        /// <summary>
        /// Every concrete window must handle module notifications and UI events. Handling UI data
        /// through Notify is optional, and it does nothing by default.
        /// </summary>
        public abstract void ModuleNotify(int ev, IModuleNotifyData data = null);
        public virtual void Notify(IUIData data)
        {
        }
        public abstract void NotifyUIEvent(int ev, object data = null);

        public virtual void DoUpdate()
        {

        }

        protected virtual void DoPerformanaceClipEnd(string clipName)
        {

        }

        public virtual void _DoPerformanaceClipEnd(string clipName)
        {
            DoPerformanaceClipEnd(clipName);
        }

        public virtual void PerformanaceClipStart(string clipName)
        {

        }

        /// <summary>
        /// Consulted only while the window is hidden and the manual flag is on. The default true
        /// keeps notifications flowing.
        /// </summary>
        protected virtual bool ManualNotifyEnable()
        {
            return true;
        }

        /// <summary>
        /// 打開啟動
        /// </summary>
        protected virtual void DoOpen(IUIData uiData)
        {
        }
        /// <summary>
        /// 關閉
        /// </summary>
        protected virtual void DoClose()
        {
        }

        /// <summary>
        /// Required setup step that receives the window's UI data. _InitUIWnd is its public entry.
        /// </summary>
        protected abstract void InitUIWnd(IUIData data);

        public void _InitUIWnd(IUIData data)
        {
            InitUIWnd(data);
        }

        public new void _DoOpen(IUIData uiData)
        {
            DoOpen(uiData);
        }

        public new void _DoClose()
        {
            DoClose();
        }

        protected abstract void DoDestroy();

        public void _DoDestroy()
        {
            // Unbinding is done here in the base wrapper, before the subclass's DoDestroy. That
            // way every window is removed from NetSystem whether or not its override does it.
            NetSystem.UnBinModule(this);
            DoDestroy();
        }

        /// <summary>
        /// 自動初始化UI組件
        /// </summary>
        protected virtual void AutoInitComponentMembers()
        {

        }

        /// <summary>
        /// 自動初始化編輯器註冊的UI
        /// </summary>
        protected virtual void AutoInitUIEvent()
        {

        }

        public new void _AutoInitComponentMembers()
        {
            AutoInitComponentMembers();
        }

        public new void _AutoInitUIEvent()
        {
            AutoInitUIEvent();
        }

        /// <summary>
        /// Restore時的自定義動作, return為是否需要執行Restore時的統一關閉
        /// </summary>
        protected virtual bool CustomRestoreAction()
        {
            return false;
        }

        public new bool _CustomRestoreAction()
        {
            return CustomRestoreAction();
        }

        /// <summary>
        /// 進場動畫結束
        /// </summary>
        protected virtual void DoInAnimationFinish()
        {

        }
        public new void _DoInAnimationFinish()
        {
            DoInAnimationFinish();
        }

        /// <summary>
        /// 出場動畫結束
        /// </summary>
        protected virtual void DoOutAnimationFinish()
        {

        }

        public new void _DoOutAnimationFinish()
        {
            DoOutAnimationFinish();
        }

        protected virtual void ManualInitComponent()
        {

        }

        public new void _ManualInitComponent()
        {
            ManualInitComponent();
        }

        protected virtual bool OnClickBackButton()
        {
            // The default back-button action hides the window with animation and no refresh data,
            // then reports true.
            _SetVisible(false);
            return true;
        }

        public bool _OnClickBackButton()
        {
            return OnClickBackButton();
        }

        public void _SetVisible(bool visible, IUIData uiData = null, bool withAnimation = true)
        {
            // With the default arguments the window is shown or hidden with animation and no data
            // refresh.
            _wndInstance._SetVisible(visible, uiData, withAnimation);
        }

        public void _SetGraphToStateResetNode()
        {
            _wndInstance._SetGraphToStateResetNode();
        }
        public void _GoToNodeByName(string nodeName)
        {
            _wndInstance._GoToNodeByName(nodeName);
        }

        public void _PlayClip(string clipName, bool forcePlay = true)
        {
            _wndInstance._PlayClip(clipName, forcePlay);
        }

        public bool _IsPlayingClip(string clipName)
        {
            return _wndInstance._IsPlayingClip(clipName);
        }

        public void _AddSubWnd(string id, IUIData uiData, bool show = false)
        {
            _wndInstance._AddSubWnd(id, uiData, show);
        }

        public void _RemoveSubWnd(string id)
        {
            _wndInstance._RemoveSubWnd(id);
        }

        public void _SetSubWndVisible(string id, bool visible, IUIData refreshUIData = null, bool withAnimation = true)
        {
            _wndInstance._SetSubWndVisible(id, visible, refreshUIData, withAnimation);
        }

        /// <summary>
        /// 取得父親
        /// </summary>
        /// <returns></returns>
        public ILUIImp _GetParentWnd()
        {
            // Null when there is no parent or the parent is not an ILUIWnd. Otherwise the parent's
            // script-side implementation is returned.
            ILUIWnd wnd = _wndInstance._GetParentWnd() as ILUIWnd;
            if (wnd == null)
            {
                return null;
            }
            return wnd.ILImp();
        }


        /// <summary>
        /// 取得子視窗
        /// </summary>
        /// <param name="wndID"></param>
        /// <returns></returns>
        public ILUIImp _GetSubWnd(string wndID)
        {
            // Same rule as _GetParentWnd: a missing or non-ILUIWnd sub-window gives null.
            ILUIWnd wnd = _wndInstance._GetSubWnd(wndID) as ILUIWnd;
            if (wnd == null)
            {
                return null;
            }
            return wnd.ILImp();
        }

        /// <summary>
        /// 取得父親
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T _GetParentWnd<T>() where T : UIWnd
        {
            // Typed variant that returns the host-side UIWnd component rather than its script
            // implementation.
            return _wndInstance._GetParentWnd<T>();
        }

        /// <summary>
        /// 取得子視窗
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T _GetSubWnd<T>() where T : UIWnd
        {
            return _wndInstance._GetSubWnd<T>();
        }

        /// <summary>
        /// 切換到子視窗
        /// </summary>
        /// <param name="id"></param>
        /// <param name="refreshUIData"></param>
        public void _SwitchToSubWnd(string id, IUIData refreshUIData = null)
        {
            _wndInstance._SwitchToSubWnd(id, refreshUIData);
        }

        public void _CloseAllSubWnd()
        {
            _wndInstance._CloseAllSubWnd();
        }

        protected void Invoke(string methodName, float time)
        {
            // Scheduling by method name goes through the host's RegisterInvoke; the CancelInvoke
            // overloads below use CancelILInvoke.
            _wndInstance.RegisterInvoke(methodName, time);
        }

        protected void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            // Logs an error on every call, then still passes the request on to the host's own
            // InvokeRepeating rather than the RegisterInvoke path used by Invoke.
            CommonUtility.Debug.LogError("No Support InvokeRepeating");
            _wndInstance.InvokeRepeating(methodName, time, repeatRate);
        }

        protected void CancelInvoke()
        {
            _wndInstance.CancelILInvoke();
        }

        protected void CancelInvoke(string methodName)
        {
            _wndInstance.CancelILInvoke(methodName);
        }

        public new UIFramework.ILUIInstance Ins()
        {
            return _wndInstance;
        }
        
        public new MonoBehaviour MonoIns()
        {
            return _wndInstance;
        }

        /// <summary>
        /// Same update-mode switch as in the widget base. Frame mode and interval mode each
        /// re-enable invoke updates, and DisableInvokeUpdate toggles updates without changing the
        /// mode.
        /// </summary>
        protected void SetUpdateFrame(int frameCount)
        {
            _wndInstance.DisableInvokeUpdate = false;
            _wndInstance.UsingFrameUpdate = true;
            _wndInstance.UpdateFrameRate = frameCount;
        }

        protected void SetUpdateInterval(float updateInterval)
        {
            _wndInstance.DisableInvokeUpdate = false;
            _wndInstance.UsingFrameUpdate = false;
            _wndInstance.UpdateInterval = updateInterval;
        }

        protected void DisableInvokeUpdate(bool disable)
        {
            _wndInstance.DisableInvokeUpdate = disable;
        }

        public bool NotifyEnable()
        {
            // Trace: with no host the result is false, and a visible window gives true. A hidden
            // window with the manual flag set returns ManualNotifyEnable(), which is true by
            // default. A hidden window without the flag reaches the last line, where Visible is
            // false.
            if(Instance == null)
            {
                return false;
            }
            if (Instance.Visible)
            {
                return true;
            }
            if (_manualMarkNotifyEnable)
            {
                return ManualNotifyEnable();
            }
            return Instance.Visible;
        }

        protected void SetManualNotifyEnable(bool enable)
        {
            // Only sets the flag; it has an effect only while the window is hidden.
            _manualMarkNotifyEnable = enable;
        }

        public bool _CustomIsWndSameLevel()
        {
            // Public entry for CustomIsWndSameLevel, whose default is true.
            return CustomIsWndSameLevel();
        }

        /// <summary>
        /// 決定開Sub類型的視窗時，開啟視窗類型相同的窗口是否要開在一樣的層級
        /// ex:多開兩個三國大戰 要不要開在一樣的層級
        /// </summary>
        /// <returns></returns>
        protected virtual bool CustomIsWndSameLevel()
        {
            return true;
        }
    }
}
