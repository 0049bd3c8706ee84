/*
 * Lets interpreted script code create C2MGuildSetDesignation messages and set their PlayerID and
 * Designation fields through direct host routines. Register finds each setter and the
 * parameterless constructor by exact signature and links them to the routines below. Each setter
 * routine reads two stack slots, the message object and the new value, assigns the property, and
 * pops both slots. Only the message reference passes through __mStack; the numeric values are read
 * from the slots directly.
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
    unsafe class Game_Protobuf_Types_C2MGuildSetDesignation_Binding
    {
        /// <summary>
        /// Run once per AppDomain before script code uses these members, so the interpreter takes
        /// these routines instead of reflection.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildSetDesignation);
            // PlayerID is looked up with a uint parameter and Designation with an int parameter; a
            // lookup with the wrong type would not match the declared setter.
            args = new Type[] { typeof(System.UInt32) };
            method = type.GetMethod("set_PlayerID", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_PlayerID_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("set_Designation", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Designation_1);

            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// The value is at __esp-1 and the message at __esp-2; returning __esp-2 pops both slots
        /// and pushes nothing.
        /// </summary>
        static StackObject* set_PlayerID_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The uint is stored in the int Value field and reinterpreted, so a stored -2 reads as
            // 4294967294.
            System.UInt32 @value = (System.UInt32)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The message reference is taken from __mStack via ToObject and converted by
            // CheckCLRTypes before the cast.
            Game.Protobuf.Types.C2MGuildSetDesignation instance_of_this_method = (Game.Protobuf.Types.C2MGuildSetDesignation)typeof(Game.Protobuf.Types.C2MGuildSetDesignation).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayerID = value;

            return __ret;
        }

        /// <summary>
        /// Same layout as set_PlayerID_0, but the value is an int.
        /// </summary>
        static StackObject* set_Designation_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int value is taken straight from the slot without conversion.
            System.Int32 @value = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildSetDesignation instance_of_this_method = (Game.Protobuf.Types.C2MGuildSetDesignation)typeof(Game.Protobuf.Types.C2MGuildSetDesignation).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // Only the instance slot is freed here, because it carries a reference in __mStack.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Designation = value;

            return __ret;
        }

        /// <summary>
        /// Consumes no slots and leaves the new message in one pushed slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildSetDesignation();
            // PushObject keeps the reference in __mStack and returns the slot after it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
