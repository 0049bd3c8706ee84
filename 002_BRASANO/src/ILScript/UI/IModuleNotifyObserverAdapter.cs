/*
 * Lets an interpreted script class implement IModuleNotifyObserver so CLR code can hold it and
 * call it. The outer adaptor names IModuleNotifyObserver and its Adapter and wraps each script
 * instance in an Adapter. Both contract methods forward straight to the script object with no base
 * check.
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
    public class IModuleNotifyObserverAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IModuleNotifyObserver);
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

        public class Adapter : IModuleNotifyObserver, CrossBindingAdaptorType
        {
            bool isInvokingToString;
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;
            
            /// <summary>
            /// Parameterless constructor; an Adapter built this way has no script instance to
            /// forward to.
            /// </summary>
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
            /// Passes the event id and data to the script's ModuleNotify; there is no CLR fallback.
            /// </summary>
            public void ModuleNotify(System.Int32 ev, IModuleNotifyData data)
            {
                mModuleNotify_0.Invoke(this.instance, ev, data);
            }

            /// <summary>
            /// Returns whatever bool the script's NotifyEnable returns, through the returning
            /// CrossBindingFunctionInfo record.
            /// </summary>
            public System.Boolean NotifyEnable()
            {
                return mNotifyEnable_1.Invoke(this.instance);
            }

            /// <summary>
            /// With a script-defined or missing override, instance.ToString is called once under
            /// the flag. A CLR-resolved override or a re-entered call gets the type's full name.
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
            
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, IModuleNotifyData> mModuleNotify_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Int32, IModuleNotifyData>("ModuleNotify");
            ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean> mNotifyEnable_1 = new ILRuntime.Runtime.Enviorment.CrossBindingFunctionInfo<System.Boolean>("NotifyEnable");
        }
    }
}
