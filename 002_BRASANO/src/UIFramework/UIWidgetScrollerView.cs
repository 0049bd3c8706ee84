/*
 * Abstract EnhancedScroller cell view that holds a set of UIWidget items and keyed object
 * references. The first time a controller hands the view out, every item's WidgetEvent is replaced
 * with the controller's shared event, so events from any cell reach one listener. Unity Awake,
 * Update and OnDestroy are forwarded to OnAwake, DoUpdate and DoDestory, with _rect captured
 * before OnAwake.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using CommonUtility;
using EnhancedUI.EnhancedScroller;
using IFix;
using Debug = CommonUtility.Debug;

namespace UIFramework
{
    public abstract class UIWidgetScrollerView : EnhancedScrollerCellView ,IUIRevertable
    {
        private UIWidgetScrollerController _widgetViewController; 
        
        [SerializeField] private List<UISimpleRef> _uisimpleRefList = new List<UISimpleRef>();

        protected RectTransform _rect;
        [SerializeField] protected List<UIWidget> _colItems = new List<UIWidget>();

        /// <summary>
        /// Shares the same lists with the target instead of copying them.
        /// </summary>
        public void CopyTo(UIWidgetScrollerView target)
        {
            target._colItems = _colItems;
            target._uisimpleRefList = _uisimpleRefList;
        }
        
        private void Awake()
        {
            _rect = GetComponent<RectTransform>();
            OnAwake();
        }

        private void OnDestroy()
        {
            DoDestory();
        }

        private void Update()
        {
            DoUpdate();
        }
        /// <summary>
        /// Only the first controller is kept. Each item's own event object is replaced, so
        /// listeners added to it earlier no longer fire.
        /// </summary>
        public void InitWidgetViewController(UIWidgetScrollerController widgetControler)
        {
            if (_widgetViewController != null)
            {
                return;
            }
            _widgetViewController = widgetControler;
            for (int i = 0; i < _colItems.Count; i++)
            {
                _colItems[i].WidgetEvent = null;
                _colItems[i].WidgetEvent = widgetControler.ScrollerControllerEvent;
            }
        }
        
        protected virtual void OnAwake()
        {
        }

        public virtual void DoUpdate()
        {

        }
        /// <summary>
        /// The default size is the RectTransform height taken in Awake; subclasses may override it.
        /// </summary>
        public virtual float GetCellViewSize()
        {
            return _rect.GetHeight();
        }

        public int GetColCount()
        {
            return _colItems.Count;
        }
        /// <summary>
        /// Same lookup rules as the controller's GetSimpleRef, applied to this view's own list.
        /// </summary>
        public T GetSimpleRef<T>(string key) where T : UnityEngine.Object
        {
            foreach (var i in _uisimpleRefList)
            {
                if (i.Key == key)
                {
                    if (typeof(T) == typeof(GameObject))
                    {
                        return i.Obj as T;
                    }
                    else
                    {
                        return i.Obj.GetComponent<T>();
                    }
                }
            }

            Debug.LogError("取得Ref 失敗:" + key);
            return null;
        }
        
        protected virtual void DoDestory()
        {
        }
    }
}
