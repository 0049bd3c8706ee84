// Stand-in for ILRuntime's reflection view of script types (ILRuntime.Reflection): IType.ReflectionType
// of a script type is an ILRuntimeType, whose methods, fields and properties take either the script
// object itself or the ILTypeInstance that stands for it (as Instantiate returns) as their target.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Reflection
{
    static class Target
    {
        public static object Unwrap(object obj) => obj is ILTypeInstance ins ? ins.CLRInstance : obj;

        public static object[] Unwrap(object[] args) => args?.Select(Unwrap).ToArray();
    }

    /// <summary>
    /// This stub derives from TypeDelegator over the plain CLR type, so every member not overridden
    /// here (name, base type, constructors, events, interfaces) is the host type's own. ILRuntime's
    /// ILRuntimeType instead derives from Type and describes an ILType. Only methods, fields and
    /// properties are rewrapped here, so that they accept an ILTypeInstance as their target.
    /// </summary>
    public class ILRuntimeType : TypeDelegator
    {
        public ILRuntimeType(Type type) : base(type)
        {
        }

        protected override MethodInfo GetMethodImpl(string name, BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
        {
            var m = types == null ? typeImpl.GetMethod(name, bindingAttr) : typeImpl.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);
            return m == null ? null : new ILRuntimeMethodInfo(m);
        }

        public override MethodInfo[] GetMethods(BindingFlags bindingAttr) => typeImpl.GetMethods(bindingAttr).Select(m => (MethodInfo)new ILRuntimeMethodInfo(m)).ToArray();

        public override FieldInfo GetField(string name, BindingFlags bindingAttr)
        {
            var f = typeImpl.GetField(name, bindingAttr);
            return f == null ? null : new ILRuntimeFieldInfo(f);
        }

        public override FieldInfo[] GetFields(BindingFlags bindingAttr) => typeImpl.GetFields(bindingAttr).Select(f => (FieldInfo)new ILRuntimeFieldInfo(f)).ToArray();

        protected override PropertyInfo GetPropertyImpl(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers)
        {
            var p = types == null && returnType == null ? typeImpl.GetProperty(name, bindingAttr) : typeImpl.GetProperty(name, bindingAttr, binder, returnType, types ?? Type.EmptyTypes, modifiers);
            return p == null ? null : new ILRuntimePropertyInfo(p);
        }

        public override PropertyInfo[] GetProperties(BindingFlags bindingAttr) => typeImpl.GetProperties(bindingAttr).Select(p => (PropertyInfo)new ILRuntimePropertyInfo(p)).ToArray();
    }

    public class ILRuntimeMethodInfo : MethodInfo
    {
        readonly MethodInfo inner;

        public ILRuntimeMethodInfo(MethodInfo inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// Before the call, the target and every argument that is an ILTypeInstance are replaced by
        /// the object they wrap. Afterwards the whole unwrapped argument array, including values
        /// updated through ref/out, is copied back over the caller's array, so those entries then
        /// hold the raw objects rather than their ILTypeInstance.
        /// </summary>
        public override object Invoke(object obj, BindingFlags invokeAttr, Binder binder, object[] parameters, CultureInfo culture)
        {
            var args = Target.Unwrap(parameters);
            var result = inner.Invoke(Target.Unwrap(obj), invokeAttr, binder, args, culture);
            if (args != null)
                Array.Copy(args, parameters, args.Length);
            return result;
        }

        public override string Name => inner.Name;
        public override Type DeclaringType => inner.DeclaringType;
        public override Type ReflectedType => inner.ReflectedType;
        public override Type ReturnType => inner.ReturnType;
        public override MethodAttributes Attributes => inner.Attributes;
        public override RuntimeMethodHandle MethodHandle => inner.MethodHandle;
        public override ICustomAttributeProvider ReturnTypeCustomAttributes => inner.ReturnTypeCustomAttributes;
        public override MethodInfo GetBaseDefinition() => inner.GetBaseDefinition();
        public override MethodImplAttributes GetMethodImplementationFlags() => inner.GetMethodImplementationFlags();
        public override ParameterInfo[] GetParameters() => inner.GetParameters();
        public override object[] GetCustomAttributes(bool inherit) => inner.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => inner.GetCustomAttributes(attributeType, inherit);
        public override bool IsDefined(Type attributeType, bool inherit) => inner.IsDefined(attributeType, inherit);
    }

    public class ILRuntimeFieldInfo : FieldInfo
    {
        readonly FieldInfo inner;

        public ILRuntimeFieldInfo(FieldInfo inner)
        {
            this.inner = inner;
        }

        public override object GetValue(object obj) => inner.GetValue(Target.Unwrap(obj));

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, CultureInfo culture)
        {
            inner.SetValue(Target.Unwrap(obj), Target.Unwrap(value), invokeAttr, binder, culture);
        }

        public override string Name => inner.Name;
        public override Type DeclaringType => inner.DeclaringType;
        public override Type ReflectedType => inner.ReflectedType;
        public override Type FieldType => inner.FieldType;
        public override FieldAttributes Attributes => inner.Attributes;
        public override RuntimeFieldHandle FieldHandle => inner.FieldHandle;
        public override object[] GetCustomAttributes(bool inherit) => inner.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => inner.GetCustomAttributes(attributeType, inherit);
        public override bool IsDefined(Type attributeType, bool inherit) => inner.IsDefined(attributeType, inherit);
    }

    public class ILRuntimePropertyInfo : PropertyInfo
    {
        readonly PropertyInfo inner;

        public ILRuntimePropertyInfo(PropertyInfo inner)
        {
            this.inner = inner;
        }

        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            return inner.GetValue(Target.Unwrap(obj), invokeAttr, binder, Target.Unwrap(index), culture);
        }

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            inner.SetValue(Target.Unwrap(obj), Target.Unwrap(value), invokeAttr, binder, Target.Unwrap(index), culture);
        }

        public override MethodInfo GetGetMethod(bool nonPublic)
        {
            var m = inner.GetGetMethod(nonPublic);
            return m == null ? null : new ILRuntimeMethodInfo(m);
        }

        public override MethodInfo GetSetMethod(bool nonPublic)
        {
            var m = inner.GetSetMethod(nonPublic);
            return m == null ? null : new ILRuntimeMethodInfo(m);
        }

        public override MethodInfo[] GetAccessors(bool nonPublic) => inner.GetAccessors(nonPublic).Select(m => (MethodInfo)new ILRuntimeMethodInfo(m)).ToArray();

        public override string Name => inner.Name;
        public override Type DeclaringType => inner.DeclaringType;
        public override Type ReflectedType => inner.ReflectedType;
        public override Type PropertyType => inner.PropertyType;
        public override PropertyAttributes Attributes => inner.Attributes;
        public override bool CanRead => inner.CanRead;
        public override bool CanWrite => inner.CanWrite;
        public override ParameterInfo[] GetIndexParameters() => inner.GetIndexParameters();
        public override object[] GetCustomAttributes(bool inherit) => inner.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => inner.GetCustomAttributes(attributeType, inherit);
        public override bool IsDefined(Type attributeType, bool inherit) => inner.IsDefined(attributeType, inherit);
    }
}
