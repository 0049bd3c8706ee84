/*
 * Lets interpreted code read the Rewards property of the reward data message through a registered
 * stub. Register binds the getter's MethodBase to get_Rewards_0, which takes the message from the
 * interpreter stack, reads Rewards, and pushes it back as an object.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CRewardData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CRewardData);
            args = new Type[]{};
            method = type.GetMethod("get_Rewards", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Rewards_0);
        }


        static StackObject* get_Rewards_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot's content is turned into a managed object and passed through CheckCLRTypes
            // before the explicit cast. The cast throws InvalidCastException if the value is of
            // another type.
            Game.Protobuf.Types.M2CRewardData instance_of_this_method = (Game.Protobuf.Types.M2CRewardData)typeof(Game.Protobuf.Types.M2CRewardData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot must be freed before the result is written, because the same slot is reused
            // for the return value. The instance is already held in a local, so nothing is lost.
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.Rewards;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

    }
}
