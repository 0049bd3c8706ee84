/*
 * Lets interpreted script call the static UniClipboard.SetText(string) directly instead of through
 * reflection. Register finds the method by its single string parameter and points the AppDomain at
 * SetText_0, which takes the string off the interpreter stack and passes it on.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UniClipboard_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::UniClipboard);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetText_0);
        }


        /// <summary>
        /// SetText is static, so there is no instance slot; the only slot is the string at __esp -
        /// 1.
        /// </summary>
        static StackObject* SetText_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // SetText returns nothing, so returning __ret = __esp - 1 pops the argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is an object, so it is fetched from the managed list and its slot is freed
            // after the read.
            System.String @text = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            global::UniClipboard.SetText(@text);
            return __ret;
        }



    }
}
