/*
 * Lets script iterator objects, such as those made for yield return, run as host coroutines.
 * BaseCLRType is null and BaseCLRTypes lists IEnumerator<object>, IEnumerator and IDisposable, so
 * one Adaptor stands for all three interfaces. Each interface member on the Adaptor forwards to
 * the script member of the same name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript
{
    /// <summary>
    /// Lets script iterator methods (the classes the compiler makes for yield return) run as host
    /// coroutines: they implement IEnumerator&lt;object&gt;, IEnumerator and IDisposable.
    /// </summary>
    public class CoroutineAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                // Null here because the base types are given as a list through BaseCLRTypes.
                return null;
            }
        }

        public override Type[] BaseCLRTypes
        {
            get
            {
                // A new array is built on each read of the property.
                return new Type[] { typeof(IEnumerator<object>), typeof(IEnumerator), typeof(IDisposable) };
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

        public class Adaptor : IEnumerator<object>, IEnumerator, IDisposable, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            public Adaptor()
            {
            }

            public Adaptor(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            public object Current
            {
                // This one object property serves as Current for both IEnumerator<object> and the
                // non-generic IEnumerator. It calls the script's property getter by its method
                // name, get_Current.
                get { return mCurrent_0.Invoke(this.instance); }
            }

            public bool MoveNext()
            {
                // The script's answer decides whether iteration goes on: false ends the coroutine.
                return mMoveNext_1.Invoke(this.instance);
            }

            public void Reset()
            {
                mReset_2.Invoke(this.instance);
            }

            public void Dispose()
            {
                mDispose_3.Invoke(this.instance);
            }

            /// <summary>
            /// These names must match the script's member names exactly. A property is found
            /// through its accessor name, not its property name.
            /// </summary>
            CrossBindingFunctionInfo<object> mCurrent_0 = new CrossBindingFunctionInfo<object>("get_Current");
            CrossBindingFunctionInfo<bool> mMoveNext_1 = new CrossBindingFunctionInfo<bool>("MoveNext");
            CrossBindingMethodInfo mReset_2 = new CrossBindingMethodInfo("Reset");
            CrossBindingMethodInfo mDispose_3 = new CrossBindingMethodInfo("Dispose");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
