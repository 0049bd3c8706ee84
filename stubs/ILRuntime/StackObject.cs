// Stand-in for ILRuntime's evaluation-stack slot (ILRuntime.Runtime.Stack.StackObject): the generated
// CLR bindings read their arguments from these slots and write results back into them. A slot holds
// a primitive in Value/ValueLow, or an index into the managed object list (mStack) for objects.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Stack
{
    public enum ObjectTypes
    {
        Null,
        Integer,
        Long,
        Float,
        Double,
        StackObjectReference,
        StaticFieldReference,
        ValueTypeObjectReference,
        ValueTypeDescriptor,
        Object,
        FieldReference,
        ArrayReference,
    }

    public struct StackObject
    {
        public ObjectTypes ObjectType;
        public int Value;
        public int ValueLow;

        public static StackObject Null = new StackObject { ObjectType = ObjectTypes.Null };

        /// <summary>The value a slot holds, as a CLR object (primitives boxed, objects from mStack).</summary>
        public static unsafe object ToObject(StackObject* esp, Enviorment.AppDomain appdomain, IList<object> mStack)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Integer:
                    return esp->Value;
                case ObjectTypes.Long:
                    return *(long*)&esp->Value;
                case ObjectTypes.Float:
                    return *(float*)&esp->Value;
                case ObjectTypes.Double:
                    return *(double*)&esp->Value;
                case ObjectTypes.Object:
                    return mStack[esp->Value];
                case ObjectTypes.StackObjectReference:
                    return ToObject(ILIntepreter.ResolveReference(esp), appdomain, mStack);
                case ObjectTypes.FieldReference:
                    {
                        var owner = mStack[esp->Value];
                        if (owner is ILTypeInstance ins)
                            return ins[esp->ValueLow];
                        var type = appdomain.GetType(owner.GetType()) as CLRType;
                        return type.GetFieldValue(esp->ValueLow, owner);
                    }
                case ObjectTypes.StaticFieldReference:
                    {
                        var type = appdomain.GetType(esp->Value);
                        if (type is ILType il)
                            return il.StaticInstance[esp->ValueLow];
                        return ((CLRType)type).GetFieldValue(esp->ValueLow, null);
                    }
                case ObjectTypes.ArrayReference:
                    return ((Array)mStack[esp->Value]).GetValue(esp->ValueLow);
                case ObjectTypes.Null:
                    return null;
                default:
                    throw new NotSupportedException("stack slot of kind " + esp->ObjectType);
            }
        }
    }
}
