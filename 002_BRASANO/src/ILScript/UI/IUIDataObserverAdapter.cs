/*
 * Wraps interpreted script objects that implement IUIDataObserver in a CLR Adapter, so CLR code
 * can call Notify on them. The outer adaptor names IUIDataObserver and the Adapter type and builds
 * one Adapter per script instance. Notify goes straight to the script object, and ToString defers
 * to the script's own ToString where one exists.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using ILRuntime.Runtime.Intepreter;
using ILScript.UI;

namespace ILScript.UI
{
    public class IUIDataObserverAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IUIDataObserver);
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

        /// <summary>
        /// Holds the AppDomain and script instance set by CreateCLRInstance; the parameterless
        /// constructor leaves both null.
        /// </summary>
        public class Adapter : IUIDataObserver, CrossBindingAdaptorType
        {
            bool isInvokingToString;
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;
            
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
            /// The IUIData is forwarded unchanged to the script's Notify, with no base check and no
            /// CLR fallback.
            /// </summary>
            public void Notify(IUIData data)
            {
                mNotify_0.Invoke(this.instance, data);
            }

            /// <summary>
            /// The flag keeps a ToString that calls back into this adapter from recursing; such a
            /// nested call gets the type name.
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
            /// Binds to a script method named Notify that takes one IUIData.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData> mNotify_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<IUIData>("Notify");
        }
    }
}
