// Stand-in for ILRuntime's DelegateManager (ILRuntime.Runtime.Enviorment): the host registers the
// Action/Func signatures that script delegates take, and convertors that turn such an Action/Func into
// another delegate type (UnityAction, Predicate, Comparison ...) when a script passes one to the host.
using System;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Enviorment
{
    public class DelegateManager
    {
        readonly AppDomain domain;
        readonly HashSet<Type> signatures = new HashSet<Type>();
        readonly Dictionary<Type, Func<Delegate, Delegate>> convertors = new Dictionary<Type, Func<Delegate, Delegate>>();

        public DelegateManager(AppDomain domain)
        {
            this.domain = domain;
        }

        public void RegisterMethodDelegate<T1>() => signatures.Add(typeof(Action<T1>));
        public void RegisterMethodDelegate<T1, T2>() => signatures.Add(typeof(Action<T1, T2>));
        public void RegisterMethodDelegate<T1, T2, T3>() => signatures.Add(typeof(Action<T1, T2, T3>));
        public void RegisterMethodDelegate<T1, T2, T3, T4>() => signatures.Add(typeof(Action<T1, T2, T3, T4>));

        public void RegisterFunctionDelegate<TResult>() => signatures.Add(typeof(Func<TResult>));
        public void RegisterFunctionDelegate<T1, TResult>() => signatures.Add(typeof(Func<T1, TResult>));
        public void RegisterFunctionDelegate<T1, T2, TResult>() => signatures.Add(typeof(Func<T1, T2, TResult>));
        public void RegisterFunctionDelegate<T1, T2, T3, TResult>() => signatures.Add(typeof(Func<T1, T2, T3, TResult>));

        public void RegisterDelegateConvertor<T>(Func<Delegate, Delegate> action)
        {
            convertors[typeof(T)] = action;
        }

        public bool IsRegistered(Type signature) => signatures.Contains(signature);

        /// <summary>
        /// The delegate d as the type the host wants: through the registered convertor, else bound
        /// directly to d's target method when the signatures agree.
        /// </summary>
        public Delegate ConvertToDelegate(Type type, Delegate d)
        {
            if (d == null || type.IsInstanceOfType(d))
                return d;
            if (convertors.TryGetValue(type, out var convert))
                return convert(d);
            return Delegate.CreateDelegate(type, d.Target, d.Method);
        }
    }
}
