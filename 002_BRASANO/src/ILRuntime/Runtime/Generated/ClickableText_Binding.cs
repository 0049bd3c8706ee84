/*
 * Routes script calls to two ClickableText members. GetClickTagString is static, takes a string,
 * and its result is pushed back for the script. SetTextAndOnClickCallBack is an instance method
 * that takes a string and an Action<string> callback. Both handlers pull arguments off the
 * interpreter stack from last to first and free each reference slot. They call the real member and
 * reset the stack top to where the arguments began.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ClickableText_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            Type[] args;
            Type type = typeof(global::ClickableText);
            args = new Type[]{typeof(System.String)};
            app.RegisterCLRMethodRedirection(type.GetMethod("GetClickTagString", flag, null, args, null), GetClickTagString_0);

            args = new Type[]{typeof(System.String), typeof(System.Action<System.String>)};
            app.RegisterCLRMethodRedirection(type.GetMethod("SetTextAndOnClickCallBack", flag, null, args, null), SetTextAndOnClickCallBack_1);

        }


        static StackObject* GetClickTagString_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A static method has no instance slot, so its single argument at __esp-1 is also the
            // slot the result overwrites.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @originalText = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // originalText is passed on exactly as read, so a null string from the script reaches
            // GetClickTagString as null.
            var result_of_this_method = global::ClickableText.GetClickTagString(@originalText);

            // PushObject writes the result into __ret and returns the slot after it as the new
            // stack top, so the one argument slot is replaced by the result.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* SetTextAndOnClickCallBack_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are in use: the instance at __esp-3, originalText at __esp-2 and
            // onClickTagCallBack at __esp-1. Returning __esp-3 discards all three, since the
            // method returns nothing.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Converted with the delegate flag so a delegate held by the interpreter can become
            // Action<string>.
            System.Action<System.String> @onClickTagCallBack = (System.Action<System.String>)typeof(System.Action<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @originalText = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            global::ClickableText instance_of_this_method = (global::ClickableText)typeof(global::ClickableText).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetTextAndOnClickCallBack(@originalText, @onClickTagCallBack);
            return __ret;
        }


    } // class ClickableText_Binding
} // namespace ILRuntime.Runtime.Generated
