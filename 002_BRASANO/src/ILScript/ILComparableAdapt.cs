/*
 * Lets script classes implement System.IComparable. A script object is wrapped in an Adaptor whose
 * CompareTo forwards to the script's CompareTo, found by name. Host code that sorts through
 * IComparable then orders script objects by the script's own rule.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript
{
    /// <summary>
    /// Lets script classes implement System.IComparable, so host sorting can order them.
    /// </summary>
    public class ILComparableAdapt : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(System.IComparable);
            }
        }

        public override Type AdaptorType
        {
            get
            {
                return typeof(Adaptor);
            }
        }

        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adaptor(appdomain, instance);
        }

        public class Adaptor : System.IComparable, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            public Adaptor()
            {
            }

            /// <summary>
            /// Keeps the domain and the script object. Forwarded calls run on instance.
            /// </summary>
            public Adaptor(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            public int CompareTo(System.Object obj)
            {
                // obj is passed on as given, without a type check. The sign of the script's result
                // decides the order: negative, zero or positive.
                return mCompareTo_0.Invoke(this.instance, obj);
            }

            CrossBindingFunctionInfo<System.Object, int> mCompareTo_0 = new CrossBindingFunctionInfo<System.Object, int>("CompareTo");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
