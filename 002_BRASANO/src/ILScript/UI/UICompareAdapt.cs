/*
 * Tells ILRuntime how script classes implementing IUICompareData appear to host code.
 * CreateCLRInstance wraps each script instance in an Adapter. Window code that sorts or compares
 * through the interface reaches the script's CompareTo through that wrapper. ToString passes
 * through whenever a script object is held.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.UI
{
    /// <summary>
    /// Lets script classes derive from IUICompareData, window data that sorts.
    /// </summary>
    public class UICompareAdapt : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IUICompareData);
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

        public class Adapter : IUICompareData, CrossBindingAdaptorType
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
            /// Runs the script's CompareTo on the wrapped instance with the other object as given
            /// and returns its result unchanged. The ordering is whatever the script implements.
            /// </summary>
            public override int CompareTo(System.Object other)
            {
                return mCompareTo_0.Invoke(this.instance, other);
            }

            CrossBindingFunctionInfo<System.Object, int> mCompareTo_0 = new CrossBindingFunctionInfo<System.Object, int>("CompareTo");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
