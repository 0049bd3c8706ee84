// Stand-in for ILRuntime's ILTypeInstance (ILRuntime.Runtime.Intepreter): an object of a script type
// as the host sees it. Here it wraps the real object that reflection created; its fields are reached
// by the index the interpreter's stack slots use.
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.Runtime.Intepreter
{
    public class ILTypeInstance
    {
        public ILTypeInstance(ILType type, object instance)
        {
            Type = type;
            CLRInstance = instance;
        }

        public ILType Type { get; }

        /// <summary>The object itself (null for the static fields of Type).</summary>
        public object CLRInstance { get; }

        public object this[int index]
        {
            get { return Type.Fields[index].GetValue(CLRInstance); }
            set { Type.Fields[index].SetValue(CLRInstance, value); }
        }

        public override string ToString()
        {
            return CLRInstance != null ? CLRInstance.ToString() : Type.FullName;
        }
    }
}
