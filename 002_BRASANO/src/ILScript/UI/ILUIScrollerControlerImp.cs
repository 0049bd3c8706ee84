/*
 * Bridges a scroller-driven list to script-side logic. Subclasses supply the cell count, the
 * per-cell sizes and the cell views through the abstract members. Every other member forwards to
 * the ILUIScrollerController held in _scrollerInstance. Cell lookups turn host-side views back
 * into their ILUIScrollerViewImp counterparts through ILImp(). Nearly every member dereferences
 * _scrollerInstance, so the two-argument constructor must have set it before the class is used.
 */
namespace ILScript.UI
{
    using System;
    using UnityEngine;
    using EnhancedUI.EnhancedScroller;
    using UIFramework;
    using UnityEngine.Events;
    using CommonUtility;

    public abstract class ILUIScrollerControlerImp : ILUIImp
    {
        /// <summary>
        /// Host controller that the properties and forwarding methods below read. The parameterless
        /// constructor leaves it null.
        /// </summary>
        protected ILUIScrollerController _scrollerInstance;

        public UnityEvent<UIWidgetEventData> ScrollerControllerEvent => _scrollerInstance.ScrollerControllerEvent;
        
        /// <summary>
        /// ScrollerInstance的Scroller
        /// </summary>
        protected virtual EnhancedScroller _scroller => _scrollerInstance._scroller;

        public ILUIScrollerControlerImp()
        {
        }

        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="scrollerInstance"></param>
        /// <param name="scroller"></param>
        public ILUIScrollerControlerImp(ILUIScrollerController scrollerInstance, EnhancedScroller scroller)
        {
            _scrollerInstance = scrollerInstance;
        }

        protected abstract void OnAwake();

        /// <summary>
        /// Public entry that runs the protected OnAwake hook for callers outside the subclass.
        /// </summary>
        public void _OnAwake()
        {
            OnAwake();
        }

        /// <summary>
        /// 依資料來跟系統要求資料數量
        /// </summary>
        /// <param name="scroller"></param>
        /// <returns></returns>
        public abstract int GetNumberOfCells(EnhancedScroller scroller);

        public abstract float GetCellViewSize(EnhancedScroller scroller, int dataIndex);

        protected abstract UIWidgetScrollerView GetWidgetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);

        public new UIFramework.UIWidgetScrollerView _GetWidgetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            return GetWidgetCellView(scroller, dataIndex , cellIndex);
        }

        public T GetSimpleRef<T>(string key) where T : UnityEngine.Object
        {
            return _scrollerInstance.GetSimpleRef<T>(key);
        }

        public ILUIScrollerViewImp GetScrollerView(string key)
        {
            // A key with no view, or with a view that is not an ILUIScrollerView, yields null. A
            // view whose ILImp() is not an ILUIScrollerViewImp also ends as null through the cast
            // below.
            var uiView = _scrollerInstance.GetScrollerView(key) as ILUIScrollerView;
            if (uiView == null)
            {
                return null;
            }
            return uiView.ILImp() as ILUIScrollerViewImp;
        }

        public ILUIScrollerViewImp GetCellView(EnhancedScroller scroller, ILUIScrollerView viewIns)
        {
            // Unlike GetScrollerView, both failure cases here log an error before returning null.
            var cellView = scroller.GetCellView(viewIns);
            
            if (cellView == null)
            {
                CommonUtility.Debug.LogError("取得ILScrollview失敗");
                return null;
            }
            ILUIScrollerView ilTempView = cellView as ILUIScrollerView;
            if (ilTempView == null)
            {
                CommonUtility.Debug.LogError("View並非ILUIScrollerView :" + cellView.name);
                return null;
            }
            return ilTempView.ILImp() as ILUIScrollerViewImp;
        }

        new public UIFramework.ILUIInstance Ins()
        {
            return _scrollerInstance;
        }

        new protected void Invoke(string methodName, float time)
        {
            // Scheduling goes by method name to the controller's RegisterInvoke, and CancelInvoke
            // below cancels through the same controller's CancelILInvoke.
            _scrollerInstance.RegisterInvoke(methodName, time);
        }

        protected new void CancelInvoke()
        {
            _scrollerInstance.CancelILInvoke();
        }

        public GameObject gameObject => _scrollerInstance.gameObject;

        public Transform transform => _scrollerInstance.transform;

        public MonoBehaviour MonoIns()
        {
            // Returns the same controller object as Ins(), typed as MonoBehaviour.
            return _scrollerInstance;
        }
    }
}
