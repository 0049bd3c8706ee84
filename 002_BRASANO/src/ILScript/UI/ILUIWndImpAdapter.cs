/*
 * Lets interpreted script classes inherit the CLR window type ILUIWndImp. The outer adaptor
 * reports ILUIWndImp as the base and creates an Adapter for each script instance. CLR code then
 * drives the window through the Adapter's overrides, which cover init, open and close, destroy,
 * notifications, update, animation and performance-clip hooks, back-button handling, and level and
 * restore checks. Most overrides call the CLR base when the script type lacks the method and the
 * script method otherwise; ModuleNotify, NotifyUIEvent, InitUIWnd and DoDestroy forward
 * unconditionally. Bool hooks return the answer from whichever side was chosen.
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
    public class ILUIWndImpAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(ILUIWndImp);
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
        /// Each script window instance gets its own Adapter, so the isInvokingToString flag and the
        /// forwarding records are per instance.
        /// </summary>
        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : ILUIWndImp, CrossBindingAdaptorType
        {
            bool isInvokingToString;
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;

            /// <summary>
            /// Path for creating a window from CLR code; it forwards wnd and refDB to the base
            /// constructor and leaves the script link empty.
            /// </summary>
            public Adapter(UIFramework.ILUIWnd wnd, UIFramework.UIWndRefObjDataBase refDB) : base (wnd, refDB)
            {
                
            }
            
            /// <summary>
            /// Path used by CreateCLRInstance; the base parameterless constructor runs first, then
            /// the AppDomain and script instance are stored for ToString and the overrides.
            /// </summary>
            public Adapter(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }
            
            public ILTypeInstance ILInstance { get { return instance; } }

            /// <summary>
            /// Runs the base DoInit only when the script type does not define DoInit; otherwise the
            /// script version runs on the wrapped instance.
            /// </summary>
            protected override void DoInit()
            {
                if (mDoInit_0.CheckShouldInvokeBase(this.instance))
                    base.DoInit();
                else
                    mDoInit_0.Invoke(this.instance);
            }

            /// <summary>
            /// The IUIData argument is passed unchanged; the base Notify runs only when the script
            /// type has no Notify of its own.
            /// </summary>
            public override void Notify(IUIData data)
            {
                if (mNotify_1.CheckShouldInvokeBase(this.instance))
                    base.Notify(data);
                else
                    mNotify_1.Invoke(this.instance, data);
            }

            /// <summary>
            /// No base check: the event id and data go straight to the script's ModuleNotify, and
            /// the CLR base is never called from here.
            /// </summary>
            public override void ModuleNotify(System.Int32 ev, IModuleNotifyData data)
            {
                mModuleNotify_2.Invoke(this.instance, ev, data);
            }

            /// <summary>
            /// Same unconditional forwarding as ModuleNotify, with an int event id and an untyped
            /// payload.
            /// </summary>
            public override void NotifyUIEvent(System.Int32 ev, System.Object data)
            {
                mNotifyUIEvent_3.Invoke(this.instance, ev, data);
            }

            public override void DoUpdate()
            {
                if (mDoUpdate_4.CheckShouldInvokeBase(this.instance))
                    base.DoUpdate();
                else
                    mDoUpdate_4.Invoke(this.instance);
            }

            protected override void DoPerformanaceClipEnd(System.String clipName)
            {
                if (mDoPerformanaceClipEnd_5.CheckShouldInvokeBase(this.instance))
                    base.DoPerformanaceClipEnd(clipName);
                else
                    mDoPerformanaceClipEnd_5.Invoke(this.instance, clipName);
            }

            public override void PerformanaceClipStart(System.String clipName)
            {
                if (mPerformanaceClipStart_6.CheckShouldInvokeBase(this.instance))
                    base.PerformanaceClipStart(clipName);
                else
                    mPerformanaceClipStart_6.Invoke(this.instance, clipName);
            }

            /// <summary>
            /// Forwards to the script's InitUIWnd with the data; there is no base path.
            /// </summary>
            protected override void InitUIWnd(IUIData data)
            {
                mInitUIWnd_7.Invoke(this.instance, data);
            }

            /// <summary>
            /// Returns the base's answer when the script does not override ManualNotifyEnable and
            /// the script's bool otherwise, so a script override fully replaces the base result.
            /// </summary>
            protected override System.Boolean ManualNotifyEnable()
            {
                if (mManualNotifyEnable_8.CheckShouldInvokeBase(this.instance))
                    return base.ManualNotifyEnable();
                else
                    return mManualNotifyEnable_8.Invoke(this.instance);
            }

            /// <summary>
            /// The open data goes to whichever side is chosen; this DoOpen takes IUIData, unlike
            /// the parameterless widget version.
            /// </summary>
            protected override void DoOpen(IUIData uiData)
            {
                if (mDoOpen_9.CheckShouldInvokeBase(this.instance))
                    base.DoOpen(uiData);
                else
                    mDoOpen_9.Invoke(this.instance, uiData);
            }

            /// <summary>
            /// The base DoClose runs only when the script type lacks one.
            /// </summary>
            protected override void DoClose()
            {
                if (mDoClose_10.CheckShouldInvokeBase(this.instance))
                    base.DoClose();
                else
                    mDoClose_10.Invoke(this.instance);
            }

            /// <summary>
            /// Forwards unconditionally, so no base DoDestroy runs from this override.
            /// </summary>
            protected override void DoDestroy()
            {
                mDoDestroy_11.Invoke(this.instance);
            }

            protected override void AutoInitComponentMembers()
            {
                if (mAutoInitComponentMembers_12.CheckShouldInvokeBase(this.instance))
                    base.AutoInitComponentMembers();
                else
                    mAutoInitComponentMembers_12.Invoke(this.instance);
            }

            protected override void AutoInitUIEvent()
            {
                if (mAutoInitUIEvent_13.CheckShouldInvokeBase(this.instance))
                    base.AutoInitUIEvent();
                else
                    mAutoInitUIEvent_13.Invoke(this.instance);
            }

            /// <summary>
            /// Bool hook: the base result when not overridden, the script result otherwise.
            /// </summary>
            protected override System.Boolean CustomRestoreAction()
            {
                if (mCustomRestoreAction_14.CheckShouldInvokeBase(this.instance))
                    return base.CustomRestoreAction();
                else
                    return mCustomRestoreAction_14.Invoke(this.instance);
            }

            protected override void DoInAnimationFinish()
            {
                if (mDoInAnimationFinish_15.CheckShouldInvokeBase(this.instance))
                    base.DoInAnimationFinish();
                else
                    mDoInAnimationFinish_15.Invoke(this.instance);
            }

            protected override void DoOutAnimationFinish()
            {
                if (mDoOutAnimationFinish_16.CheckShouldInvokeBase(this.instance))
                    base.DoOutAnimationFinish();
                else
                    mDoOutAnimationFinish_16.Invoke(this.instance);
            }

            protected override void ManualInitComponent()
            {
                if (mManualInitComponent_17.CheckShouldInvokeBase(this.instance))
                    base.ManualInitComponent();
                else
                    mManualInitComponent_17.Invoke(this.instance);
            }

            /// <summary>
            /// The bool from OnClickBackButton comes from exactly one side, chosen on each call by
            /// CheckShouldInvokeBase.
            /// </summary>
            protected override System.Boolean OnClickBackButton()
            {
                if (mOnClickBackButton_18.CheckShouldInvokeBase(this.instance))
                    return base.OnClickBackButton();
                else
                    return mOnClickBackButton_18.Invoke(this.instance);
            }

            /// <summary>
            /// Public, underscore-prefixed counterpart of the protected DoPerformanaceClipEnd; it
            /// has its own forwarding record, so a script may override either one separately.
            /// </summary>
            public override void _DoPerformanaceClipEnd(System.String clipName)
            {
                if (m_DoPerformanaceClipEnd_19.CheckShouldInvokeBase(this.instance))
                    base._DoPerformanaceClipEnd(clipName);
                else
                    m_DoPerformanaceClipEnd_19.Invoke(this.instance, clipName);
            }

            protected override System.Boolean CustomIsWndSameLevel()
            {
                if (mCustomIsWndSameLevel_20.CheckShouldInvokeBase(this.instance))
                    return base.CustomIsWndSameLevel();
                else
                    return mCustomIsWndSameLevel_20.Invoke(this.instance);
            }

            /// <summary>
            /// Resolves the script type's override of object.ToString. If the script defines it, or
            /// no override resolves, instance.ToString is called once while the flag is set. A call
            /// that arrives while the flag is set, or an override that resolves to CLR code,
            /// returns instance.Type.FullName.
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
            /// Forwarding records, one per overridden method, each named after the script method it
            /// binds to; they are created with each Adapter before its constructor body runs.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoInit_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoInit");
            /// <summary>
            /// Generic parameters must match the script method's parameter types, here one IUIData.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData> mNotify_1 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData>("Notify");
            /// <summary>
            /// Two-parameter form for ModuleNotify, matching an int event id and an
            /// IModuleNotifyData.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, IModuleNotifyData> mModuleNotify_2 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, IModuleNotifyData>("ModuleNotify");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, System.Object> mNotifyUIEvent_3 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, System.Object>("NotifyUIEvent");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoUpdate_4 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoUpdate");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String> mDoPerformanaceClipEnd_5 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String>("DoPerformanaceClipEnd");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String> mPerformanaceClipStart_6 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String>("PerformanaceClipStart");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData> mInitUIWnd_7 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData>("InitUIWnd");
            /// <summary>
            /// CrossBindingFunctionInfo&lt;bool&gt; is the returning form, used for the four bool
            /// hooks.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean> mManualNotifyEnable_8 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean>("ManualNotifyEnable");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData> mDoOpen_9 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData>("DoOpen");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoClose_10 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoClose");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoDestroy_11 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoDestroy");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mAutoInitComponentMembers_12 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("AutoInitComponentMembers");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mAutoInitUIEvent_13 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("AutoInitUIEvent");
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean> mCustomRestoreAction_14 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean>("CustomRestoreAction");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoInAnimationFinish_15 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoInAnimationFinish");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mDoOutAnimationFinish_16 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("DoOutAnimationFinish");
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo mManualInitComponent_17 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo("ManualInitComponent");
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean> mOnClickBackButton_18 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean>("OnClickBackButton");
            /// <summary>
            /// Binds by the exact name including the leading underscore, separately from the record
            /// for DoPerformanaceClipEnd.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String> m_DoPerformanaceClipEnd_19 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.String>("_DoPerformanaceClipEnd");
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean> mCustomIsWndSameLevel_20 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean>("CustomIsWndSameLevel");
        }
    }
}
