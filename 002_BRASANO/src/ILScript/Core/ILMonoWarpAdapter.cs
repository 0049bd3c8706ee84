/*
 * Lets script classes derive from ILMonoWarp. The runtime reads BaseCLRType and AdaptorType, then
 * calls CreateCLRInstance for each script object, which wraps it in an Adapter. The host calls
 * DoUpdate on that Adapter like any ILMonoWarp. The call is forwarded, deltaTime included, to the
 * script's DoUpdate, found by name.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.Core
{
    /// <summary>
    /// Lets script systems derive from ILMonoWarp, which the host updates every few frames.
    /// </summary>
    public class ILMonoWarpAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(ILMonoWarp);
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

        public class Adapter : ILMonoWarp, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            /// <summary>
            /// Leaves instance and appdomain null. ToString then falls back to the base text.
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

            public override void DoUpdate(System.Single deltaTime)
            {
                // mDoUpdate_0 resolves a script method named DoUpdate taking one float, and
                // invokes it on the wrapped instance.
                mDoUpdate_0.Invoke(this.instance, deltaTime);
            }

            CrossBindingMethodInfo<System.Single> mDoUpdate_0 = new CrossBindingMethodInfo<System.Single>("DoUpdate");

            public override string ToString()
            {
                // A wrapper with no script instance prints the host type. Otherwise it prints the
                // script object's own text.
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
