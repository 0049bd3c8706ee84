/*
 * Gives interpreted script code reflection-free access to the AttrType, IsRate and AddValue fields
 * of BuffCommandData. Register looks up each field by name and installs boxed getter and setter
 * delegates for it. AttrType and IsRate also get a pair of delegates that copy the value straight
 * between the field and an interpreter stack slot; AddValue gets only the getter and setter. Every
 * setter casts the boxed instance, assigns the field and stores the instance back through its ref
 * parameter. A default-instance factory is registered as well. WriteBackInstance stores a modified
 * instance back into whatever location a stack slot refers to.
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
    unsafe partial class Game_Shared_Buff_BuffCommandData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // NonPublic and Static are included so GetField finds the field whatever its
            // visibility. DeclaredOnly leaves out inherited fields.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::Game.Shared.Buff.BuffCommandData);

            field = type.GetField("AttrType", flag);
            app.RegisterCLRFieldGetter(field, get_AttrType_0);
            app.RegisterCLRFieldSetter(field, set_AttrType_0);
            // With this pair the interpreter moves the field value directly between an object and
            // a stack slot, without boxing it through the getter or setter.
            app.RegisterCLRFieldBinding(field, CopyToStack_AttrType_0, AssignFromStack_AttrType_0);
            field = type.GetField("IsRate", flag);
            app.RegisterCLRFieldGetter(field, get_IsRate_1);
            app.RegisterCLRFieldSetter(field, set_IsRate_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_IsRate_1, AssignFromStack_IsRate_1);
            field = type.GetField("AddValue", flag);
            app.RegisterCLRFieldGetter(field, get_AddValue_2);
            app.RegisterCLRFieldSetter(field, set_AddValue_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_AddValue_2, AssignFromStack_AddValue_2);


            // The runtime calls this factory when it needs a new default BuffCommandData, so it
            // does not have to construct one through reflection.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::Game.Shared.Buff.BuffCommandData());
        }

        /// <summary>
        /// Takes an instance that may have been changed as a copy and writes it back to where the
        /// slot points. That place can be a plain object slot, an instance field of a script or CLR
        /// object, a static field, or an array element.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::Game.Shared.Buff.BuffCommandData instance_of_this_method)
        {
            // Follows reference slots down to the slot that names the real storage location, so
            // the switch sees its kind.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the owning object in __mStack and ValueLow is the field index.
                // Script objects are written by index; CLR objects are written through their
                // CLRType.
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
                            // SetFieldValue takes ___obj by ref, so the update still lands when
                            // the owner is itself a boxed value.
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Here Value is a type id and ValueLow is the index of the static field within
                // that type.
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
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::Game.Shared.Buff.BuffCommandData[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    // A slot of any other kind matches no case, and nothing is written.
                    break;
            }
        }


        static object get_AttrType_0(ref object o)
        {
            return ((global::Game.Shared.Buff.BuffCommandData)o).AttrType;
        }

        static StackObject* CopyToStack_AttrType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.BuffCommandData)o).AttrType;
            // PushObject writes the enum value into the __ret slot and returns the slot after it
            // as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_AttrType_0(ref object o, object v)
        {
            global::Game.Shared.Buff.BuffCommandData instance_of_this_method = (global::Game.Shared.Buff.BuffCommandData)o;
            // v is unboxed directly. A null v throws NullReferenceException, and a box of an
            // incompatible type throws InvalidCastException.
            instance_of_this_method.AttrType = (global::Main_TableDefine.AttributeType)v;
            // If BuffCommandData is a value type, the cast above made a copy, so the change is
            // kept only because it is assigned back through ref o.
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_AttrType_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The enum and value-type flags tell CheckCLRTypes to turn the slot's stored value
            // back into an AttributeType.
            global::Main_TableDefine.AttributeType @AttrType = (global::Main_TableDefine.AttributeType)typeof(global::Main_TableDefine.AttributeType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            global::Game.Shared.Buff.BuffCommandData instance_of_this_method = (global::Game.Shared.Buff.BuffCommandData)o;
            instance_of_this_method.AttrType = @AttrType;
            o = instance_of_this_method;
            // Returns the slot pointer unchanged. This method does not free the slot.
            return ptr_of_this_method;
        }

        static object get_IsRate_1(ref object o)
        {
            return ((global::Game.Shared.Buff.BuffCommandData)o).IsRate;
        }

        static StackObject* CopyToStack_IsRate_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.BuffCommandData)o).IsRate;
            __ret->ObjectType = ObjectTypes.Integer;
            // A bool is stored in the slot itself as Integer 1 or 0, not in __mStack, so the next
            // free slot is simply __ret + 1.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static void set_IsRate_1(ref object o, object v)
        {
            global::Game.Shared.Buff.BuffCommandData instance_of_this_method = (global::Game.Shared.Buff.BuffCommandData)o;
            instance_of_this_method.IsRate = (System.Boolean)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_IsRate_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a stored 1 reads as true. This matches the 1/0 encoding that
            // CopyToStack_IsRate_1 writes.
            System.Boolean @IsRate = ptr_of_this_method->Value == 1;
            global::Game.Shared.Buff.BuffCommandData instance_of_this_method = (global::Game.Shared.Buff.BuffCommandData)o;
            instance_of_this_method.IsRate = @IsRate;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_AddValue_2(ref object o)
        {
            // Returns the float boxed as an object.
            return ((global::Game.Shared.Buff.BuffCommandData)o).AddValue;
        }

        static void set_AddValue_2(ref object o, object v)
        {
            global::Game.Shared.Buff.BuffCommandData instance_of_this_method = (global::Game.Shared.Buff.BuffCommandData)o;
            // v must be a boxed float exactly. A boxed double, for example, makes this unbox throw
            // InvalidCastException.
            instance_of_this_method.AddValue = (System.Single)v;
            o = instance_of_this_method;
        }



    }
}
