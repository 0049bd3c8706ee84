/*
 * Base class for UI windows. Awake caches the window's Canvas, RectTransform, UIPerformance and
 * widget container, sets WndID and runs the subclass setup hooks; UISystem later calls
 * InitWndByUISystem with data. _SetVisible opens or closes the window: it registers the canvas
 * with UISystem, plays in or out animations through UIPerformance when present, and notifies the
 * teaching and guiding systems when opening finishes or closing completes. Sub windows are loaded
 * through UISystem and tracked in a local list, and a set of owners records who retains the
 * window. Completing a close deactivates the object and releases icons held by the window and its
 * widgets.
 */
using CommonUtility;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIFramework
{
    public abstract class UIWnd : MonoBehaviour, IModuleNotifyObserver, IUIRevertable, IAssetHolder, IUIPerformanceActionObserver
    {
        [SerializeField]
        protected UIWndRefObjDataBase _refDb = new UIWndRefObjDataBase();

        /// <summary>
        /// Named, type-tagged values serialized with the window; read through
        /// GetFieldValue&lt;T&gt;.
        /// </summary>
        [SerializeField]
        protected UIWndFieldDataBase _fieldDb = new UIWndFieldDataBase();

        /// <summary>
        /// Children added by _AddSubWnd and found by WndID or exact type. All of them are closed
        /// when this window closes.
        /// </summary>
        private List<UIWnd> _subWndList = new List<UIWnd>();

        /// <summary>
        /// Set by the parent's _AddSubWnd callback and cleared by its _RemoveSubWnd.
        /// </summary>
        protected UIWnd _parentWnd;

        protected UnityEngine.Canvas _canvas;
        protected UnityEngine.RectTransform _wndTrans;
        protected UIPerformance _performance;

        /// <summary>
        /// False from Awake until InitWndByUISystem has finished.
        /// </summary>
        bool _InitEnd = false;

        protected List<UIWidget> _widgetList = new List<UIWidget>();

        public string WndID { get; private set; }

        public UISubWidgetContainer WidgetContainer { get; private set; }

        public SimpleIconRecorder IconRecord { get; protected set; }

        /// <summary>
        /// Reads the Canvas cached in Awake, so it depends on the window object having one.
        /// </summary>
        public int SortingOrder
        {
            get
            {
                return _canvas.sortingOrder;
            }
        }

        public bool Visible
        {
            get
            {
                // Unity's overloaded null check means a destroyed window reports not visible
                // instead of throwing.
                if (gameObject == null)
                {
                    return false;
                }
                return gameObject.activeSelf;
            }
        }

        // 此物件被參考數量。
        public int RefCount { get { return mOwners.Count; } }

        // 是誰參考此物件。
        public HashSet<object> Owners { get { return mOwners; } }

        /// <summary>
        /// Looks up UIPerformance again if none is cached. Returns a new empty list instead of null
        /// when the window has none.
        /// </summary>
        public List<string> UIPClipNames
        {
            get
            {
                if (_performance == null)
                {
                    _performance = GetComponent<UIPerformance>();
                }
                if (_performance == null)
                {
                    return new List<string>();
                }
                return _performance.UIPClipNames;
            }
        }

        /// <summary>
        /// Needs Awake to have cached _canvas and _wndTrans. It forces the canvas to its own
        /// sorting on the Default layer and resets the transform. It then registers this window for
        /// clip start and end callbacks before the subclass applies the data.
        /// </summary>
        public void InitWndByUISystem(UISystem system,IUIData data)
        {
            _canvas.overrideSorting = true;
            _canvas.sortingLayerID = SortingLayer.NameToID("Default");

            _wndTrans.ResetUITrans();

            if (_performance != null)
            {
                _performance.RegisterPerformanceActionReceiver(this);
            }

            InitUIWnd(data);

            _InitEnd = true;
        }

        public void Restore(UISystem system)
        {
            // A subclass returns true from CustomRestoreAction to handle restoring itself;
            // otherwise the object is just reactivated.
            if (CustomRestoreAction())
            {
                return;
            }
            gameObject.SetActive(true);
        }

        #region 机制

        protected virtual void ManualInitComponent() { }

        protected virtual void DoInit() { }

        public virtual void DoUpdate() { }

        protected abstract void DoDestroy();

        protected virtual void DoOpen(IUIData uiData) { }

        protected virtual void DoClose() { }

        #endregion

        #region UIControl

        protected virtual bool CustomRestoreAction() { return false; }

        protected abstract void AutoInitComponentMembers();

        protected abstract void AutoInitUIEvent();

        protected abstract void InitUIWnd(IUIData data);

        #endregion

        #region Base MonoBehaviour Function

        /// <summary>
        /// All cached components and WndID are set before DoInit runs. Generated members and UI
        /// events are then bound before ManualInitComponent, so each hook can use what the earlier
        /// steps set up.
        /// </summary>
        void Awake()
        {
            _lang = this.GetComponent<LanguageImage>();
            _widgetList = new List<UIWidget>(); 
            IconRecord = new SimpleIconRecorder(gameObject.name, gameObject);
            _InitEnd = false;
            // Defaults to the class name through the virtual GetWndID. It is the key used with
            // UISystem, sub window lookups and the teaching and guide triggers.
            WndID = GetWndID();
            _canvas = GetComponent<UnityEngine.Canvas>();

            _wndTrans = GetComponent<UnityEngine.RectTransform>();

            _performance = GetComponent<UIPerformance>();

            WidgetContainer = GetComponentInChildren<UISubWidgetContainer>();

            DoInit();
            AutoInitComponentMembers();
            AutoInitUIEvent();
            ManualInitComponent();
        }

        void OnDestroy()
        {
            // Removes this window's binding from NetSystem before the subclass cleanup.
            NetSystem.UnBinModule(this);
            DoDestroy();
        }

        #endregion

        #region AnimationFunction

        /// <summary>
        /// These animation helpers return false, 0 or do nothing when there is no UIPerformance.
        /// Such a window therefore opens and closes with no animation and reports completion at
        /// once.
        /// </summary>
        bool DisplayAnimation(bool isIn)
        {
            if (_performance == null)
            {
                return false;
            }

            return _performance.DisplayAnimation(isIn);
        }

        bool DisplayAnimationIsPlaying(bool isIn)
        {
            if (_performance == null)
            {
                return false;
            }

            return _performance.DisplayAnimationIsPlaying(isIn);
        }

        float GetDisplayAnimationTime(bool isIn)
        {
            if (_performance == null)
            {
                return 0;
            }
            return _performance.GetDisplayAnimationTime(isIn);
        }


        void DisplaySFX(bool isIn)
        {
            if (_performance == null)
            {
                return;
            }
            _performance.DisplaySFX(isIn);
        }

        /// <summary>
        /// Opening registers with the system, activates, then calls DoOpen before animating;
        /// closing calls DoClose and closes children before the out animation. Without animation
        /// the open path calls NotifySystemWndInFinish and the close path notifies at
        /// once.
        /// </summary>
        public void _SetVisible(bool visible, IUIData uiData = null, bool withAnimation = true)
        {
            if (visible)
            {
                UISystem.ProcessOpenWnd(WndID, _canvas);

                if (gameObject != null)
                {
                    gameObject.SetActive(true);
                }

                DoOpen(uiData);
                NotifySystemWndOpen();
                if (withAnimation)
                {
                    // 瞬间动画中，忽略显示
                    if (DisplayAnimationIsPlaying(visible))
                    {
                        // The wait entry is registered with the in-animation length and stays
                        // until NotifySystemWndInFinish removes it, as OnUIViewIn does. DoOpen and
                        // the open trigger have already run.
                        UISystem.AddWaitInAnimationFinish(WndID, GetDisplayAnimationTime(true));
                        return;
                    }

                    // isOutAnim holds whether the in animation actually started. When it is false
                    // nothing plays, so completion is reported right away instead of waiting.
                    bool isOutAnim = DisplayAnimation(visible);
                    DisplaySFX(visible);
                    _SetGraphToStateResetNode();

                    if (!isOutAnim)
                    {
                        NotifySystemWndInFinish();
                        return;
                    }

                    UISystem.AddWaitInAnimationFinish(WndID, GetDisplayAnimationTime(true));
                }
                else
                {
                    NotifySystemWndInFinish();
                }
            }
            else
            {
                // Close order: the subclass closes first, then every child closes (recursively,
                // with animation), the canvas is unregistered, and any pending in-animation wait
                // is dropped. This keeps a window closed in the middle of opening from leaving a
                // stale entry.
                DoClose();
                _CloseAllSubWnd();
                UISystem.ProcessCloseWnd(WndID, _canvas);
                UISystem.RemoveWaitInAnimationFinish(WndID);
                if (withAnimation)
                {
                    // 瞬间动画中，忽略显示
                    if (DisplayAnimationIsPlaying(visible))
                    {
                        // An out animation is already playing, so completing the close
                        // (deactivation and icon release) is left to OnUIViewOut.
                        return;
                    }

                    bool isOutAnim = DisplayAnimation(visible);
                    DisplaySFX(visible);

                    // When no out animation starts, the close completes immediately; otherwise
                    // OnUIViewOut completes it when the animation ends.
                    if (!isOutAnim)
                    {
                        NotifySystemWndClose();
                    }
                }
                else
                {
                    NotifySystemWndClose();
                }
            }
        }

        // 动画片段结束时的进入动画和离开动画 Node设置
        public void _SetGraphToStateResetNode()
        {
            if (_performance == null)
            {
                return;
            }
            _performance.SetGraphToStateResetNode();
        }

        public void _GoToNodeByName(string nodeName)
        {
            if (_performance == null)
            {
                return;
            }
            _performance.GoToNodeByName(nodeName);
        }

        #endregion

        #region AnimationClipFunction

        public void _PlayClip(string clipName, bool forecPlay = true)
        {
            if (_performance == null)
            {
                return;
            }
            // The second argument to Play is always false here, and forecPlay is passed through
            // unchanged.
            _performance.Play(clipName, false, forecPlay);
        }

        public bool _IsPlayingClip(string clipName)
        {
            if (_performance == null)
            {
                return false;
            }
           return _performance.IsPlaying(clipName);
        }
        #endregion

        #region SubWndFunction

        public void _AddSubWnd(string id, IUIData uiData, bool show = false)
        {
            // The callback runs when UISystem delivers the sub window. The window is added to the
            // list only if no child with this id is listed yet, but the parent link and transform
            // parent are set every time. SetParent keeps the world position.
            UISystem.LoadSubWnd(this, id, uiData, show, (UIWnd subWnd) =>
            {
                if (_subWndList.Find((sw) => sw.WndID == id) == null)
                {
                    _subWndList.Add(subWnd);
                }
                subWnd._parentWnd = this;
                subWnd.transform.SetParent(transform);
            }
            );
        }

        public void _RemoveSubWnd(string id)
        {
            // Only the first child with this id is unlinked and handed to UISystem.DetachSubWnd;
            // an unknown id is ignored.
            UIWnd targetWnd = _subWndList.Find((sw) => sw.WndID == id);
            if (targetWnd == null)
            {
                return;
            }
            _subWndList.Remove(targetWnd);
            targetWnd._parentWnd = null;
            UISystem.DetachSubWnd(targetWnd);
        }

        public void _SetSubWndVisible(string id, bool visible, IUIData refreshUIData = null, bool withAnimation = true)
        {
            // Applies to every listed child with this id, not just the first.
            for (int i = 0; i < _subWndList.Count; i++)
            {
                if (_subWndList[i].WndID == id)
                {
                    _subWndList[i]._SetVisible(visible, refreshUIData, withAnimation);
                }
            }
        }

        public UIWnd _GetParentWnd()
        {
            return _parentWnd;
        }

        public UIWnd _GetSubWnd(string wndID)
        {
            for (int i = 0; i < _subWndList.Count; i++)
            {
                if (_subWndList[i].WndID == wndID)
                {
                    return _subWndList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 获取上层级
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T _GetParentWnd<T>() where T : UIWnd
        {
            return _parentWnd as T;
        }

        /// <summary>
        /// 获取下层级
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T _GetSubWnd<T>() where T : UIWnd
        {
            for (int i = 0; i < _subWndList.Count; i++)
            {
                // Matches the exact runtime type, so a subclass of T is not returned.
                if (_subWndList[i].GetType() == typeof(T))
                {
                    return _subWndList[i] as T;
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the matching child and closes every other one, each with animation. Children that
        /// are already hidden still go through the full close path, including DoClose.
        /// </summary>
        public void _SwitchToSubWnd(string id, IUIData refreshUIData = null)
        {
            for (int i = 0; i < _subWndList.Count; i++)
            {
                if (_subWndList[i].WndID == id)
                {
                    _subWndList[i]._SetVisible(true, refreshUIData, true);
                }
                else
                {
                    _subWndList[i]._SetVisible(false, null, true);
                }
            }
        }

        public void _CloseAllSubWnd()
        {
            for (int i = 0; i < _subWndList.Count; i++)
            {
                _subWndList[i]._SetVisible(false, null, true);
            }
        }

        #endregion

        #region Retain / Release

        /// <summary>
        /// Each object that retains the window is kept once, using the owners' own equality;
        /// RefCount is its size.
        /// </summary>
        private readonly HashSet<object> mOwners = new HashSet<object>();

        /// <summary>
        /// A repeat Retain by the same owner logs an error and leaves the count alone; two
        /// Retain(a) calls give RefCount 1.
        /// </summary>
        public void Retain(object refOwner)
        {
            // 參考人員只能是物件。
            if (!Owners.Add(refOwner))
            {
                CommonUtility.Debug.LogError(string.Format("UIWnd:{0} 已被物件參考", WndID), null);
            }
        }

        public void Release(object refOwner)
        {
            // Releasing an owner that is not held only logs a warning.
            if (!Owners.Remove(refOwner))
            {
                CommonUtility.Debug.LogWarning(string.Format("UIWnd:{0} 並未被物件參考", WndID), null);
            }
        }
        #endregion

        public Transform GetTrans(string path)
        {
            // The path is relative to this window's transform; the result is null if nothing
            // matches.
            return transform.Find(path);
        }

        public void SetSortingOrder(int order)
        {
            _canvas.sortingOrder = order;
        }

        #region UIManager触发
        void NotifySystemWndOpen()
        {
            // Fires the OpenUI teaching trigger as soon as the window opens, before any in
            // animation plays.
            TeachingSystem.TeachSystem.TriggerTeaching(TeachingSystem.TeachingGroupTriggerType.OpenUI, new TeachingSystem.TriggerArg(WndID));
        }
        void NotifySystemWndInFinish()
        {
            // Clears the pending wait entry first, then fires the OpenUI teaching execution and
            // the guide and teaching in-finish triggers. It is reached directly when nothing
            // animates, or through OnUIViewIn.
            UISystem.RemoveWaitInAnimationFinish(WndID);
            TeachingSystem.TeachSystem.TriggerTeachingExecute(TeachingSystem.TeachingGroupTriggerType.OpenUI, new TeachingSystem.TriggerArg(WndID));
            //界面弹出的指引触发方法
            GuidingSystem.GuideSystem.TriggerWndInFinish(WndID);
            //界面弹出的引导触发方法
            TeachingSystem.TeachSystem.TriggerWndInFinish(WndID);
        }
        void NotifySystemWndClose()
        {
            TeachingSystem.TeachSystem.TriggerTeaching(TeachingSystem.TeachingGroupTriggerType.CloseUI, new TeachingSystem.TriggerArg(WndID));
            // The window is deactivated before its icons are released: first the language image's,
            // then the window's icon record, then every UIWidget below it, inactive ones included.
            gameObject.SetActive(false);

            if (_lang != null)
            {
                _lang.ReleaseIcon();
            }
            // 关掉時檢查此物件釋出素材參考
            SimpleIconLoaderAdapt.Release(IconRecord);

            UIWidget[] widgets = GetComponentsInChildren<UIWidget>(true);
            foreach (UIWidget item in widgets)
            {
                item.ReleaseIcon();
            }
        }

        #endregion

        #region Animation Callback

        public void OnUIViewIn()
        {
            // The subclass hook runs before the system is notified that opening finished.
            DoInAnimationFinish();
            NotifySystemWndInFinish();
        }

        public void OnUIViewOut()
        {
            // The subclass hook runs before the close is completed and the icons are released.
            DoOutAnimationFinish();
            NotifySystemWndClose();
        }

        protected virtual void DoInAnimationFinish() { }

        protected virtual void DoOutAnimationFinish() { }

        #endregion

        #region UIPerformanceActionObserver

        public virtual void PerformanaceClipStart(string clipName) { }

        public void PerformanaceClipEnd(string clipName)
        {
            // The subclass hook runs first, then the teaching system is told which clip ended.
            DoPerformanaceClipEnd(clipName);

            TeachingSystem.TeachSystem.TriggerClipEnd(clipName);
        }

        protected virtual void DoPerformanaceClipEnd(string clipName) { }

        #endregion

        #region UI Event

        public abstract void ModuleNotify(int ev, IModuleNotifyData data = null);

        public abstract void NotifyUIEvent(int ev, object data = null);

        #endregion


        #region UIWndAttri

        /// <summary>
        /// Override to give a window an id other than its class name. It is read once in Awake, so
        /// changes after that are not seen.
        /// </summary>
        public virtual string GetWndID()
        {
            return this.GetType().Name;
        }

        public virtual bool OnClickBackButton()
        {
            // By default the back button closes this window with animation and reports the press
            // as handled.
            _SetVisible(false);

            return true;
        }

        public bool NotifyEnable()
        {
            // Notifications are enabled only while the window's object is active.
            return Visible;
        }

        // 執行此視窗層的關閉，需要自定義關閉視窗強制關閉視窗上層的視窗
        public virtual bool CustomIsWndSameLevel()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Optional LanguageImage cached in Awake. Its icons are released when a close completes.
        /// </summary>
        private LanguageImage _lang;
    }
}
