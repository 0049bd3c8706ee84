/*
 * Redirects M2CGuildRallyStatusUpdate's RallyId and RallyState getters for ILRuntime-interpreted
 * code. get_RallyState_1 replaces the receiver on the interpreter stack with the state value,
 * stored inline as an Integer. For example, a stack holding [msg] becomes [Integer: RallyState].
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
    unsafe partial class Game_Protobuf_Types_M2CGuildRallyStatusUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_RallyState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyState_1);
        }

        /// <summary>
        /// Consumes one slot (the receiver) and produces one slot (the result), so the stack depth
        /// is unchanged.
        /// </summary>
        static StackObject* get_RallyState_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate)typeof(global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // RallyState is assigned to the int Value field without a cast, so its type converts
            // implicitly to int.
            var result_of_this_method = instance_of_this_method.RallyState;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret tells the interpreter that the result is now the top of the
            // stack.
            return __ret + 1;
        }



    }
}
