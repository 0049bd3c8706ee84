/*
 * Exposes two fields of ClientSystem.CityEditorData to the interpreter: position, a
 * UnityEngine.Vector2, and id, a uint. Each field gets boxed getter and setter delegates plus
 * stack-level copy and assign binders. When the Vector2 value binder in CLRBindings is set,
 * position moves through the stack without boxing; otherwise it is boxed as an object. id is kept
 * inline in the slot's integer Value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ClientSystem_CityEditorData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ClientSystem.CityEditorData);

            field = type.GetField("position", flag);
            app.RegisterCLRFieldGetter(field, get_position_0);
            app.RegisterCLRFieldSetter(field, set_position_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_position_0, AssignFromStack_position_0);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_1);
            app.RegisterCLRFieldSetter(field, set_id_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_id_1, AssignFromStack_id_1);

        }


        static object get_position_0(ref object o)
        {
            // Returning the Vector2 as object boxes a copy, so later changes to the returned value
            // do not reach the field.
            return ((ClientSystem.CityEditorData)o).position;
        }
        static StackObject* CopyToStack_position_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((ClientSystem.CityEditorData)o).position;
            // With the Vector2 binder present, PushValue writes the struct into __ret directly,
            // and this branch advances past the one slot it filled.
            if(CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_position_0(ref object o, object v)
        {
            ((ClientSystem.CityEditorData)o).position = (UnityEngine.Vector2)v;
        }
        static StackObject* AssignFromStack_position_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Vector2 @value = default(UnityEngine.Vector2);
            // The same choice applies on the way in. ParseValue fills @value from the slot when
            // the binder is set. Otherwise the slot is read as a boxed object and unboxed through
            // CheckCLRTypes with the value-type flag.
            if(CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @value, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @value = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            }
            ((ClientSystem.CityEditorData)o).position = @value;
            return ptr_of_this_method;
        }
        static object get_id_1(ref object o)
        {
            // Returns the uint boxed as object.
            return ((ClientSystem.CityEditorData)o).id;
        }
        static StackObject* CopyToStack_id_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((ClientSystem.CityEditorData)o).id;
              // The uint is kept as the slot's 32-bit int. The unchecked cast reinterprets the
              // bits, so 4294967295 is stored as -1 instead of overflowing.
              __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = unchecked((int)result_of_this_method);
            return __ret + 1;
        }
        /// <summary>
        /// Unboxing requires a boxed uint. A boxed int, even of the same value, makes this cast
        /// throw InvalidCastException.
        /// </summary>
        static void set_id_1(ref object o, object v)
        {
            ((ClientSystem.CityEditorData)o).id = (System.UInt32)v;
        }
        static StackObject* AssignFromStack_id_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Casting the int back to uint restores the original bits, so a stored -1 reads as
            // 4294967295; this undoes the cast in CopyToStack_id_1.
            System.UInt32 @value = (uint)ptr_of_this_method->Value;
            ((ClientSystem.CityEditorData)o).id = @value;
            return ptr_of_this_method;
        }
    } // class ClientSystem_CityEditorData_Binding
} // namespace ILRuntime.Runtime.Generated
