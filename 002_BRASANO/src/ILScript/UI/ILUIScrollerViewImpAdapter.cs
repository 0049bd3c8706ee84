/*
 * Lets scripts interpreted by ILRuntime subclass the CLR type ILUIScrollerViewImp. The runtime
 * asks the outer adaptor for the base and adapter types, then calls CreateCLRInstance to wrap each
 * script object in an Adapter. CLR code holds the Adapter, and each overridden virtual decides on
 * every call whether to run the CLR base or the script object's method of the same name. The
 * forwarding records are fields created with each Adapter, and ToString guards against re-entry
 * with a flag.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using ILRuntime.Runtime.Intepreter;
using UIFramework;
using ILScript.UI;

namespace ILScript.UI
{
    /// <summary>
    /// Registered with the script AppDomain; its two type properties tell ILRuntime which CLR base
    /// this adaptor covers and which class stands in for it.
    /// </summary>
    public class ILUIScrollerViewImpAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(ILUIScrollerViewImp);
            }
        }

        public override Type AdaptorType
        {
            get
            {
                return typeof(Adapter);
            }
        }

        /// <summary>
        /// Called by the runtime when a script class deriving from ILUIScrollerViewImp is
        /// instantiated; the returned Adapter is the CLR-visible object for that script instance.
        /// </summary>
        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : ILUIScrollerViewImp, CrossBindingAdaptorType
        {
            bool isInvokingToString;
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;

            /// <summary>
            /// CLR-side constructor that passes the view, items and rect straight to the base; it
            /// leaves instance and appdomain unset.
            /// </summary>
            public Adapter(UIFramework.ILUIScrollerView view, System.Collections.Generic.List<UIFramework.UIWidget> colItems, UnityEngine.RectTransform rect) : base (view, colItems, rect)
            {
                
            }
            
            /// <summary>
            /// Used by CreateCLRInstance; the base parameterless constructor runs first, then this
            /// object is linked to its script instance.
            /// </summary>
            public Adapter(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }
            
            public ILTypeInstance ILInstance { get { return instance; } }

            /// <summary>
            /// CheckShouldInvokeBase is true when the script type has no OnAwake of its own, so the
            /// CLR base runs; otherwise only the script method runs on the wrapped instance.
            /// </summary>
            protected override void OnAwake()
            {
                if (mOnAwake_0.CheckShouldInvokeBase(this.instance))
                    base.OnAwake();
                else
                    mOnAwake_0.Invoke(this.instance);
            }

            public override void DoUpdate()
            {
                if (mDoUpdate_1.CheckShouldInvokeBase(this.instance))
                    base.DoUpdate();
                else
                    mDoUpdate_1.Invoke(this.instance);
            }

            /// <summary>
            /// Returns the base size when the script type does not override GetCellViewSize,
            /// otherwise the float the script method returns.
            /// </summary>
            public override float GetCellViewSize()
            {
                if (mGetCellViewSize_2.CheckShouldInvokeBase(this.instance))
                    return base.GetCellViewSize();
                else
                    return mGetCellViewSize_2.Invoke(this.instance);
            }

            public override void RefreshCellView()
            {
                if (mRefreshCellView_3.CheckShouldInvokeBase(this.instance))
                    base.RefreshCellView();
                else
                    mRefreshCellView_3.Invoke(this.instance);
            }

            public override string ToString()
            {
                IMethod m = appdomain.ObjectType.GetMethod("ToString", 0);
                m = instance.Type.GetVirtualMethod(m);
                if (m == null || m is ILMethod)
                {
                    if (!isInvokingToString)
                    {
                        isInvokingToString = true;
                        string res = instance.ToString();
                        isInvokingToString = false;
                        return res;
                    }
                    else
                        return instance.Type.FullName;
                }
                else
                    return instance.Type.FullName;
            }
            
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mOnAwake_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("OnAwake");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoUpdate_1 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoUpdate");
            /// <summary>
            /// CrossBindingFunctionInfo&lt;float&gt; is the returning form of the record and binds
            /// to the script's GetCellViewSize by name.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Single> mGetCellViewSize_2 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Single>("GetCellViewSize");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mRefreshCellView_3 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("RefreshCellView");
        }
    }
}
