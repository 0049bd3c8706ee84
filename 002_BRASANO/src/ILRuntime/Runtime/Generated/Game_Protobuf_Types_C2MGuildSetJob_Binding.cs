/*
 * Lets interpreted script code create C2MGuildSetJob messages and set their PlayerID and Job
 * fields through direct host routines. Register matches each setter and the parameterless
 * constructor by exact parameter types and links them to the routines below. Each setter routine
 * reads the value from __esp-1 and the message from __esp-2, assigns the property, and returns
 * __esp-2, so both slots are popped.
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
    unsafe class Game_Protobuf_Types_C2MGuildSetJob_Binding
    {
        /// <summary>
        /// Must be called on the AppDomain before script code uses these members, or the calls do
        /// not reach these routines.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.C2MGuildSetJob);
            // set_PlayerID takes a uint and set_Job an int; each args array has to match that
            // parameter type exactly.
            args = new Type[] { typeof(System.UInt32) };
            method = type.GetMethod("set_PlayerID", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_PlayerID_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("set_Job", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Job_1);

            args = new Type[] { };
            method = type.GetConstructor(flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Two slots are consumed: the message below and the uint value on top.
        /// </summary>
        static StackObject* set_PlayerID_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot keeps the number as an int, so the cast reinterprets it; 0xFFFFFFFF read as
            // -1 becomes 4294967295.
            System.UInt32 @value = (System.UInt32)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildSetJob instance_of_this_method = (Game.Protobuf.Types.C2MGuildSetJob)typeof(Game.Protobuf.Types.C2MGuildSetJob).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            // The instance slot holds a reference in __mStack, so it is freed after the object has
            // been read.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayerID = value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_PlayerID_0, with the int Job value on top.
        /// </summary>
        static StackObject* set_Job_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int is stored as is in the slot, so no cast is needed.
            System.Int32 @value = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.C2MGuildSetJob instance_of_this_method = (Game.Protobuf.Types.C2MGuildSetJob)typeof(Game.Protobuf.Types.C2MGuildSetJob).CheckCLRTypes((ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Job = value;

            return __ret;
        }

        /// <summary>
        /// No arguments are consumed; the new message is pushed as the only result.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new Game.Protobuf.Types.C2MGuildSetJob();
            // The returned pointer is one past the pushed slot and becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
