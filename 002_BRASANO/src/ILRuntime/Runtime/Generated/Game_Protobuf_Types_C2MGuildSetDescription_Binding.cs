/*
 * Lets interpreted script code create a C2MGuildSetDescription message and set its Content string
 * through direct host routines. Register links the string setter and the parameterless constructor
 * to the static routines below. Each routine takes its arguments from the interpreter's stack and
 * calls the real CLR member.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_C2MGuildSetDescription_Binding
    {
        /// <summary>
        /// Must run on the AppDomain before script code calls these members; otherwise the calls do
        /// not use these routines.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildSetDescription);
            // Content takes a string, so the lookup matches only a set_Content overload whose
            // single parameter is string.
            args = new Type[] { typeof(string) };
            method = type.GetMethod("set_Content", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Content_0);

            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// The string argument is at __esp-1 and the message object at __esp-2; __ret at __esp-2
        /// drops both slots because the setter returns nothing.
        /// </summary>
        static StackObject* set_Content_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is a reference, so it is fetched through ToObject from __mStack rather than
            // read from the raw Value field.
            string @value = (string)typeof(string).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // The argument slot is freed once the string has been read, so its reference is not
            // left in __mStack.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // CheckCLRTypes converts the object from the slot to the message type before the cast.
            Game.Protobuf.Types.C2MGuildSetDescription instance_of_this_method = (Game.Protobuf.Types.C2MGuildSetDescription)typeof(Game.Protobuf.Types.C2MGuildSetDescription).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Content = value;

            return __ret;
        }

        /// <summary>
        /// Consumes no slots and pushes one: the newly constructed message.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildSetDescription();
            // Returns the pointer just past the pushed slot, which becomes the caller's new stack
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
