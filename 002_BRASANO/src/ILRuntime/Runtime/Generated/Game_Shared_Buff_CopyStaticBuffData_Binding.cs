/*
 * Exposes the UId, BuffId, EndTime and StackCount fields of CopyStaticBuffData to interpreted
 * script code. For each field, Register installs boxed get and set delegates plus a pair that
 * copies the value directly between the field and a stack slot. UId, BuffId and StackCount are
 * uints and travel as raw integers in the slot's Value. EndTime is a DateTime and travels as an
 * object through __mStack. Every setter stores the instance back through its ref parameter.
 * Register also installs a memberwise-clone hook and a default-instance factory. WriteBackInstance
 * writes a modified instance back to the location a stack slot refers to.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Shared_Buff_CopyStaticBuffData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::Game.Shared.Buff.CopyStaticBuffData);

            // The field name must match a field that CopyStaticBuffData declares itself. With
            // DeclaredOnly, GetField does not look at inherited fields.
            field = type.GetField("UId", flag);
            app.RegisterCLRFieldGetter(field, get_UId_0);
            app.RegisterCLRFieldSetter(field, set_UId_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_UId_0, AssignFromStack_UId_0);
            field = type.GetField("BuffId", flag);
            app.RegisterCLRFieldGetter(field, get_BuffId_1);
            app.RegisterCLRFieldSetter(field, set_BuffId_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuffId_1, AssignFromStack_BuffId_1);
            field = type.GetField("EndTime", flag);
            app.RegisterCLRFieldGetter(field, get_EndTime_2);
            app.RegisterCLRFieldSetter(field, set_EndTime_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_EndTime_2, AssignFromStack_EndTime_2);
            field = type.GetField("StackCount", flag);
            app.RegisterCLRFieldGetter(field, get_StackCount_3);
            app.RegisterCLRFieldSetter(field, set_StackCount_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_StackCount_3, AssignFromStack_StackCount_3);

            // Registers PerformMemberwiseClone so the runtime can copy an instance without calling
            // MemberwiseClone through reflection.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // The runtime uses this factory instead of reflection when it needs a new default
            // CopyStaticBuffData.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::Game.Shared.Buff.CopyStaticBuffData());
        }

        /// <summary>
        /// Writes a possibly changed copy of the instance back to where the slot points: a plain
        /// object slot, a field of a script or CLR object, a static field, or an array element.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method)
        {
            // Follows reference slots until it reaches the one that names the real storage
            // location.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the owner in __mStack and ValueLow gives the field index. Script
                // objects are written by index; CLR objects are written through their CLRType.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Value is a type id. Script types write into their StaticInstance, and CLR types
                // set the static field by index.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILType)
                        {
                            ((ILTypeInstance)((ILType)t).StaticInstance)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // Value indexes the array in __mStack and ValueLow is the element index.
                 case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::Game.Shared.Buff.CopyStaticBuffData[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    // A slot of any other kind matches no case, and nothing is written.
                    break;
            }
        }


        static object get_UId_0(ref object o)
        {
            return ((global::Game.Shared.Buff.CopyStaticBuffData)o).UId;
        }

        static StackObject* CopyToStack_UId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.CopyStaticBuffData)o).UId;
            // A uint is stored in the slot as Integer by reinterpreting its bits. For example, UId
            // 4294967295 is stored as -1.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // The value lives in the slot itself, so the next free slot is __ret + 1.
            return __ret + 1;
        }

        static void set_UId_0(ref object o, object v)
        {
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            // v must be a boxed uint exactly. For example, a boxed int makes this unbox throw
            // InvalidCastException.
            instance_of_this_method.UId = (System.UInt32)v;
            // If the type is a value type, the cast made a copy, so assigning back through ref o
            // is what keeps the change.
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_UId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The (uint) cast undoes CopyToStack's bit reinterpretation, so a stored -1 becomes
            // 4294967295 again.
            System.UInt32 @UId = (uint)ptr_of_this_method->Value;
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            instance_of_this_method.UId = @UId;
            o = instance_of_this_method;
            // Returns the slot pointer unchanged and does not free the slot.
            return ptr_of_this_method;
        }

        static object get_BuffId_1(ref object o)
        {
            return ((global::Game.Shared.Buff.CopyStaticBuffData)o).BuffId;
        }

        static StackObject* CopyToStack_BuffId_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.CopyStaticBuffData)o).BuffId;
            __ret->ObjectType = ObjectTypes.Integer;
            // BuffId uses the same bit-preserving int encoding as UId.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_BuffId_1(ref object o, object v)
        {
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            instance_of_this_method.BuffId = (System.UInt32)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_BuffId_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.UInt32 @BuffId = (uint)ptr_of_this_method->Value;
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            instance_of_this_method.BuffId = @BuffId;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_EndTime_2(ref object o)
        {
            return ((global::Game.Shared.Buff.CopyStaticBuffData)o).EndTime;
        }

        static StackObject* CopyToStack_EndTime_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.CopyStaticBuffData)o).EndTime;
            // A DateTime is not written into Value the way the uints are. PushObject places it in
            // __mStack and returns the next slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_EndTime_2(ref object o, object v)
        {
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            // v must hold a boxed DateTime. A null v throws NullReferenceException.
            instance_of_this_method.EndTime = (System.DateTime)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_EndTime_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsValueType flag tells CheckCLRTypes to convert the object stored for the slot
            // into a DateTime.
            System.DateTime @EndTime = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            instance_of_this_method.EndTime = @EndTime;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_StackCount_3(ref object o)
        {
            return ((global::Game.Shared.Buff.CopyStaticBuffData)o).StackCount;
        }

        static StackObject* CopyToStack_StackCount_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.CopyStaticBuffData)o).StackCount;
            __ret->ObjectType = ObjectTypes.Integer;
            // A stack count of 3, for example, is stored as Integer 3. Values above int.MaxValue
            // are stored as negative numbers and are restored by the (uint) cast in
            // AssignFromStack_StackCount_3.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_StackCount_3(ref object o, object v)
        {
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            // Same exact-uint unbox rule as the UId and BuffId setters.
            instance_of_this_method.StackCount = (System.UInt32)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_StackCount_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Read raw from Value, as for UId.
            System.UInt32 @StackCount = (uint)ptr_of_this_method->Value;
            global::Game.Shared.Buff.CopyStaticBuffData instance_of_this_method = (global::Game.Shared.Buff.CopyStaticBuffData)o;
            instance_of_this_method.StackCount = @StackCount;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        /// <summary>
        /// If CopyStaticBuffData is a value type, the cast unboxes a copy and returning it boxes
        /// that copy again, so the result is a separate object from o. If it is a class, the same
        /// reference comes back.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return (global::Game.Shared.Buff.CopyStaticBuffData)o;
        }



    }
}
