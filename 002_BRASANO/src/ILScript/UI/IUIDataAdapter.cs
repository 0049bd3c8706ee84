/*
 * Tells ILRuntime how script classes implementing IUIData appear to host code. BaseCLRType names
 * the interface, AdaptorType the wrapper, and CreateCLRInstance wraps each script instance in an
 * Adapter. The interface has no members to forward, so the Adapter only carries the script object,
 * exposed as ILInstance, and its ToString.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.UI
{
    /// <summary>
    /// Lets script classes derive from IUIData, the data a window observes.
    /// </summary>
    public class IUIDataAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IUIData);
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

        public class Adapter : IUIData, CrossBindingAdaptorType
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

            /// <summary>
            /// Host code that receives the wrapper reaches the script object through this property.
            /// </summary>
            public ILTypeInstance ILInstance { get { return instance; } }

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
