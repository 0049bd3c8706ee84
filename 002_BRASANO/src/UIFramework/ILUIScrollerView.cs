/*
 * Backs one scroller cell with a script object that ILImp creates once, on Awake, from the view,
 * its column widgets and its RectTransform; the cell calls forward to it.
 */
using ILScript.UI;
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// Scroller cell view whose logic is the script class named by _className
    /// (ILScript.UI.&lt;name&gt;, an ILUIScrollerViewImp), created through its NewObject with the
    /// view, its column widgets and its RectTransform.
    /// </summary>
    public class ILUIScrollerView : UIWidgetScrollerView, ILUIInstance
    {
        [SerializeField]
        public string _className;

        private ILUIScrollerViewImp _viewImp;

        /// <summary>
        /// A failed creation leaves the field null, so each later ILImp call tries again.
        /// </summary>
        public ILUIImp ILImp()
        {
            if (_viewImp == null)
            {
                var ilName = ILScriptDefine.ILUIFullName(_className);
                _viewImp = HotFixSystem.Invoke(ilName, "NewObject", null, new System.Object[] { this, _colItems, GetComponent<RectTransform>() }) as ILUIScrollerViewImp;
                if (_viewImp == null)
                {
                    CommonUtility.Debug.LogError("New ILUIScrollerView:" + ilName + " Faild");
                }
            }
            return _viewImp;
        }

        public string ILImpClassName()
        {
            return _className;
        }

        protected override void OnAwake()
        {
            var imp = ILImp() as ILUIScrollerViewImp;
            if (imp != null)
            {
                imp._OnAwake();
            }
        }

        /// <summary>
        /// These read the field directly: before Awake or after DoDestory, updates and refreshes
        /// are skipped and the size comes from the base view.
        /// </summary>
        public override void DoUpdate()
        {
            if (_viewImp != null)
            {
                _viewImp.DoUpdate();
            }
        }

        public override float GetCellViewSize()
        {
            return _viewImp == null ? base.GetCellViewSize() : _viewImp.GetCellViewSize();
        }

        public override void RefreshCellView()
        {
            if (_viewImp != null)
            {
                _viewImp.RefreshCellView();
            }
        }

        /// <summary>
        /// Drops only the reference, so a later ILImp call would create a new script object.
        /// </summary>
        protected override void DoDestory()
        {
            _viewImp = null;
        }
    }
}
