/*
 * Lets a script class implement IUISystemObserver and receive OnNotifyOpenWndList calls from CLR
 * code with a list of strings. The outer adaptor reports IUISystemObserver and the Adapter type
 * and wraps each script instance. OnNotifyOpenWndList passes the list to the script object, and
 * ToString calls the script's own ToString when it has one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using ILRuntime.Runtime.Intepreter;
using UIFramework;

namespace ILScript.UI
{
    public class IUISystemObserverAdapter: CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IUISystemObserver);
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
        /// Invoked by ILRuntime once per script instance; each Adapter keeps its own re-entry flag.
        /// </summary>
        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : IUISystemObserver, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            ILRuntime.Runtime.Enviorment.AppDomain appdomain;
            
            /// <summary>
            /// Parameterless constructor; the script link stays null.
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
            /// Forwards the list to the script's OnNotifyOpenWndList with no base check.
            /// </summary>
            public void OnNotifyOpenWndList(System.Collections.Generic.List<System.String> wndList)
            {
                mOnNotifyOpenWndList_0.Invoke(this.instance, wndList);
            }

            /// <summary>
            /// Set only for the duration of the script ToString call below.
            /// </summary>
            bool isInvokingToString;

            /// <summary>
            /// Uses a re-entry flag, so a script ToString that calls back into this object falls
            /// back to the type name.
            /// </summary>
            public override string ToString()
            {
                // The method resolved from object.ToString decides the path: null or a script
                // method goes through instance.ToString, while a CLR method returns the full type
                // name.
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
            /// The generic argument List&lt;string&gt; matches the script method's single parameter
            /// by type.
            /// </summary>
            ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Collections.Generic.List<System.String>> mOnNotifyOpenWndList_0 = new ILRuntime.Runtime.Enviorment.CrossBindingMethodInfo<System.Collections.Generic.List<System.String>>("OnNotifyOpenWndList");
        }
    }
}
