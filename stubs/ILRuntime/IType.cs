// Stand-in for ILRuntime's type handles (ILRuntime.CLR.TypeSystem): IType, and its two kinds, CLRType
// for host types and ILType for the types of the loaded script assembly. Here both wrap a
// System.Type, since the script assembly is loaded with .NET reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.TypeSystem
{
    public interface IType
    {
        string Name { get; }
        string FullName { get; }
        Type TypeForCLR { get; }
        Type ReflectionType { get; }
        Runtime.Enviorment.AppDomain AppDomain { get; }
        int TypeIndex { get; }

        IMethod GetMethod(string name, int paramCount, bool declaredOnly = false);
        IMethod GetVirtualMethod(IMethod method);
    }

    public abstract class TypeBase : IType
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        protected TypeBase(Type type, Runtime.Enviorment.AppDomain domain, int index)
        {
            TypeForCLR = type;
            AppDomain = domain;
            TypeIndex = index;
            Fields = type.GetFields(All);
        }

        public string Name => TypeForCLR.Name;
        public string FullName => TypeForCLR.FullName;
        public Type TypeForCLR { get; }
        public virtual Type ReflectionType => TypeForCLR;
        public Runtime.Enviorment.AppDomain AppDomain { get; }
        public int TypeIndex { get; }

        /// <summary>The fields by the index that stack slots (FieldReference.ValueLow) name.</summary>
        public FieldInfo[] Fields { get; }

        public IMethod GetMethod(string name, int paramCount, bool declaredOnly = false)
        {
            var flags = All | (declaredOnly ? BindingFlags.DeclaredOnly : BindingFlags.FlattenHierarchy);
            for (var t = TypeForCLR; t != null; t = declaredOnly ? null : t.BaseType)
            {
                var m = t.GetMethods(flags | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == paramCount);
                if (m != null)
                    return AppDomain.GetMethod(m);
            }
            return null;
        }

        /// <summary>The method that a call of method on an object of this type runs (the most derived override).</summary>
        public IMethod GetVirtualMethod(IMethod method)
        {
            if (!(method.Info is MethodInfo target))
                return method;
            var paramTypes = target.GetParameters().Select(p => p.ParameterType).ToArray();
            for (var t = TypeForCLR; t != null; t = t.BaseType)
            {
                var m = t.GetMethod(target.Name, All | BindingFlags.DeclaredOnly, null, paramTypes, null);
                if (m != null && (m == target || m.GetBaseDefinition() == target.GetBaseDefinition()))
                    return AppDomain.GetMethod(m);
            }
            return null;
        }

        public object GetFieldValue(int index, object target)
        {
            return Fields[index].GetValue(target);
        }

        public override string ToString() => FullName;
    }

    /// <summary>A host (CLR) type.</summary>
    public class CLRType : TypeBase
    {
        public CLRType(Type type, Runtime.Enviorment.AppDomain domain, int index) : base(type, domain, index)
        {
        }

        public void SetStaticFieldValue(int index, object value)
        {
            Fields[index].SetValue(null, value);
        }

        public void SetFieldValue(int index, ref object target, object value, bool isBox = true)
        {
            Fields[index].SetValue(target, value);
        }
    }

    /// <summary>A type of the loaded script assembly.</summary>
    public class ILType : TypeBase
    {
        ILTypeInstance staticInstance;
        Type reflectionType;

        public ILType(Type type, Runtime.Enviorment.AppDomain domain, int index) : base(type, domain, index)
        {
        }

        /// <summary>A reflection view whose members also take an ILTypeInstance as their target.</summary>
        public override Type ReflectionType => reflectionType ??= new Reflection.ILRuntimeType(TypeForCLR);

        /// <summary>The type's static fields, reached by field index like an instance's.</summary>
        public ILTypeInstance StaticInstance => staticInstance ??= new ILTypeInstance(this, null);
    }
}
