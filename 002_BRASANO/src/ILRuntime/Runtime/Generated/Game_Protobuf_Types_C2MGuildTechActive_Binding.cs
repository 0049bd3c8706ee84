/*
 * Lets interpreted script code create a C2MGuildTechActive message and set its TechId through
 * direct host routines. Register links the uint setter and the parameterless constructor to the
 * routines below. The setter routine reads the value and the message from the two top slots and
 * pops both.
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
    unsafe class Game_Protobuf_Types_C2MGuildTechActive_Binding
    {
        /// <summary>
        /// Must run once on the AppDomain before script code touches these members.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildTechActive);
            args = new Type[] { typeof(System.UInt32) };
            // The lookup needs a setter with exactly one uint parameter.
            method = type.GetMethod("set_TechId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_TechId_0);

            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// The value is at __esp-1 and the message at __esp-2; returning __esp-2 pops both slots.
        /// </summary>
        static StackObject* set_TechId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reinterprets the int Value field as uint, so a stored -1 becomes 4294967295.
            System.UInt32 @value = (System.UInt32)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildTechActive instance_of_this_method = (Game.Protobuf.Types.C2MGuildTechActive)typeof(Game.Protobuf.Types.C2MGuildTechActive).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // Frees the instance slot because it holds a reference in __mStack.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.TechId = value;

            return __ret;
        }

        /// <summary>
        /// Consumes nothing and pushes the newly constructed message.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildTechActive();
            // Returns the pointer past the pushed slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
