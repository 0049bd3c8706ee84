// Stand-in for ILRuntime's InvocationContext (ILRuntime.Runtime.Enviorment): the host pushes the
// instance and arguments of a script method one by one, calls it, and reads the result and the
// by-ref arguments back. Pushed values are kept in order; the last ones (instance first) are the call's.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;

namespace ILRuntime.Runtime.Enviorment
{
    public class InvocationContext : IDisposable
    {
        /// <summary>A pushed reference to an earlier pushed value (for ref/out parameters).</summary>
        sealed class Reference
        {
            public int Index;
        }

        readonly AppDomain domain;
        readonly IMethod method;
        readonly List<object> values = new List<object>();
        object result;

        public InvocationContext(AppDomain domain, IMethod method)
        {
            this.domain = domain;
            this.method = method;
        }

        public void PushObject(object obj, bool isBox = true) => values.Add(obj);
        public void PushInteger(int val) => values.Add(val);
        public void PushInteger(long val) => values.Add(val);
        public void PushFloat(float val) => values.Add(val);
        public void PushDouble(double val) => values.Add(val);
        public void PushBool(bool val) => values.Add(val);

        /// <summary>Pushes a reference to the value pushed at index (counted from the first push).</summary>
        public void PushReference(int index) => values.Add(new Reference { Index = index });

        public void Invoke()
        {
            int count = method.ParameterCount + (method.HasThis ? 1 : 0);
            int first = values.Count - count;
            if (first < 0)
                throw new InvalidOperationException("not enough arguments pushed for " + method);
            object instance = method.HasThis ? values[first] : null;
            int argStart = method.HasThis ? first + 1 : first;
            var args = new object[method.ParameterCount];
            for (int i = 0; i < args.Length; i++)
            {
                var v = values[argStart + i];
                args[i] = v is Reference r ? values[r.Index] : v;
            }
            args = domain.Convert(method.Info, args);
            result = domain.Invoke(method, instance, args, true);
            for (int i = 0; i < args.Length; i++)
                if (values[argStart + i] is Reference r)
                    values[r.Index] = args[i];
        }

        public bool ReadBool() => (bool)result;
        public int ReadInteger() => Convert.ToInt32(result);
        public long ReadLong() => Convert.ToInt64(result);
        public float ReadFloat() => Convert.ToSingle(result);
        public double ReadDouble() => Convert.ToDouble(result);
        public T ReadObject<T>() => (T)result;

        /// <summary>The value pushed at index, as the call left it (for by-ref arguments).</summary>
        public T ReadObject<T>(int index) => (T)values[index];

        public void Dispose()
        {
            values.Clear();
            result = null;
        }
    }
}
