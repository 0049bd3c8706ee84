/*
 * Lets interpreted script code create a C2MGuildReturnDefend message and set its DefendId and
 * DefendType properties by calling host-side routines directly instead of going through
 * reflection. Register looks up each setter and the parameterless constructor by exact signature
 * and maps each one to a static routine. When script code calls one of those members, the
 * interpreter jumps to the matching routine instead. Each routine reads its arguments from the
 * interpreter's evaluation stack, performs the real CLR call, and returns the new top of the
 * stack.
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
    unsafe partial class Game_Protobuf_Types_C2MGuildReturnDefend_Binding
    {
        /// <summary>
        /// Call this once on the interpreter's AppDomain before script code uses these members; a
        /// call made before registration does not reach these routines.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on the message type itself, and
            // Instance is what lets the property setters be found.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildReturnDefend);
            // Passing an exact parameter type array picks the setter with that one signature; args
            // is rebuilt before every lookup.
            args = new Type[] { typeof(System.UInt32) };
            method = type.GetMethod("set_DefendId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_DefendId_0);
            args = new Type[] { typeof(System.UInt64) };
            method = type.GetMethod("set_TargetEntityId", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_TargetEntityId_1);
            // The enum is a nested type, so the lookup must use its fully qualified nested name to
            // match the setter's parameter.
            args = new Type[] { typeof(global::Game.Protobuf.Types.C2MGuildReturnDefend.Types.DefendType) };
            method = type.GetMethod("set_DefendType", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_DefendType_2);

            // An empty type array selects the parameterless constructor.
            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// An instance setter sees two slots below __esp: the message object at __esp-2 and the new
        /// value at __esp-1.
        /// </summary>
        static StackObject* set_DefendId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The setter returns void, so the result pointer is the lowest consumed slot; both
            // slots are popped and nothing is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A primitive uint sits in the slot's int Value field and is reinterpreted, so a
            // stored -1 reads back as 4294967295.
            System.UInt32 @value = (System.UInt32)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildReturnDefend instance_of_this_method = (Game.Protobuf.Types.C2MGuildReturnDefend)typeof(Game.Protobuf.Types.C2MGuildReturnDefend).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // The instance slot holds a reference kept in __mStack, so it is freed after the
            // object has been read out.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DefendId = value;

            return __ret;
        }

        /// <summary>
        /// Uses the same two-slot layout as set_DefendId_0, but the enum argument is read as an
        /// object rather than from the raw Value field.
        /// </summary>
        static StackObject* set_DefendType_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject builds an object from the slot, and CheckCLRTypes with the IsEnum and
            // IsValueType flags converts it to the enum type before the cast.
            Game.Protobuf.Types.C2MGuildReturnDefend.Types.DefendType @value = (global::Game.Protobuf.Types.C2MGuildReturnDefend.Types.DefendType)typeof(global::Game.Protobuf.Types.C2MGuildReturnDefend.Types.DefendType).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // The argument slot is freed before the instance slot is read, so both consumed slots
            // are released.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildReturnDefend instance_of_this_method = (Game.Protobuf.Types.C2MGuildReturnDefend)typeof(Game.Protobuf.Types.C2MGuildReturnDefend).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DefendType = @value;

            return __ret;
        }


        /// <summary>
        /// Takes no arguments, so it consumes no slots and leaves one object slot holding the new
        /// message.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // No slots are consumed, so the result goes where __esp already points.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildReturnDefend();
            // PushObject stores the reference in __mStack and returns the pointer just past the
            // pushed slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
