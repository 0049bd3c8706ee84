/*
 * Lets interpreted script code call the two static event-sending methods of SDKLogEvent through
 * direct redirections instead of reflection. Register looks up each overload that takes three
 * strings and hands the interpreter a handler for it. When script code calls one of those methods,
 * the interpreter runs the handler instead. The handler reads the three strings off its evaluation
 * stack, calls the real method and leaves no result behind.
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
    unsafe class SDKLogEvent_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on SDKLogEvent itself, so an
            // inherited method with the same name and signature is not the one bound.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SDKLogEvent);
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.String)};
            // GetMethod matches the exact parameter types, so only an overload taking exactly
            // three strings is bound here.
            method = type.GetMethod("AFSend", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AFSend_0);
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.String)};
            method = type.GetMethod("FBASend", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FBASend_1);


        }

        static StackObject* AFSend_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String contentType
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The three arguments occupy the slots just below __esp, and __ret points at the
            // lowest of them, which holds the first argument; returning it as the new top discards
            // all three.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // Arguments are read from the last to the first: esp minus 1 holds the third parameter
            // and esp minus 3 holds the first. Each slot's reference in __mStack is freed once its
            // value has been taken.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @contentType = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String eventName = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String eventValue = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // The strings are passed back in declaration order. The method returns nothing, so
            // __ret is returned without writing to it, and the stack shrinks by three slots.
            global::SDKLogEvent.AFSend(eventValue, eventName, contentType);

            return __ret;
        }

        /// <summary>
        /// Uses the same layout as AFSend_0: three string slots are read from the top down and then
        /// passed to FBASend in declaration order.
        /// </summary>
        static StackObject* FBASend_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String contentType
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @contentType = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String eventName = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String eventValue = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            global::SDKLogEvent.FBASend(eventValue, eventName, contentType);

            return __ret;
        }



    }
}
