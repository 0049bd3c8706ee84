/*
 * Registers native redirections so interpreted code can read the Result and PvpData properties of
 * the M2CPVPResult message. Register must be called on the AppDomain before those getters are
 * used. It finds each getter by name with no parameters and links it to a handler. Both handlers
 * take the message from the top stack slot, free that slot and push the property value back into
 * it through PushObject.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CPVPResult_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // With DeclaredOnly, only public getters declared on M2CPVPResult itself are found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CPVPResult);
            args = new Type[]{};
            method = type.GetMethod("get_Result", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Result_0);

            args = new Type[]{};
            method = type.GetMethod("get_PvpData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PvpData_1);
        }


        private static unsafe StackObject* get_Result_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result reuses the argument's slot at esp minus one, so the stack is one entry
            // high both before and after the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPResult instance_of_this_method = (Game.Protobuf.Types.M2CPVPResult)typeof(Game.Protobuf.Types.M2CPVPResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Result;

            // Unlike the Integer getters in the other bindings, Result is not encoded inline.
            // PushObject writes it into the return slot and returns the next free one.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_PvpData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPResult instance_of_this_method = (Game.Protobuf.Types.M2CPVPResult)typeof(Game.Protobuf.Types.M2CPVPResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PvpData;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
