/*
 * Base MonoBehaviour for a UI widget: it binds to one IUIData as an observer, forwards Unity
 * lifecycle calls to virtual hooks, and wraps an optional UIPerformance component for display
 * animations and named clips. Init runs once, from Awake or from the first SetData, whichever
 * comes first. It fills Lang and IconRecord, then runs the subclass setup hooks, registers with
 * UIPerformance and ends with DoInit. SetData swaps the observed data, and Notify then triggers
 * UIDataRefresh only for that same object. Disable and destroy both unregister the observer, and a
 * widget inside a scroller can report selections to the nearest parent UIWidgetScrollerController.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CommonUtility;
using UnityEngine.Events;
using IFix;
using EnhancedUI.EnhancedScroller;
using Spine;
using Debug = CommonUtility.Debug;
using TeachingSystem;



namespace UIFramework
{
    /// <summary>
    /// Payload raised through WidgetEvent and ScrollerControllerEvent; the id is private and
    /// readable only through GetEventID.
    /// </summary>
    public struct UIWidgetEventData
    {
        int EventID;
        public UIWidget UIWidget;
        public IUIData UIData;
        public object Object;

        public int GetEventID()
        {
            return EventID;
        }
        /// <summary>
        /// Used when the sender is not a widget, so UIWidget stays null; SelectElement builds
        /// events this way with id 1.
        /// </summary>
        public UIWidgetEventData(int eventID ,IUIData uidata,object obj)
        {
            EventID = eventID;
            UIWidget = null;
            UIData = uidata;
            Object = obj;
        }

        public UIWidgetEventData(int eventID, UIWidget uIWidget , IUIData uidata, object obj)
        {
            EventID = eventID;
            UIWidget = uIWidget;
            UIData = uidata;
            Object = obj;
        }
    }
    
    public abstract class UIWidget : MonoBehaviour, IUIDataObserver, IUIRevertable,IAssetHolder,IUIPerformanceActionObserver
    {
        [SerializeField]
        protected UIWndRefObjDataBase _refDb = new UIWndRefObjDataBase();
        [SerializeField]
        protected UIWndFieldDataBase _fieldDb = new UIWndFieldDataBase();

        //觸發事件
        public UnityEvent<UIWidgetEventData> WidgetEvent = new UnityEvent<UIWidgetEventData>();
        protected IUIData _uiData;
        private UIPerformance _performance;
        /// <summary>
        /// Guards Init, which is reached from both Awake and SetData; SetData can run on an object
        /// that has not been activated yet, and so before its Awake, and this flag keeps setup from
        /// running twice.
        /// </summary>
        private bool _initEnd = false;
        
        protected int DataID { get; private set; }
        public LanguageImage Lang { get; private set; }
        
        private UIWidgetScrollerController _scroller;
        /// <summary>
        /// The parent search is cached only once it finds something, so a widget outside any
        /// scroller searches again on every access and gets null.
        /// </summary>
        private UIWidgetScrollerController Scroller
        {
            get
            {
                if (_scroller == null)
                {
                    _scroller = GetComponentInParent<UIWidgetScrollerController>();
                }
                return _scroller;
            }
        }

        public SimpleIconRecorder IconRecord { get; protected set; }

        /// <summary>
        /// Looks up UIPerformance lazily and returns a new empty list rather than null when none is
        /// attached.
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

        private void Update()
        {
            DoUpdate();
        }

        private void Awake()
        {
            Init();
        }

        /// <summary>
        /// Lang and IconRecord are filled before the subclass hooks so those hooks can use them,
        /// and _initEnd is set only after DoInit finishes.
        /// </summary>
        private void Init()
        {
            if (_initEnd)
            {
                return;
            }
            
            Lang = GetComponentInChildren<LanguageImage>();
            IconRecord = new SimpleIconRecorder(gameObject.name, gameObject);
                
            AutoInit();

            _performance = GetComponent<UIPerformance>();
            if (_performance != null)
            {
                _performance.RegisterPerformanceActionReceiver(this);
            }
            DoInit();
            _initEnd = true;
        }

        /// <summary>
        /// Releases icons from both loaders plus the language image, whereas OnDisable releases
        /// only the SimpleIconLoaderAdapt ones.
        /// </summary>
        public void ReleaseIcon()
        {
            SimpleIconLoaderAdapt.Release(IconRecord);
            ImageTextLoaderAdapt.Release(IconRecord);
            if (Lang != null)
            {
                Lang.ReleaseIcon();
            }
        }
        
        /// <summary>
        /// Stops notifications while the widget is hidden but keeps _uiData; nothing re-adds the
        /// observer on enable, so refreshes resume only after the next SetData.
        /// </summary>
        private void OnDisable()
        {
            if (_uiData != null)
            {
                _uiData.RemoveObserver(this);
            }
            SimpleIconLoaderAdapt.Release(IconRecord);
            DoClose();
        }

        private void OnDestroy()
        {
            if (_uiData != null)
            {
                _uiData.RemoveObserver(this);
            }
            DoDestory();
        }

        /// <summary>
        /// Member fields are filled before UI events are wired, and ManualInitComponent runs last,
        /// so an override sees both.
        /// </summary>
        private void AutoInit()
        {
            AutoInitComponentMembers();
            AutoInitUIEvent();
            ManualInitComponent();
        }


        protected abstract void AutoInitComponentMembers();
        protected abstract void AutoInitUIEvent();

        protected virtual void ManualInitComponent()
        {
        }

        /// <summary>
        /// Accepts only the exact instance passed to SetData, by reference. Any other data object
        /// is logged and ignored without a refresh.
        /// </summary>
        public void Notify(IUIData data)
        {
            if (data != _uiData)
            {
                Debug.LogError("UIWidget的UIData更新必定要是相同的!!!");
                return;
            }

            UIDataRefresh();
        }

        /// <summary>
        /// Showing activates the object first so an animation can run, and it calls DoOpen every
        /// time. If the in-animation is already playing, it is not restarted. When hiding with
        /// animation, a false result from _DisplayAnimation (for example, no UIPerformance
        /// attached) deactivates the object at once. Otherwise the object stays active until
        /// OnUIViewOut.
        /// </summary>
        public void SetVisible(bool visible, bool withAnimation = true)
        {
            if (visible)
            {
                gameObject.SetActive(true);
                DoOpen();

                if (withAnimation)
                {
                    if (DisplayAnimationIsPlaying(visible))
                    {
                        return;
                    }
                    _DisplayAnimation(visible);
                }
            }
            else
            {
                if (withAnimation)
                {
                    if (DisplayAnimationIsPlaying(visible))
                    {
                        return;
                    }

                    var success = _DisplayAnimation(visible);
                    if (!success)
                    {
                        gameObject.SetActive(false);
                    }
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Calls Init first so a widget given data before its Awake still has its components and
        /// hooks set up.
        /// </summary>
        public void SetData(IUIData uiData, int dataId = 0)
        {
            Init();
            InitSetData(uiData,dataId);
        }
        
        
        /// <summary>
        /// Coroutine that polls WndLoaderAdpat.IsLoading once per frame before binding. Unlike
        /// SetData, it does not call Init.
        /// </summary>
        IEnumerator DelaySetData(IUIData uiData, int dataId = 0)
        {
            while (WndLoaderAdpat.IsLoading)
            {
                yield return null; 
            }
            
            InitSetData(uiData, dataId);
        }

        /// <summary>
        /// Unregisters from the previous data before replacing it, so the old object stops calling
        /// Notify. A null uiData clears the binding, yet DoSetData still runs. Passing the same
        /// object again removes it and then re-adds it.
        /// </summary>
        private void InitSetData(IUIData uiData, int dataId = 0)
        {
            if (_uiData != null)
            {
                _uiData.RemoveObserver(this);
            }

            _uiData = uiData;

            if (_uiData != null)
            {
                _uiData.AddObserver(this);
            }

            DataID = dataId;
            DoSetData();
        }

        public void OnUIViewIn()
        {
            DoInAnimationFinish();
        }

        /// <summary>
        /// An animated hide in SetVisible leaves the object active; this method deactivates it and
        /// then runs the hook.
        /// </summary>
        public void OnUIViewOut()
        {
            gameObject.SetActive(false);
            DoOutAnimationFinish();
        }

        public virtual void PerformanaceClipStart(string clipName)
        {
        }

        /// <summary>
        /// The subclass hook runs before the teaching system is told that the clip ended.
        /// </summary>
        public void PerformanaceClipEnd(string clipName)
        {
            DoPerformanaceClipEnd(clipName);
            TeachSystem.TriggerClipEnd(clipName);
        }
       
        /// <summary>
        /// Does nothing outside a scroller; otherwise it passes this widget's bound data and the
        /// caller's payload to SelectElement, which raises event id 1.
        /// </summary>
        public void _SetScrollerSelect(object data)
        {
            if (Scroller == null)
            {
                return;
            }
            Scroller.SelectElement(_uiData,data);
        }
        
        /// <summary>
        /// Returns false when no UIPerformance is attached, which SetVisible treats as a signal to
        /// hide immediately.
        /// </summary>
        public bool _DisplayAnimation(bool isIn)
        {
            if (_performance == null)
            {
                return false;
            }
            return _performance.DisplayAnimation(isIn);
        }

        /// <summary>
        /// Always passes false as the second Play argument and forwards forecPlay as the third.
        /// </summary>
        public void _PlayClip(string clipName, bool forecPlay = true)
        {
            if (_performance == null)
            {
                return;
            }
            _performance.Play(clipName,false,forecPlay);
        }

        public bool _IsPlayingClip(string clipName)
        {
            if (_performance == null)
            {
                return false;
            }
            return _performance.IsPlaying(clipName);
        }
        
        /// <summary>
        /// Returns false when no UIPerformance is attached, so SetVisible never skips an animation
        /// in that case.
        /// </summary>
        private bool DisplayAnimationIsPlaying(bool isIn)
        {
            if (_performance == null)
            {
                return false;
            }
            return _performance.DisplayAnimationIsPlaying(isIn);
        }

        public virtual void DoUpdate()
        {
        }

        public virtual void DoInit()
        {
        }

        protected virtual void UIDataRefresh()
        {
        }

        protected virtual void DoSetData()
        {
        }
        
        protected virtual void DoOpen()
        {
        }

        protected virtual void DoClose()
        {
            
        }
        
        protected virtual void DoInAnimationFinish()
        {
        }

        protected virtual void DoOutAnimationFinish()
        {
        }
        
        protected virtual void DoPerformanaceClipEnd(string clipName)
        {
        }

        protected virtual string TypeName()
        {
            return GetType().Name;
        }

        protected virtual void DoDestory()
        {
        }
    }
}
