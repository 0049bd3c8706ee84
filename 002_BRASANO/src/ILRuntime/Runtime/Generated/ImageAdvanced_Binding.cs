/*
 * Lets interpreted scripts read and write ImageAdvanced.IsGray directly. Register looks up the
 * property's compiler-named accessors, get_IsGray and set_IsGray, and binds each to a stack
 * handler. It also registers an array factory. The handlers pass the bool through the interpreter
 * stack as an integer, 1 or 0.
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
    unsafe class ImageAdvanced_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::ImageAdvanced);

            args = new Type[]{};
            // Properties are bound through their accessor methods, so the lookup uses the
            // get_/set_ names with the accessors' exact signatures.
            method = type.GetMethod("get_IsGray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsGray_0);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsGray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsGray_1);

            // Lets interpreted code create ImageAdvanced[] natively; each element starts as null.
            app.RegisterCLRCreateArrayInstance(type, s => new global::ImageAdvanced[s]);


        }

        static StackObject* get_IsGray_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The getter takes only the instance slot, and the result overwrites it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            //ImageAdvanced instance_of_this_method
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::ImageAdvanced instance_of_this_method = (global::ImageAdvanced)typeof(global::ImageAdvanced).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsGray;

            __ret->ObjectType = ObjectTypes.Integer;
            // The interpreter stack holds bools as integers, so true is stored as 1 and false as
            // 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            // The net effect is one slot popped and one pushed.
            return __ret + 1;
        }

        static StackObject* set_IsGray_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The setter takes two slots: the instance at esp-2 and the new value at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            //System.Boolean @value
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool sits inline in the slot's Value, so it is read without an object lookup or
            // Free. Only exactly 1 becomes true, so a stored 2 would read as false.
            System.Boolean @value = ptr_of_this_method->Value == 1;

            //ImageAdvanced instance_of_this_method
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is beneath the value.
            global::ImageAdvanced instance_of_this_method = (global::ImageAdvanced)typeof(global::ImageAdvanced).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsGray = value;

            // Both slots are popped and nothing is pushed, since a setter returns void.
            return __ret;
        }



    }
}
