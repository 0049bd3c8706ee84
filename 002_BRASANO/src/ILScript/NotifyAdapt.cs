/*
 * Tells ILRuntime how a script class that implements INotifyData appears to host code. BaseCLRType
 * names the host interface, AdaptorType names the wrapper class, and CreateCLRInstance wraps each
 * script instance in an Adapter. The interface has no members to forward, so the Adapter only
 * carries the script object and passes ToString through to it.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript
{
    /// <summary>
    /// Lets script classes derive from INotifyData, the data a module or window notifies with.
    /// </summary>
    public class NotifyAdapt : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(INotifyData);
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

        public class Adapter : INotifyData, CrossBindingAdaptorType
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

            public override string ToString()
            {
                // An Adapter built with the parameterless constructor holds no script object, so
                // it falls back to the default object text.
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
