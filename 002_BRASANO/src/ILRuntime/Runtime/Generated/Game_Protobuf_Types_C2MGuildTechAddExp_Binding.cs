/*
 * Lets interpreted script code create a C2MGuildTechAddExp message and set its UseType enum and
 * TechId fields through direct host routines. Register finds each setter and the parameterless
 * constructor by exact parameter types and links them to the routines below. Each setter routine
 * takes the value from __esp-1 and the message from __esp-2, assigns the property, and returns
 * __esp-2. The enum value and the message reference both pass through ToObject and CheckCLRTypes,
 * while the uint is read from the slot's raw Value field.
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
    unsafe class Game_Protobuf_Types_C2MGuildTechAddExp_Binding
    {
        /// <summary>
        /// Run on the AppDomain before script code calls these members; until then the routines
        /// below are not used.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildTechAddExp);
            // UseType is a nested enum type, so the lookup names it in full to match the setter's
            // parameter.
            args = new Type[] { typeof(global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType) };
            method = type.GetMethod("set_UseType", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_UseType_0);
            // TechId is matched with a uint parameter.
            args = new Type[] { typeof(System.UInt32) };
            method = type.GetMethod("set_TechId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_TechId_1);

            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Two slots are consumed: the message at __esp-2 and the enum value at __esp-1; nothing is
        /// pushed because the setter returns void.
        /// </summary>
        static StackObject* set_UseType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The enum is read as an object and converted by CheckCLRTypes using the IsEnum and
            // IsValueType flags before the cast.
            Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType @value = (global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType)typeof(global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // The value slot is freed before the instance is read, so both consumed slots are
            // released.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The message reference comes from __mStack and is converted to the message type
            // before the cast.
            Game.Protobuf.Types.C2MGuildTechAddExp instance_of_this_method = (Game.Protobuf.Types.C2MGuildTechAddExp)typeof(Game.Protobuf.Types.C2MGuildTechAddExp).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UseType = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_UseType_0, with a uint on top.
        /// </summary>
        static StackObject* set_TechId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The uint is reinterpreted from the int Value field; for example, -3 becomes
            // 4294967293.
            System.UInt32 @value = (System.UInt32)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildTechAddExp instance_of_this_method = (Game.Protobuf.Types.C2MGuildTechAddExp)typeof(Game.Protobuf.Types.C2MGuildTechAddExp).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // Frees the instance slot, which carries a reference in __mStack.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.TechId = value;

            return __ret;
        }

        /// <summary>
        /// Takes no arguments and leaves the new message as the single pushed slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildTechAddExp();
            // PushObject stores the reference in __mStack and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
