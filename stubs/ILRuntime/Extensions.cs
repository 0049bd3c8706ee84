// Stand-in for ILRuntime's ILRuntime.CLR.Utils.Extensions: CheckCLRTypes turns a value read off the
// interpreter's stack into the CLR type a host member takes (ints into enums, bools, bytes ...), and
// MatchGenericParameters tells whether a generic method definition, closed over given type arguments,
// has the given return and parameter types.
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.Utils
{
    public static class Extensions
    {
        [Flags]
        public enum TypeFlags
        {
            Default = 0,
            IsPrimitive = 1,
            IsByRef = 2,
            IsEnum = 4,
            IsDelegate = 8,
            IsValueType = 16,
            IsWrapperType = 32,
        }

        public static object CheckCLRTypes(this Type pt, object obj, TypeFlags flag = TypeFlags.Default)
        {
            // The flag argument is ignored and the type is examined on each call, whereas
            // ILRuntime uses the flags to skip checks. A null for a non-nullable value type
            // becomes that type's default (0, false), while ILRuntime passes null through.
            if (obj == null)
                return pt.IsValueType && Nullable.GetUnderlyingType(pt) == null ? Activator.CreateInstance(pt) : null;
            if (pt.IsInstanceOfType(obj))
                return obj;
            if (obj is ILTypeInstance ins)
                return ins.CLRInstance;
            if (obj is CrossBindingAdaptorType adaptor && pt.IsInstanceOfType(adaptor.ILInstance?.CLRInstance))
                return adaptor.ILInstance.CLRInstance;
            var target = Nullable.GetUnderlyingType(pt) ?? pt;
            if (target.IsEnum)
                return Enum.ToObject(target, obj is Enum ? System.Convert.ToInt64(obj) : obj);
            if (target.IsPrimitive && obj is IConvertible)
                return ConvertPrimitive(target, obj);
            return obj;
        }

        // Stack slots keep small integers as int and reinterpret bits (uint -1 ...), so the casts are unchecked.
        static object ConvertPrimitive(Type t, object v)
        {
            unchecked
            {
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.Boolean: return v is bool ? v : System.Convert.ToInt64(v) != 0;
                    case TypeCode.Char: return (char)ToLong(v);
                    case TypeCode.SByte: return (sbyte)ToLong(v);
                    case TypeCode.Byte: return (byte)ToLong(v);
                    case TypeCode.Int16: return (short)ToLong(v);
                    case TypeCode.UInt16: return (ushort)ToLong(v);
                    case TypeCode.Int32: return (int)ToLong(v);
                    case TypeCode.UInt32: return (uint)ToLong(v);
                    case TypeCode.Int64: return ToLong(v);
                    case TypeCode.UInt64: return (ulong)ToLong(v);
                    case TypeCode.Single: return System.Convert.ToSingle(v);
                    case TypeCode.Double: return System.Convert.ToDouble(v);
                    default: return System.Convert.ChangeType(v, t);
                }
            }
        }

        static long ToLong(object v)
        {
            unchecked
            {
                switch (v)
                {
                    case ulong u: return (long)u;
                    case float f: return (long)f;
                    case double d: return (long)d;
                    case bool b: return b ? 1 : 0;
                    case char c: return c;
                    default: return System.Convert.ToInt64(v);
                }
            }
        }

        public static bool MatchGenericParameters(this MethodInfo m, Type[] genericArguments, Type returnType, params Type[] parameters)
        {
            if (!m.IsGenericMethodDefinition || m.GetGenericArguments().Length != genericArguments.Length)
                return false;
            MethodInfo closed;
            try
            {
                closed = m.MakeGenericMethod(genericArguments);
            }
            catch (ArgumentException)
            {
                return false;
            }
            if (closed.ReturnType != returnType)
                return false;
            var ps = closed.GetParameters();
            if (ps.Length != parameters.Length)
                return false;
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].ParameterType != parameters[i])
                    return false;
            return true;
        }
    }
}
