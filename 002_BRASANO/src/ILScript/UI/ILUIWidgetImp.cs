/*
 * Base for script-side widget logic attached to an ILUIWidget host. Lifecycle hooks are protected
 * virtual or abstract: init, open, close, animation end, clip end, data set and refresh, and
 * component and event setup. Each hook has a public underscore-prefixed wrapper that only calls
 * it, so outside code can drive the hooks while subclasses override them. The read-only properties
 * check for a missing host and fall back to null, 0 or false. The forwarding methods dereference
 * _widgetInstance directly, so they need a host set by the two-argument constructor.
 */
namespace ILScript.UI
{
    using UnityEngine;
    using UnityEngine.Events;
    using UIFramework;
    public abstract class ILUIWidgetImp : ILUIImp
    {
        /// <summary>
        /// Only the two-argument constructor assigns this. Its refDB argument is not stored; _refDb
        /// reads the database back from the widget instead.
        /// </summary>
        protected ILUIWidget _widgetInstance;

        /// <summary>
        /// 自動介面事件UnityEvent
        /// </summary>
        public UnityEvent<UIWidgetEventData> WidgetEvent => _widgetInstance == null ? null : _widgetInstance.WidgetEvent;

        /// <summary>
        /// 資料
        /// </summary>
        protected IUIData _uiData => _widgetInstance == null ? null : _widgetInstance.UIData;

        /// <summary>
        /// GameObject
        /// </summary>
        public new GameObject gameObject => _widgetInstance == null ? null : _widgetInstance.gameObject;

        /// <summary>
        /// Transform
        /// </summary>
        public new Transform transform => _widgetInstance == null ? null : _widgetInstance.transform;

        /// <summary>
        /// 資料ID
        /// </summary>
        public int DataID => _widgetInstance == null ? 0 : _widgetInstance.ILDataID();

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool isActiveAndEnabled => _widgetInstance == null ? false : _widgetInstance.isActiveAndEnabled;

        /// <summary>
        /// Like the accessors above, these return null rather than throwing when no widget is
        /// attached.
        /// </summary>
        protected UIWndRefObjDataBase _refDb => _widgetInstance == null ? null : _widgetInstance.ILRefDB();

        protected UIWndFieldDataBase _fieldDb => _widgetInstance == null ? null : _widgetInstance.ILFieldDB();
        protected SimpleIconRecorder IconRecorder => _widgetInstance == null ? null : _widgetInstance.IconRecord;


        public ILUIWidgetImp()
        {
        }

        public ILUIWidgetImp(ILUIWidget widget, UIWndRefObjDataBase refDB)
        {
            _widgetInstance = widget;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void DoInit()
        {

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void _DoInit()
        {
            DoInit();
        }


        /// <summary>
        /// 關閉
        /// </summary>
        protected virtual void DoClose()
        {

        }

        /// <summary>
        /// 打開啟動
        /// </summary>
        protected virtual void DoOpen()
        {

        }

        /// <summary>
        /// 打開啟動
        /// </summary>
        public void _DoOpen()
        {
            DoOpen();
        }

        /// <summary>
        /// 關閉
        /// </summary>
        public void _DoClose()
        {
            DoClose();
        }

        /// <summary>
        /// 自動初始化UI組件
        /// </summary>
        protected abstract void AutoInitComponentMembers();

        /// <summary>
        /// 自動初始化編輯器註冊的UI
        /// </summary>
        protected abstract void AutoInitUIEvent();

        /// <summary>
        /// Both setup hooks are abstract, so every concrete widget must implement them. These
        /// wrappers expose them publicly.
        /// </summary>
        public void _AutoInitComponentMembers()
        {
            AutoInitComponentMembers();
        }

        public void _AutoInitUIEvent()
        {
            AutoInitUIEvent();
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

        protected virtual void DoPerformanaceClipEnd(string clipName)
        {

        }

        public void _DoPerformanaceClipEnd(string clipName)
        {
            DoPerformanaceClipEnd(clipName);
        }

        public virtual void PerformanaceClipStart(string clipName)
        {

        }

        protected virtual void ManualInitComponent()
        {

        }

        public void _ManualInitComponent()
        {
            ManualInitComponent();
        }

        protected virtual void DoSetData()
        {

        }

        public void _DoSetData()
        {
            DoSetData();
        }

        protected virtual void UIDataRefresh()
        {

        }

        public void _UIDataRefresh()
        {
            UIDataRefresh();
        }


        /// <summary>
        /// From here on the methods call the host widget with no null check.
        /// </summary>
        public void _SetScrollerSelect(object data)
        {
            _widgetInstance._SetScrollerSelect(data);
        }

        public bool _DisplayAnimation(bool isIn)
        {
            return _widgetInstance._DisplayAnimation(isIn);
        }

        /// <summary>
        /// UIWidget 的PerformanceSystem冠上私有flag
        /// </summary>
        /// <param name="clipName"></param>
        public void _PlayClip(string clipName, bool forcePlay =true)
        {
            _widgetInstance._PlayClip(clipName, forcePlay);
        }

        public bool _IsPlayingClip(string clipName)
        {
            return _widgetInstance._IsPlayingClip(clipName);
        }


        /// <summary>
        /// Switches the host to frame-based updates. It re-enables invoke updates, sets
        /// UsingFrameUpdate and stores frameCount as UpdateFrameRate, so calling it after
        /// DisableInvokeUpdate(true) turns updates back on.
        /// </summary>
        protected void SetUpdateFrame(int frameCount)
        {
            _widgetInstance.DisableInvokeUpdate = false;
            _widgetInstance.UsingFrameUpdate = true;
            _widgetInstance.UpdateFrameRate = frameCount;
        }

        /// <summary>
        /// Time-based counterpart of SetUpdateFrame. It clears UsingFrameUpdate and stores the
        /// interval, again re-enabling invoke updates.
        /// </summary>
        protected void SetUpdateInterval(float updateInterval)
        {
            _widgetInstance.DisableInvokeUpdate = false;
            _widgetInstance.UsingFrameUpdate = false;
            _widgetInstance.UpdateInterval = updateInterval;
        }

        /// <summary>
        /// Toggles updates without touching the chosen mode or its rate, so re-enabling resumes the
        /// last frame or interval setting.
        /// </summary>
        protected void DisableInvokeUpdate(bool disable)
        {
            _widgetInstance.DisableInvokeUpdate = disable;
        }

        public virtual void DoUpdate()
        {

        }

        public void Notify(IUIData data)
        {
            // Goes straight to the host; this class has no overridable Notify hook of its own.
            _widgetInstance.Notify(data);
        }

        /// <summary>
        /// 設定UI可視性
        /// </summary>
        /// <param name="visible"></param>
        public void SetVisible(bool visible, bool withAnimation = true)
        {
            _widgetInstance.SetVisible(visible, withAnimation);
        }

        /// <summary>
        /// 設定資料
        /// </summary>
        /// <param name="uiData"></param>
        /// <param name="dataId"></param>
        public void SetData(IUIData uiData, int dataId = 0)
        {
            // dataId defaults to 0, the same value DataID reports when no host is attached.
            _widgetInstance.SetData(uiData, dataId);
        }

        public T GetComponent<T>() where T : Component
        {
            return _widgetInstance.GetComponent<T>();
        }

        new public UIFramework.ILUIInstance Ins()
        {
            return _widgetInstance;
        }

        public MonoBehaviour MonoIns()
        {
            // Same object as Ins(), typed as MonoBehaviour.
            return _widgetInstance;
        }
    }
}
