// Stand-in for ILRuntime's method handles (ILRuntime.CLR.Method): IMethod, CLRMethod for host methods
// and ILMethod for methods of the loaded script assembly, both over a System.Reflection.MethodBase.
using System.Reflection;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.CLR.Method
{
    public interface IMethod
    {
        string Name { get; }
        int ParameterCount { get; }
        bool IsStatic { get; }
        bool HasThis { get; }
        IType DeclearingType { get; }
        MethodBase Info { get; }
    }

    public abstract class MethodBaseHandle : IMethod
    {
        protected MethodBaseHandle(MethodBase info, IType declaringType)
        {
            Info = info;
            DeclearingType = declaringType;
        }

        public MethodBase Info { get; }
        public IType DeclearingType { get; }
        public string Name => Info.Name;
        public int ParameterCount => Info.GetParameters().Length;
        public bool IsStatic => Info.IsStatic;
        /// <summary>
        /// Here a constructor counts as having this, since a ConstructorInfo is not static.
        /// ILRuntime's CLRMethod reports HasThis false for a constructor.
        /// </summary>
        public bool HasThis => !Info.IsStatic;

        public override string ToString() => DeclearingType.FullName + "." + Name;
    }

    public class CLRMethod : MethodBaseHandle
    {
        public CLRMethod(MethodBase info, IType declaringType) : base(info, declaringType)
        {
        }
    }

    public class ILMethod : MethodBaseHandle
    {
        public ILMethod(MethodBase info, IType declaringType) : base(info, declaringType)
        {
        }
    }
}
