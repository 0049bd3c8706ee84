// Stand-in for ILRuntime's cross-binding adaptors (ILRuntime.Runtime.Enviorment): an adaptor lets a
// script class derive from a host class or interface; its Adapter object forwards the host's virtual
// calls to the script's methods through CrossBindingMethodInfo/CrossBindingFunctionInfo. With the
// script assembly loaded by reflection, a script class derives from the host type directly, so the
// forwarding below finds the script's own method by name and calls it through reflection.
using System;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Enviorment
{
    public abstract class CrossBindingAdaptor
    {
        public abstract Type BaseCLRType { get; }

        public virtual Type[] BaseCLRTypes => null;

        public abstract Type AdaptorType { get; }

        public abstract object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance);
    }

    public interface CrossBindingAdaptorType
    {
        ILTypeInstance ILInstance { get; }
    }

    public abstract class CrossBindingMethodBase
    {
        readonly string name;
        readonly int paramCount;

        protected CrossBindingMethodBase(string name, int paramCount)
        {
            this.name = name;
            this.paramCount = paramCount;
        }

        /// <summary>The script type's own method of this name, or null when the script does not declare one.</summary>
        protected IMethod Resolve(ILTypeInstance instance)
        {
            var m = instance?.Type?.GetMethod(name, paramCount);
            return m is ILMethod ? m : null;
        }

        /// <summary>True when the script does not override the method, so the host's base version runs.</summary>
        public bool CheckShouldInvokeBase(ILTypeInstance instance)
        {
            return Resolve(instance) == null;
        }

        protected object InvokeScript(ILTypeInstance instance, params object[] args)
        {
            var m = Resolve(instance);
            if (m == null)
                throw new MissingMethodException(instance?.Type?.FullName, name);
            return instance.Type.AppDomain.Invoke(m, instance, args);
        }
    }

    public class CrossBindingMethodInfo : CrossBindingMethodBase
    {
        public CrossBindingMethodInfo(string name) : base(name, 0) { }
        public void Invoke(ILTypeInstance instance) => InvokeScript(instance);
    }

    public class CrossBindingMethodInfo<T1> : CrossBindingMethodBase
    {
        public CrossBindingMethodInfo(string name) : base(name, 1) { }
        public void Invoke(ILTypeInstance instance, T1 p1) => InvokeScript(instance, p1);
    }

    public class CrossBindingMethodInfo<T1, T2> : CrossBindingMethodBase
    {
        public CrossBindingMethodInfo(string name) : base(name, 2) { }
        public void Invoke(ILTypeInstance instance, T1 p1, T2 p2) => InvokeScript(instance, p1, p2);
    }

    public class CrossBindingMethodInfo<T1, T2, T3> : CrossBindingMethodBase
    {
        public CrossBindingMethodInfo(string name) : base(name, 3) { }
        public void Invoke(ILTypeInstance instance, T1 p1, T2 p2, T3 p3) => InvokeScript(instance, p1, p2, p3);
    }

    public class CrossBindingFunctionInfo<TResult> : CrossBindingMethodBase
    {
        public CrossBindingFunctionInfo(string name) : base(name, 0) { }
        public TResult Invoke(ILTypeInstance instance) => (TResult)InvokeScript(instance);
    }

    public class CrossBindingFunctionInfo<T1, TResult> : CrossBindingMethodBase
    {
        public CrossBindingFunctionInfo(string name) : base(name, 1) { }
        public TResult Invoke(ILTypeInstance instance, T1 p1) => (TResult)InvokeScript(instance, p1);
    }

    public class CrossBindingFunctionInfo<T1, T2, TResult> : CrossBindingMethodBase
    {
        public CrossBindingFunctionInfo(string name) : base(name, 2) { }
        public TResult Invoke(ILTypeInstance instance, T1 p1, T2 p2) => (TResult)InvokeScript(instance, p1, p2);
    }

    public class CrossBindingFunctionInfo<T1, T2, T3, TResult> : CrossBindingMethodBase
    {
        public CrossBindingFunctionInfo(string name) : base(name, 3) { }
        public TResult Invoke(ILTypeInstance instance, T1 p1, T2 p2, T3 p3) => (TResult)InvokeScript(instance, p1, p2, p3);
    }
}
