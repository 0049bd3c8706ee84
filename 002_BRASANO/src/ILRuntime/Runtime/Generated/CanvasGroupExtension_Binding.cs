/*
 * Redirects script calls to the two static CanvasGroupExtension helpers, SetEnable and
 * SetActiveWithAlpha, which each take a CanvasGroup and a bool. Register resolves each method by
 * its exact parameter types and maps it to a handler. Each handler pops the two arguments off the
 * interpreter stack and calls the real method. It then leaves the stack top where the arguments
 * began, since neither method returns a value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class CanvasGroupExtension_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            Type[] args;
            Type type = typeof(global::CanvasGroupExtension);
            args = new Type[]{typeof(UnityEngine.CanvasGroup), typeof(System.Boolean)};
            // GetMethod with an explicit Type[] picks only the overload whose parameters are
            // exactly (CanvasGroup, bool), so a same-named overload with other parameters is not
            // matched.
            app.RegisterCLRMethodRedirection(type.GetMethod("SetEnable", flag, null, args, null), SetEnable_0);

            args = new Type[]{typeof(UnityEngine.CanvasGroup), typeof(System.Boolean)};
            app.RegisterCLRMethodRedirection(type.GetMethod("SetActiveWithAlpha", flag, null, args, null), SetActiveWithAlpha_1);

        }


        static StackObject* SetEnable_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __esp points just past the last argument, so isOn sits at __esp-1 and canvasGroup at
            // __esp-2. Returning __esp-2 drops both and pushes nothing for the void result.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The bool lives inline in the slot's Value, so only a stored 1 reads as true, and no
            // Free call is made for it.
            System.Boolean @isOn = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.CanvasGroup canvasGroup = (UnityEngine.CanvasGroup)typeof(UnityEngine.CanvasGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the managed-stack entry the CanvasGroup reference occupied, after it has
            // been copied into a local.
            __intp.Free(ptr_of_this_method);

            global::CanvasGroupExtension.SetEnable(canvasGroup, @isOn);
            return __ret;
        }

        static StackObject* SetActiveWithAlpha_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same stack layout as SetEnable_0: two argument slots, with the return pointer at the
            // lower one.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Boolean @isOn = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.CanvasGroup canvasGroup = (UnityEngine.CanvasGroup)typeof(UnityEngine.CanvasGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            global::CanvasGroupExtension.SetActiveWithAlpha(canvasGroup, @isOn);
            return __ret;
        }


    } // class CanvasGroupExtension_Binding
} // namespace ILRuntime.Runtime.Generated
