/*
 * Exposes the static Fingers list of Lean.Touch.LeanTouch to interpreted scripts. Register adds a
 * boxed getter and setter and stack-level copy and assign handlers for the field. Because the
 * field is static, every accessor ignores the o argument and reads or writes the shared list
 * directly.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Lean_Touch_LeanTouch_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::Lean.Touch.LeanTouch);

            // The flags include Static, so GetField can find this static field.
            field = type.GetField("Fingers", flag);
            app.RegisterCLRFieldGetter(field, get_Fingers_0);
            app.RegisterCLRFieldSetter(field, set_Fingers_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Fingers_0, AssignFromStack_Fingers_0);


        }



        static object get_Fingers_0(ref object o)
        {
            // The o argument is ignored; the static list is returned whatever instance is passed.
            return global::Lean.Touch.LeanTouch.Fingers;
        }
        static StackObject* CopyToStack_Fingers_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = global::Lean.Touch.LeanTouch.Fingers;
            // Pushes the list reference into __ret and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Fingers_0(ref object o, object v)
        {
            // This replaces the shared list for all callers; a value of another type throws
            // InvalidCastException.
            global::Lean.Touch.LeanTouch.Fingers = (System.Collections.Generic.List<global::Lean.Touch.LeanFinger>)v;
        }
        static StackObject* AssignFromStack_Fingers_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // Reads the object from the slot, checks it against the list type and stores it in the
            // static field.
            global::Lean.Touch.LeanTouch.Fingers = (System.Collections.Generic.List<Lean.Touch.LeanFinger>)typeof(System.Collections.Generic.List<global::Lean.Touch.LeanFinger>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot pointer is returned unchanged.
            return ptr_of_this_method;
        }



    }
}
