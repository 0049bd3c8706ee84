// Stand-in for ILRuntime's interpreter (ILRuntime.Runtime.Intepreter.ILIntepreter). This stand-in runs
// no IL (script assemblies are loaded with .NET reflection, see AppDomain); the interpreter only keeps
// the stack helpers that the generated CLR bindings call, working on StackObject slots.
using System;
using System.Collections.Generic;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Intepreter
{
    public unsafe class ILIntepreter
    {
        public ILIntepreter(Enviorment.AppDomain domain)
        {
            AppDomain = domain;
        }

        public Enviorment.AppDomain AppDomain { get; }

        public static StackObject* Minus(StackObject* a, int b)
        {
            return a - b;
        }

        /// <summary>Writes obj into the slot esp (primitives in place, the rest into mStack) and returns the next slot.</summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            switch (obj)
            {
                case null:
                    *esp = StackObject.Null;
                    break;
                case int i:
                    esp->ObjectType = ObjectTypes.Integer;
                    esp->Value = i;
                    break;
                case bool b:
                    esp->ObjectType = ObjectTypes.Integer;
                    esp->Value = b ? 1 : 0;
                    break;
                case long l:
                    esp->ObjectType = ObjectTypes.Long;
                    *(long*)&esp->Value = l;
                    break;
                case float f:
                    esp->ObjectType = ObjectTypes.Float;
                    *(float*)&esp->Value = f;
                    break;
                case double d:
                    esp->ObjectType = ObjectTypes.Double;
                    *(double*)&esp->Value = d;
                    break;
                default:
                    if (!isBox && obj is Enum)
                    {
                        esp->ObjectType = ObjectTypes.Integer;
                        esp->Value = Convert.ToInt32(obj);
                        break;
                    }
                    esp->ObjectType = ObjectTypes.Object;
                    esp->Value = mStack.Count;
                    mStack.Add(obj);
                    break;
            }
            return esp + 1;
        }

        /// <summary>The slot a StackObjectReference points at (its address is kept in Value/ValueLow).</summary>
        public static StackObject* ResolveReference(StackObject* esp)
        {
            return (StackObject*)*(long*)&esp->Value;
        }

        public static StackObject* GetObjectAndResolveReference(StackObject* esp)
        {
            return esp->ObjectType == ObjectTypes.StackObjectReference ? ResolveReference(esp) : esp;
        }

        /// <summary>Writes a boxed value into the referenced slot dst.</summary>
        public static void UnboxObject(StackObject* dst, object obj, IList<object> mStack, Enviorment.AppDomain domain = null)
        {
            if (dst->ObjectType == ObjectTypes.Object && dst->Value >= 0 && dst->Value < mStack.Count)
                mStack[dst->Value] = obj;
            else
                PushObject(dst, mStack, obj);
        }

        public object RetriveObject(StackObject* esp, IList<object> mStack)
        {
            return StackObject.ToObject(GetObjectAndResolveReference(esp), AppDomain, mStack);
        }

        public int RetriveInt32(StackObject* esp, IList<object> mStack)
        {
            return Convert.ToInt32(RetriveObject(esp, mStack));
        }

        /// <summary>Frees a slot once its argument has been read: it holds nothing afterwards.</summary>
        public void Free(StackObject* esp)
        {
            esp->ObjectType = ObjectTypes.Null;
        }

        public void FreeStackValueType(StackObject* esp)
        {
            if (esp->ObjectType == ObjectTypes.ValueTypeObjectReference)
                esp->ObjectType = ObjectTypes.Null;
        }
    }
}
