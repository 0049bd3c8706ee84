/*
 * Exposes the ScreenPosition field of Lean.Touch.LeanFinger to interpreted scripts. Register adds
 * a boxed getter and setter and stack-level copy and assign handlers. The field is a
 * UnityEngine.Vector2 value type, so the stack handlers first check for a registered Vector2
 * binder. When one is present, the value is moved as inline stack data instead of as a boxed
 * object.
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
    unsafe class Lean_Touch_LeanFinger_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::Lean.Touch.LeanFinger);

            // Registering the same FieldInfo with both kinds of accessor allows object-based
            // access as well as direct stack access.
            field = type.GetField("ScreenPosition", flag);
            app.RegisterCLRFieldGetter(field, get_ScreenPosition_0);
            app.RegisterCLRFieldSetter(field, set_ScreenPosition_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_ScreenPosition_0, AssignFromStack_ScreenPosition_0);


        }



        static object get_ScreenPosition_0(ref object o)
        {
            // Reading the struct field and returning it as object boxes a copy, so changing the
            // result leaves the finger unchanged.
            return ((global::Lean.Touch.LeanFinger)o).ScreenPosition;
        }
        static StackObject* CopyToStack_ScreenPosition_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Lean.Touch.LeanFinger)o).ScreenPosition;
            // When a Vector2 value binder is registered, the vector is written straight into the
            // stack slot instead of being boxed.
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                // The binder fills __ret in place, so the next free slot is __ret + 1.
                return __ret + 1;
            } else {
                // Without a binder the Vector2 is boxed and pushed as an object.
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            }
        }

        static void set_ScreenPosition_0(ref object o, object v)
        {
            ((global::Lean.Touch.LeanFinger)o).ScreenPosition = (UnityEngine.Vector2)v;
        }
        static StackObject* AssignFromStack_ScreenPosition_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // This default starts at zero and is overwritten by either branch below.
            UnityEngine.Vector2 @ScreenPosition = default(UnityEngine.Vector2);
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
            {
#pragma warning disable
                // The binder decodes the vector directly from the stack slot into @ScreenPosition.
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @ScreenPosition, __intp, ptr_of_this_method, __mStack, true);
#pragma warning restore
            }
            else
            {
                // Without a binder, the boxed object is fetched from the slot, checked and
                // unboxed.
                @ScreenPosition = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack));
            }
            ((global::Lean.Touch.LeanFinger)o).ScreenPosition = @ScreenPosition;
            // The slot pointer is returned unchanged.
            return ptr_of_this_method;
        }



    }
}
