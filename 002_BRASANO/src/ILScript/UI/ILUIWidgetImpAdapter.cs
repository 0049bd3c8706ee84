/*
 * Bridges ILRuntime script classes that derive from ILUIWidgetImp to CLR code.
 * ILUIWidgetImpAdapter reports the base and adapter types and builds one Adapter per script
 * instance. The Adapter overrides the widget lifecycle virtuals (init, open, close, set data,
 * update, animation and performance-clip hooks) and routes each call either to the CLR base or to
 * the script method. Most overrides first check whether the script overrides the method;
 * AutoInitComponentMembers and AutoInitUIEvent forward unconditionally. The forwarding records are
 * fields bound by method name and argument types.
 */
using System;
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
    /// Maps ILUIWidgetImp to the nested Adapter, so the runtime knows which CLR class to create
    /// when a script type inherits from it.
    /// </summary>
    public class ILUIWidgetImpAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(ILUIWidgetImp);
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
        /// Invoked by ILRuntime for each new script widget instance; the Adapter it returns carries
        /// the AppDomain and the ILTypeInstance that every override forwards to.
        /// </summary>
        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : ILUIWidgetImp, CrossBindingAdaptorType
        {
            /// <summary>
            /// Set only while ToString is calling into the script instance; a nested call that sees
            /// it set returns the type name instead.
            /// </summary>
            bool isInvokingToString;
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;

            /// <summary>
            /// Constructor for building the widget from CLR code with a widget and reference data;
            /// the script link fields stay null on this path.
            /// </summary>
            public Adapter(UIFramework.ILUIWidget widget, UIFramework.UIWndRefObjDataBase refDB) : base (widget, refDB)
            {
                
            }
            
            public Adapter(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }
            
            /// <summary>
            /// Exposes the wrapped script object, as CrossBindingAdaptorType requires, so the
            /// runtime can map this CLR object back to it.
            /// </summary>
            public ILTypeInstance ILInstance { get { return instance; } }

            /// <summary>
            /// When the script type does not override DoInit, CheckShouldInvokeBase is true and the
            /// base runs. When it does, only the script's DoInit runs here, so the base work
            /// happens only if the script version calls it.
            /// </summary>
            public override void DoInit()
            {
                if (mDoInit_0.CheckShouldInvokeBase(this.instance))
                    base.DoInit();
                else
                    mDoInit_0.Invoke(this.instance);
            }

            /// <summary>
            /// Unlike the other overrides there is no base check here: the call goes to the script
            /// instance, and the CLR base is never run from this method.
            /// </summary>
            protected override void AutoInitComponentMembers()
            {
                mAutoInitComponentMembers_1.Invoke(this.instance);
            }

            /// <summary>
            /// Also forwards with no base fallback.
            /// </summary>
            protected override void AutoInitUIEvent()
            {
                mAutoInitUIEvent_2.Invoke(this.instance);
            }

            public override void DoUpdate()
            {
                if (mDoUpdate_3.CheckShouldInvokeBase(this.instance))
                    base.DoUpdate();
                else
                    mDoUpdate_3.Invoke(this.instance);
            }

            /// <summary>
            /// The clip name is passed through unchanged to whichever implementation is chosen; the
            /// String-typed record binds to a script method taking one string.
            /// </summary>
            public override void PerformanaceClipStart(System.String clipName)
            {
                if (mPerformanaceClipStart_4.CheckShouldInvokeBase(this.instance))
                    base.PerformanaceClipStart(clipName);
                else
                    mPerformanaceClipStart_4.Invoke(this.instance, clipName);
            }

            protected override void DoClose()
            {
                if (mDoClose_5.CheckShouldInvokeBase(this.instance))
                    base.DoClose();
                else
                    mDoClose_5.Invoke(this.instance);
            }

            protected override void DoInAnimationFinish()
            {
                if (mDoInAnimationFinish_6.CheckShouldInvokeBase(this.instance))
                    base.DoInAnimationFinish();
                else
                    mDoInAnimationFinish_6.Invoke(this.instance);
            }

            protected override void DoOpen()
            {
                if (mDoOpen_7.CheckShouldInvokeBase(this.instance))
                    base.DoOpen();
                else
                    mDoOpen_7.Invoke(this.instance);
            }

            protected override void DoPerformanaceClipEnd(System.String clipName)
            {
                if (mDoPerformanaceClipEnd_8.CheckShouldInvokeBase(this.instance))
                    base.DoPerformanaceClipEnd(clipName);
                else
                    mDoPerformanaceClipEnd_8.Invoke(this.instance, clipName);
            }

            protected override void DoOutAnimationFinish()
            {
                if (mDoOutAnimationFinish_9.CheckShouldInvokeBase(this.instance))
                    base.DoOutAnimationFinish();
                else
                    mDoOutAnimationFinish_9.Invoke(this.instance);
            }

            protected override void DoSetData()
            {
                if (mDoSetData_10.CheckShouldInvokeBase(this.instance))
                    base.DoSetData();
                else
                    mDoSetData_10.Invoke(this.instance);
            }

            protected override void ManualInitComponent()
            {
                if (mManualInitComponent_11.CheckShouldInvokeBase(this.instance))
                    base.ManualInitComponent();
                else
                    mManualInitComponent_11.Invoke(this.instance);
            }

            protected override void UIDataRefresh()
            {
                if (mUIDataRefresh_12.CheckShouldInvokeBase(this.instance))
                    base.UIDataRefresh();
                else
                    mUIDataRefresh_12.Invoke(this.instance);
            }

            /// <summary>
            /// Looks up object.ToString and resolves the script type's override of it. A
            /// script-defined override, or none, is reached through instance.ToString with the flag
            /// set around the call; a CLR-defined one yields the type's full name.
            /// </summary>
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
            
            /// <summary>
            /// Each record names the script method it forwards to; the numeric suffixes only keep
            /// the fields distinct. As field initializers, they run before either constructor body.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoInit_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoInit");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mAutoInitComponentMembers_1 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("AutoInitComponentMembers");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mAutoInitUIEvent_2 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("AutoInitUIEvent");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoUpdate_3 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoUpdate");
            /// <summary>
            /// The generic argument gives the parameter type used to match the script method, here
            /// a single string.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String> mPerformanaceClipStart_4 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String>("PerformanaceClipStart");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoClose_5 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoClose");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoInAnimationFinish_6 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoInAnimationFinish");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoOpen_7 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoOpen");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String> mDoPerformanaceClipEnd_8 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String>("DoPerformanaceClipEnd");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoOutAnimationFinish_9 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoOutAnimationFinish");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoSetData_10 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoSetData");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mManualInitComponent_11 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("ManualInitComponent");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mUIDataRefresh_12 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("UIDataRefresh");
        }
    }
}
