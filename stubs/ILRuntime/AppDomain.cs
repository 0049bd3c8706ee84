// Stand-in for the ILRuntime interpreter's domain (ILRuntime.Runtime.Enviorment.AppDomain). It runs no IL:
// LoadAssembly loads the script assembly with .NET reflection, and GetType/Instantiate/Invoke/BeginInvoke
// reach its types through reflection. The registrations of the generated CLR bindings (method
// redirections, field getters/setters ...) and of adaptors and value-type binders are kept, so a
// caller can look them up, but nothing needs them to run a script method.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);
    public delegate object CLRFieldGetterDelegate(ref object target);
    public delegate void CLRFieldSetterDelegate(ref object target, object value);
    public unsafe delegate StackObject* CLRFieldBindingDelegate(ref object target, ILIntepreter intp, StackObject* esp, IList<object> mStack);
    public delegate object CLRMemberwiseCloneDelegate(ref object target);
    public delegate object CLRCreateDefaultInstanceDelegate();
    public delegate object CLRCreateArrayInstanceDelegate(int size);

    public class AppDomain : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        readonly Dictionary<Type, IType> types = new Dictionary<Type, IType>();
        readonly List<IType> typeList = new List<IType>();
        readonly Dictionary<MethodBase, IMethod> methods = new Dictionary<MethodBase, IMethod>();
        readonly ConditionalWeakTable<object, ILTypeInstance> instances = new ConditionalWeakTable<object, ILTypeInstance>();
        readonly List<Assembly> scriptAssemblies = new List<Assembly>();

        public AppDomain()
        {
            DelegateManager = new DelegateManager(this);
        }

        /// <summary>The types of the loaded script assemblies, by full name.</summary>
        public Dictionary<string, IType> LoadedTypes { get; } = new Dictionary<string, IType>();

        public DelegateManager DelegateManager { get; }

        public Dictionary<MethodBase, CLRRedirectionDelegate> RedirectMap { get; } = new Dictionary<MethodBase, CLRRedirectionDelegate>();
        public Dictionary<FieldInfo, CLRFieldGetterDelegate> FieldGetterMap { get; } = new Dictionary<FieldInfo, CLRFieldGetterDelegate>();
        public Dictionary<FieldInfo, CLRFieldSetterDelegate> FieldSetterMap { get; } = new Dictionary<FieldInfo, CLRFieldSetterDelegate>();
        public Dictionary<FieldInfo, KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>> FieldBindingMap { get; } = new Dictionary<FieldInfo, KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>>();
        public Dictionary<Type, CLRMemberwiseCloneDelegate> MemberwiseCloneMap { get; } = new Dictionary<Type, CLRMemberwiseCloneDelegate>();
        public Dictionary<Type, CLRCreateDefaultInstanceDelegate> CreateDefaultInstanceMap { get; } = new Dictionary<Type, CLRCreateDefaultInstanceDelegate>();
        public Dictionary<Type, CLRCreateArrayInstanceDelegate> CreateArrayInstanceMap { get; } = new Dictionary<Type, CLRCreateArrayInstanceDelegate>();
        public Dictionary<Type, CrossBindingAdaptor> CrossBindingAdaptors { get; } = new Dictionary<Type, CrossBindingAdaptor>();
        public Dictionary<Type, ValueTypeBinder> ValueTypeBinders { get; } = new Dictionary<Type, ValueTypeBinder>();

        public IType ObjectType => GetType(typeof(object));

        /// <summary>Loads a script assembly from the bytes of its .dll; its types become LoadedTypes.</summary>
        public void LoadAssembly(Stream stream)
        {
            var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            // Assembly.Load places the script in the process as compiled code that runs natively
            // and stays loaded, whereas ILRuntime reads the IL itself and interprets it inside the
            // domain.
            var assembly = Assembly.Load(bytes.ToArray());
            scriptAssemblies.Add(assembly);
            Type[] loaded;
            try
            {
                loaded = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // A type whose host base is missing is skipped; the others still load.
                loaded = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var type in loaded)
                LoadedTypes[type.FullName] = GetType(type);
        }

        public IType GetType(Type type)
        {
            if (type == null)
                return null;
            if (!types.TryGetValue(type, out var result))
            {
                result = scriptAssemblies.Contains(type.Assembly)
                    ? new ILType(type, this, typeList.Count)
                    : new CLRType(type, this, typeList.Count);
                types.Add(type, result);
                typeList.Add(result);
            }
            return result;
        }

        /// <summary>The type with that index (a stack slot's Value names a type by it).</summary>
        public IType GetType(int index)
        {
            // An index is the position a type took in this domain's list on its first lookup,
            // counting from 0, so it depends on lookup order; ILRuntime finds its types by a hash
            // code instead.
            return index >= 0 && index < typeList.Count ? typeList[index] : null;
        }

        /// <summary>A script type by full name, else a host type of that name in any loaded assembly.</summary>
        public IType GetType(string fullName)
        {
            if (LoadedTypes.TryGetValue(fullName, out var type))
                return type;
            var clr = Type.GetType(fullName);
            if (clr == null)
                foreach (var assembly in System.AppDomain.CurrentDomain.GetAssemblies())
                    if ((clr = assembly.GetType(fullName)) != null)
                        break;
            return GetType(clr);
        }

        public IMethod GetMethod(MethodBase info)
        {
            if (!methods.TryGetValue(info, out var result))
            {
                var owner = GetType(info.DeclaringType);
                result = owner is ILType ? new ILMethod(info, owner) : new CLRMethod(info, owner);
                methods.Add(info, result);
            }
            return result;
        }

        /// <summary>The host's handle on a script object (the same handle each time for one object).</summary>
        public ILTypeInstance GetInstance(object obj)
        {
            if (obj == null || obj is ILTypeInstance)
                return (ILTypeInstance)obj;
            // Here a script object is a plain CLR object, so it gets an ILTypeInstance handle that
            // the weak table keeps only while the object lives; in ILRuntime a script object is
            // itself an ILTypeInstance.
            return instances.GetValue(obj, o => new ILTypeInstance(GetType(o.GetType()) as ILType, o));
        }

        /// <summary>Creates an object of the script type with the constructor that takes args.</summary>
        public ILTypeInstance Instantiate(string type, object[] args = null)
        {
            var obj = Create(type, args);
            return obj == null ? null : GetInstance(obj);
        }

        public T Instantiate<T>(string type, object[] args = null)
        {
            var obj = Create(type, args);
            if (obj is T t)
                return t;
            return (T)(object)GetInstance(obj);
        }

        object Create(string type, object[] args)
        {
            if (!LoadedTypes.TryGetValue(type, out var t))
                return null;
            args = Unwrap(args ?? new object[0]);
            var ctor = t.TypeForCLR.GetConstructors(All).FirstOrDefault(c => Accepts(c, args));
            if (ctor == null)
                throw new MissingMethodException(type, ".ctor");
            return Call(() => ctor.Invoke(Convert(ctor, args)));
        }

        /// <summary>Calls the method of that name on the script (or host) type, static when instance is null.</summary>
        public object Invoke(string type, string method, object instance, params object[] p)
        {
            var t = GetType(type);
            if (t == null)
                return null;
            var args = Unwrap(p ?? new object[0]);
            for (var clr = t.TypeForCLR; clr != null; clr = clr.BaseType)
            {
                // Takes the first method of that name, searching up through the base classes,
                // whose parameters accept the given argument values by type, whereas ILRuntime's
                // Invoke chooses a method by name and argument count.
                var m = clr.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && Accepts(x, args));
                if (m != null)
                    return Invoke(GetMethod(m), instance, args);
            }
            return null;
        }

        public object Invoke(IMethod m, object instance, params object[] p)
        {
            var info = m.Info;
            var target = info.IsStatic ? null : Unwrap(instance);
            var args = Convert(info, Unwrap(p ?? new object[0]));
            return Call(() => info.Invoke(target, args));
        }

        internal object Invoke(IMethod m, object instance, object[] args, bool converted)
        {
            var info = m.Info;
            var target = info.IsStatic ? null : Unwrap(instance);
            return Call(() => info.Invoke(target, args));
        }

        public InvocationContext BeginInvoke(IMethod m)
        {
            return new InvocationContext(this, m);
        }

        internal object[] Convert(MethodBase info, object[] args)
        {
            var ps = info.GetParameters();
            var result = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                var pt = ps[i].ParameterType;
                if (pt.IsByRef)
                    pt = pt.GetElementType();
                var arg = i < args.Length ? args[i] : ps[i].DefaultValue;
                if (arg is Delegate d && typeof(Delegate).IsAssignableFrom(pt) && !pt.IsInstanceOfType(d))
                    arg = DelegateManager.ConvertToDelegate(pt, d);
                result[i] = pt.CheckCLRTypes(arg);
            }
            return result;
        }

        static bool Accepts(MethodBase m, object[] args)
        {
            var ps = m.GetParameters();
            if (ps.Length != args.Length)
                return false;
            for (int i = 0; i < ps.Length; i++)
            {
                var pt = ps[i].ParameterType;
                if (pt.IsByRef)
                    pt = pt.GetElementType();
                if (args[i] == null || pt.IsInstanceOfType(args[i]))
                    continue;
                if ((pt.IsPrimitive || pt.IsEnum) && args[i] is IConvertible)
                    continue;
                if (typeof(Delegate).IsAssignableFrom(pt) && args[i] is Delegate)
                    continue;
                return false;
            }
            return true;
        }

        static object Unwrap(object obj)
        {
            return obj is ILTypeInstance ins ? ins.CLRInstance : obj;
        }

        static object[] Unwrap(object[] args)
        {
            var result = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                result[i] = Unwrap(args[i]);
            return result;
        }

        static object Call(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                // Rethrows the script's own exception with its original stack trace, where
                // ILRuntime wraps an exception escaping interpreted code in an ILRuntimeException.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public void RegisterCrossBindingAdaptor(CrossBindingAdaptor adaptor)
        {
            if (adaptor.BaseCLRTypes != null)
                foreach (var t in adaptor.BaseCLRTypes)
                    CrossBindingAdaptors[t] = adaptor;
            else
                CrossBindingAdaptors[adaptor.BaseCLRType] = adaptor;
        }

        public void RegisterValueTypeBinder(Type t, ValueTypeBinder binder)
        {
            binder.CLRType = GetType(t) as CLRType;
            ValueTypeBinders[t] = binder;
        }

        // The generated bindings look members up by name; a member that is gone comes back null and is not bound.
        public void RegisterCLRMethodRedirection(MethodBase mi, CLRRedirectionDelegate func)
        {
            // A stored redirection is never called, because the method itself runs through
            // reflection; ILRuntime's interpreter calls the redirection in place of the host
            // method.
            if (mi != null)
                RedirectMap[mi] = func;
        }

        public void RegisterCLRFieldGetter(FieldInfo f, CLRFieldGetterDelegate getter)
        {
            if (f != null)
                FieldGetterMap[f] = getter;
        }

        public void RegisterCLRFieldSetter(FieldInfo f, CLRFieldSetterDelegate setter)
        {
            if (f != null)
                FieldSetterMap[f] = setter;
        }

        public void RegisterCLRFieldBinding(FieldInfo f, CLRFieldBindingDelegate copyToStack, CLRFieldBindingDelegate assignFromStack)
        {
            if (f != null)
                FieldBindingMap[f] = new KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>(copyToStack, assignFromStack);
        }

        public void RegisterCLRMemberwiseClone(Type t, CLRMemberwiseCloneDelegate clone)
        {
            MemberwiseCloneMap[t] = clone;
        }

        public void RegisterCLRCreateDefaultInstance(Type t, CLRCreateDefaultInstanceDelegate create)
        {
            CreateDefaultInstanceMap[t] = create;
        }

        public void RegisterCLRCreateArrayInstance(Type t, CLRCreateArrayInstanceDelegate create)
        {
            CreateArrayInstanceMap[t] = create;
        }

        public void Dispose()
        {
            LoadedTypes.Clear();
            types.Clear();
            typeList.Clear();
            methods.Clear();
            scriptAssemblies.Clear();
        }
    }
}
