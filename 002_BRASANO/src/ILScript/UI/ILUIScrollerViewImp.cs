/*
 * Wraps one ILUIScrollerView cell so script code can size, refresh and query it. The constructor
 * stores the view and its content RectTransform and collects the script-side implementations of
 * the column widgets. The remaining members forward to the view.
 */
namespace ILScript.UI
{
    using System;
    using System.Collections.Generic;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using UIFramework;
    using UnityEngine;

    public class ILUIScrollerViewImp : ILUIImp
    {
        protected ILUIScrollerView _viewInstance;
        protected RectTransform _rect;
        /// <summary>
        /// Filled once by the constructor with entries from ILUIWidget columns only.
        /// </summary>
        protected List<ILUIWidgetImp> _colItems = new List<ILUIWidgetImp>();

        public ILUIScrollerViewImp()
        {
        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="view">UI的View</param>
        /// <param name="rect">UI內容的Recttransform</param>
        public ILUIScrollerViewImp(ILUIScrollerView view,List<UIWidget> colItems,RectTransform rect)
        {
            _viewInstance = view;
            _rect = rect;
            // Example: with three column widgets where one is a plain UIWidget, two entries are
            // kept. An ILUIWidget whose ILImp() is not an ILUIWidgetImp still adds a null entry
            // through the cast.
            foreach(var w in colItems)
            {
                var ilw = w as ILUIWidget;
                if(ilw == null)
                {
                    continue;
                }
                _colItems.Add(ilw.ILImp() as ILUIWidgetImp);
            }
        }

        protected virtual void OnAwake()
        {
        }

        public virtual void DoUpdate()
        {

        }

        public void _OnAwake()
        {
            OnAwake();
        }

        public virtual float GetCellViewSize()
        {
            // The default cell size is the content rect's height. Cells sized some other way
            // override this method.
            return _rect.GetHeight();
        }

        public virtual void RefreshCellView()
        {

        }
        
        public T GetSimpleRef<T>(string key) where T : UnityEngine.Object
        {
            return _viewInstance.GetSimpleRef<T>(key);
        }

        public int GetColCount()
        {
            // The column count comes from the view, not from _colItems, so skipped widgets do not
            // change it.
            return _viewInstance.GetColCount();
        }

        public new UIFramework.ILUIScrollerView ViewInstance()
        {
            return _viewInstance;
        }

        new public UIFramework.ILUIInstance Ins()
        {
            return _viewInstance;
        }

        public GameObject gameObject => _viewInstance.gameObject;

        public Transform transform => _viewInstance.transform;

        public MonoBehaviour MonoIns()
        {
            return _viewInstance;
        }
    }
}
