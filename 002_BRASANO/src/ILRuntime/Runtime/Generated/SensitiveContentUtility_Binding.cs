/*
 * Exposes two static text checks of SensitiveContentUtility to interpreted code through
 * redirections. Register binds each one-string method by its exact signature. Each handler takes
 * the string from the single slot below __esp, frees that slot, calls the real method and writes
 * the result back into the same slot. The corrected text comes back as a pushed object, and the
 * yes-or-no check comes back as an integer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Runtime.CompilerServices;
namespace ILRuntime.Runtime.Generated
{
    unsafe class SensitiveContentUtility_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SensitiveContentUtility);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("CorrectSensitiveContent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CorrectSensitiveContent_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("IsContainSensitiveContent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsContainSensitiveContent_1);


        }

        /// <summary>
        /// The corrected string replaces the input at esp minus 1, so the stack depth is the same
        /// after the call as before the argument was pushed.
        /// </summary>
        static StackObject* CorrectSensitiveContent_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String text
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @text = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = global::SensitiveContentUtility.CorrectSensitiveContent(@text);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* IsContainSensitiveContent_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String text
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The input slot is freed before the call, so its reference in __mStack no longer
            // needs to be kept alive.
            System.String @text = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = global::SensitiveContentUtility.IsContainSensitiveContent(@text);

            // The bool result is stored as an Integer slot, with 1 for true and 0 for false.
            // Returning __ret + 1 makes that one slot the new stack top, so script code sees a
            // single value in place of the consumed argument.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }



    }
}
