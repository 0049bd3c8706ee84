/*
 * Drives an EnhancedScroller from a script object: ILImp creates it once, on Awake, and the cell
 * callbacks forward to it, answering empty until it exists. RegisterInvoke and Update give that
 * object one-shot delayed calls to its own parameterless methods, found through the script type
 * that ILImp caches.
 */
using System.Collections.Generic;
using System.Linq;
using EnhancedUI.EnhancedScroller;
using ILScript.UI;
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// Scroller controller whose logic is the script class named by _scrollClassName
    /// (ILScript.UI.&lt;name&gt;, an ILUIScrollerControlerImp), created through its NewObject the
    /// way ILUIWidget and ILUIWnd create theirs; RegisterInvoke runs a script method later, as in
    /// ILUIWnd.
    /// </summary>
    public class ILUIScrollerController : UIWidgetScrollerController, ILUIInstance
    {
        [SerializeField]
        public string _scrollClassName;

        private ILUIScrollerControlerImp _controllerImp;

        /// <summary>
        /// Set only by ILImp, so a RegisterInvoke made before ILImp finds no method and logs an
        /// error.
        /// </summary>
        private ILRuntime.CLR.TypeSystem.IType _type;

        private readonly List<ILUIInvokeDtata> _invokeMethods = new List<ILUIInvokeDtata>();
        /// <summary>
        /// Fired entries wait here until the end of Update, so a call made from inside a fired
        /// method can still claim them back.
        /// </summary>
        private readonly List<ILUIInvokeDtata> _waitRemoveMethods = new List<ILUIInvokeDtata>();

        public ILUIImp ILImp()
        {
            if (_controllerImp == null)
            {
                var ilName = ILScriptDefine.ILUIFullName(_scrollClassName);
                _controllerImp = HotFixSystem.Invoke(ilName, "NewObject", null, new System.Object[] { this, _scroller }) as ILUIScrollerControlerImp;
                _type = HotFixSystem.LoadedTypes(ilName);
                // On failure the field stays null, so the next ILImp call tries to create the
                // object again.
                if (_controllerImp == null)
                {
                    CommonUtility.Debug.LogError("New ILUIScrollerController:" + ilName + " Faild");
                }
            }
            return _controllerImp;
        }

        public string ILImpClassName()
        {
            return _scrollClassName;
        }

        protected override void OnAwake()
        {
            var imp = ILImp() as ILUIScrollerControlerImp;
            if (imp != null)
            {
                imp._OnAwake();
            }
        }

        /// <summary>
        /// Reads the field rather than ILImp, so before Awake or after DoDestory the scroller sees
        /// no cells, zero sizes and no views.
        /// </summary>
        public override int GetNumberOfCells(EnhancedScroller scroller)
        {
            return _controllerImp == null ? 0 : _controllerImp.GetNumberOfCells(scroller);
        }

        public override float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
        {
            return _controllerImp == null ? 0f : _controllerImp.GetCellViewSize(scroller, dataIndex);
        }

        protected override UIWidgetScrollerView GetWidgetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            return _controllerImp == null ? null : _controllerImp._GetWidgetCellView(scroller, dataIndex, cellIndex);
        }

        protected override void DoDestory()
        {
            _controllerImp = null;
            UISystem.EnableGCFlag();
        }

        public void RegisterInvoke(string methodName, float time)
        {
            // A name already pending keeps its entry and only gets the new delay; one that fired
            // in this Update is taken off the removal list and restarted from zero, so it fires
            // again.
            var oldMethod = _invokeMethods.Find(t => t.Key == methodName);
            if (oldMethod != null)
            {
                oldMethod.Time = time;
                if (_waitRemoveMethods.Remove(oldMethod))
                    oldMethod.ElapsedTime = 0;
                return;
            }
            var method = _type == null ? null : _type.GetMethod(methodName, 0, false);
            if (method == null)
            {
                CommonUtility.Debug.LogError("Can't Get Method:" + methodName);
                return;
            }
            _invokeMethods.Add(new ILUIInvokeDtata(methodName, method, time));
        }

        public void CancelILInvoke()
        {
            _invokeMethods.Clear();
            _waitRemoveMethods.Clear();
        }

        private void Update()
        {
            if (_invokeMethods.Count <= 0)
            {
                return;
            }
            // Loops over a copy because a fired method may register or cancel calls; the Contains
            // check skips entries cancelled meanwhile.
            foreach (var data in _invokeMethods.ToList())
            {
                if (!_invokeMethods.Contains(data))
                    continue;
                data.ElapsedTime += Time.deltaTime;
                // Time is summed from frame deltas: with a delay of 0.5 and frames of 0.2, the
                // sums 0.2, 0.4 and 0.6 fire it on the third frame, once.
                if (data.ElapsedTime >= data.Time)
                {
                    _waitRemoveMethods.Add(data);
                    using (var ctx = HotFixSystem.BeginInvoke(data.Method))
                    {
                        ctx.PushObject(_controllerImp);
                        ctx.Invoke();
                    }
                }
            }
            foreach (var data in _waitRemoveMethods)
            {
                _invokeMethods.Remove(data);
            }
            _waitRemoveMethods.Clear();
        }
    }
}
