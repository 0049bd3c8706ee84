/*
 * Tells ILRuntime how a script class derived from ILUIScrollerControlerImp appears to host code.
 * CreateCLRInstance wraps each script instance in an Adapter, which is itself an
 * ILUIScrollerControlerImp, so host code and the EnhancedScroller call its overrides as usual.
 * Each override forwards to the script method of the same name on the wrapped instance, with the
 * same arguments. It then returns what that method returns: the cell count, the size of a cell,
 * and the view to show for it.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using EnhancedUI.EnhancedScroller;
using UIFramework;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.UI
{
    /// <summary>
    /// Lets script scroller controllers derive from ILUIScrollerControlerImp.
    /// </summary>
    public class ILUIScrollerControlerImpAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(ILUIScrollerControlerImp);
            }
        }

        public override Type AdaptorType
        {
            get
            {
                return typeof(Adapter);
            }
        }

        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : ILUIScrollerControlerImp, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            public Adapter()
            {
            }

            public Adapter(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            /// <summary>
            /// Forwards the base class's awake step to the script's OnAwake. Because it is
            /// protected, only the base class and subclasses can reach it.
            /// </summary>
            protected override void OnAwake()
            {
                mOnAwake_0.Invoke(this.instance);
            }

            /// <summary>
            /// Field initialisers run before any constructor body, so every lookup exists whichever
            /// constructor made the Adapter.
            /// </summary>
            CrossBindingMethodInfo mOnAwake_0 = new CrossBindingMethodInfo("OnAwake");

            public override int GetNumberOfCells(EnhancedScroller scroller)
            {
                return mGetNumberOfCells_1.Invoke(this.instance, scroller);
            }

            CrossBindingFunctionInfo<EnhancedScroller, int> mGetNumberOfCells_1 = new CrossBindingFunctionInfo<EnhancedScroller, int>("GetNumberOfCells");

            public override float GetCellViewSize(EnhancedScroller scroller, System.Int32 dataIndex)
            {
                return mGetCellViewSize_2.Invoke(this.instance, scroller, dataIndex);
            }

            CrossBindingFunctionInfo<EnhancedScroller, System.Int32, float> mGetCellViewSize_2 = new CrossBindingFunctionInfo<EnhancedScroller, System.Int32, float>("GetCellViewSize");

            /// <summary>
            /// Passes both dataIndex and cellIndex through, so the script can pick the row's data
            /// and the cell slot separately. The view the script returns goes back to the caller
            /// unchanged.
            /// </summary>
            protected override UIWidgetScrollerView GetWidgetCellView(EnhancedScroller scroller, System.Int32 dataIndex, System.Int32 cellIndex)
            {
                return mGetWidgetCellView_3.Invoke(this.instance, scroller, dataIndex, cellIndex);
            }

            CrossBindingFunctionInfo<EnhancedScroller, System.Int32, System.Int32, UIWidgetScrollerView> mGetWidgetCellView_3 = new CrossBindingFunctionInfo<EnhancedScroller, System.Int32, System.Int32, UIWidgetScrollerView>("GetWidgetCellView");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
