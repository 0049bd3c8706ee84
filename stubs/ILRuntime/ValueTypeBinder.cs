// Stand-in for ILRuntime's value-type binders (ILRuntime.Runtime.Enviorment.ValueTypeBinder): a binder
// moves a struct between host code and a stack slot. In this stand-in a struct crosses as one slot that
// holds the boxed value; a binder for a given struct may do it field by field instead.
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    public abstract class ValueTypeBinder
    {
        public CLRType CLRType { get; internal set; }
    }

    public abstract class ValueTypeBinder<T> : ValueTypeBinder where T : struct
    {
        public virtual unsafe void CopyValueTypeToStack(ref T ins, StackObject* ptr, IList<object> mStack)
        {
            ILIntepreter.PushObject(ptr, mStack, ins, true);
        }

        public virtual unsafe void AssignFromStack(ref T ins, StackObject* ptr, IList<object> mStack)
        {
            ins = (T)StackObject.ToObject(ILIntepreter.GetObjectAndResolveReference(ptr), CLRType?.AppDomain, mStack);
        }

        /// <summary>Writes value into the slot ptr (one slot).</summary>
        public unsafe void PushValue(ref T value, ILIntepreter intp, StackObject* ptr, IList<object> mStack)
        {
            CopyValueTypeToStack(ref value, ptr, mStack);
        }

        /// <summary>Reads the value in the slot ptr, then frees the slot if asked.</summary>
        public unsafe void ParseValue(ref T value, ILIntepreter intp, StackObject* ptr, IList<object> mStack, bool shouldFree = true)
        {
            AssignFromStack(ref value, ptr, mStack);
            if (shouldFree)
                intp.Free(ptr);
        }
    }
}
