/*
 * Lets script net events derive from NetInterface.NetEvent. CreateCLRInstance wraps each script
 * object in an Adapter. Whenever the host asks the event for its name, the Adapter calls the
 * script's GetEventName and hands back the string.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript
{
    /// <summary>
    /// Lets script net events derive from NetInterface.NetEvent.
    /// </summary>
    public class NetEventAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(NetInterface.NetEvent);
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

        public class Adapter : NetInterface.NetEvent, CrossBindingAdaptorType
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
            /// Protected in the base. The base's code calls it, and each call runs the script's
            /// method.
            /// </summary>
            protected override string GetEventName()
            {
                return mGetEventName_0.Invoke(this.instance);
            }

            /// <summary>
            /// Resolved by name on the script type: GetEventName, no parameters, returning string.
            /// </summary>
            CrossBindingFunctionInfo<string> mGetEventName_0 = new CrossBindingFunctionInfo<string>("GetEventName");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
