/*
 * Abstract EnhancedScroller delegate that hands out UIWidgetScrollerView cells and joins every
 * widget inside them to one shared ScrollerControllerEvent. Subclasses supply the cell count, the
 * cell sizes and the view creation. GetCellView wraps that creation and passes the controller to
 * each view. Widgets report selections through SelectElement. The controller also keeps keyed
 * lists of serialized GameObjects and registered cell views, where a lookup by key returns the
 * first match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using CommonUtility;
using EnhancedUI;
using EnhancedUI.EnhancedScroller;
using IFix;
using Debug = CommonUtility.Debug;

namespace UIFramework
{
    /// <summary>
    /// Serialized key-to-object pair. Keys are not checked for uniqueness, and lookups return the
    /// first match.
    /// </summary>
    [Serializable]
    public class UISimpleRef
    {
        public string Key;
        public GameObject Obj;
        public UISimpleRef(string key, GameObject obj)
        {
            Key = key;
            Obj = obj;
        }
    }

    [Serializable]
    public class UIWidgetScrollerViewRef
    {
        public string Key;
        public UIWidgetScrollerView Viewer;
        public UIWidgetScrollerViewRef(string key, UIWidgetScrollerView view)
        {
            Key = key;
            Viewer = view;
        }
    }
    public abstract class UIWidgetScrollerController : MonoBehaviour, IEnhancedScrollerDelegate
    {
        [SerializeField] public EnhancedScroller _scroller;

        [SerializeField] private List<UISimpleRef> _uisimpleRefList = new List<UISimpleRef>();
        [SerializeField] private List<UIWidgetScrollerViewRef> UIWidgetScrollerViewRefs = new List<UIWidgetScrollerViewRef>();

        public UnityEvent<UIWidgetEventData> ScrollerControllerEvent = new UnityEvent<UIWidgetEventData>();

        public List<UIWidgetScrollerViewRef> GetViewRefs
        {
            get
            {
 
                return UIWidgetScrollerViewRefs;
            }
        }
        /// <summary>
        /// Assigns references, not copies, so the target shares the same lists and the same event
        /// object; listeners or entries added through either controller appear in both.
        /// </summary>
        public void CopyTo(UIWidgetScrollerController target)
        {
            target._scroller = _scroller;
            target._uisimpleRefList = _uisimpleRefList;
            target.ScrollerControllerEvent = ScrollerControllerEvent;
            target.UIWidgetScrollerViewRefs = UIWidgetScrollerViewRefs;
        }
        
        public abstract int GetNumberOfCells(EnhancedScroller scroller);
        public abstract float GetCellViewSize(EnhancedScroller scroller, int dataIndex);
        protected abstract UIWidgetScrollerView GetWidgetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);
        
        private void Awake()
        {
            OnAwake();
        }

        private void OnDestroy()
        {
            DoDestory();
        }
        
        protected virtual void DoDestory()
        {
            
        }
        protected abstract void OnAwake();

        /// <summary>
        /// Runs on every fetch, including recycled views; the view keeps only the first controller
        /// it is given.
        /// </summary>
        public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            var view = GetWidgetCellView(scroller, dataIndex, cellIndex);
            view.InitWidgetViewController(this);
            return view;
            
        }

        /// <summary>
        /// Raises event id 1 with no widget set; element is the selecting widget's bound data.
        /// </summary>
        public void SelectElement(IUIData element,object data)
        {
            ScrollerControllerEvent.Invoke(new UIWidgetEventData(1,element,data));
        }

        /// <summary>
        /// Appends without checking the key, so the same key can hold several views;
        /// GetScrollerViews returns all of them and GetScrollerView returns the first.
        /// </summary>
        public bool AddScrollerView(string key, UIWidgetScrollerView viewer)
        {
            var existElements = UIWidgetScrollerViewRefs.Find(v => v.Key == key);
            UIWidgetScrollerViewRefs.Add(new UIWidgetScrollerViewRef(key,viewer));
            return false;
        }
        
        /// <summary>
        /// Returns views in insertion order; any view not of type T is added as a null entry
        /// because of the as cast.
        /// </summary>
        public T[] GetScrollerViews<T>(string key) where T : UIWidgetScrollerView
        {
            var list = new List<T>();
            foreach (var viewRef in UIWidgetScrollerViewRefs)
            {
                if (viewRef.Key == key)
                {
                    list.Add(viewRef.Viewer as T);
                }
            }
            return list.ToArray();
        }       
        /// <summary>
        /// Returns the first view added under the key, or logs an error and returns null when there
        /// is none.
        /// </summary>
        public UIWidgetScrollerView GetScrollerView(string key)
        {
            foreach (var viewRef in UIWidgetScrollerViewRefs)
            {
                if (viewRef.Key == key)
                {
                    return viewRef.Viewer;
                }
            }

            Debug.LogError("取得Scroller View 失敗:" + key);
            return null;
        }

        /// <summary>
        /// A GameObject is returned as is, and any other type is fetched with GetComponent from the
        /// first matching entry. A missing key logs an error and returns null; a missing component
        /// also gives null, with no log.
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
    }
}
