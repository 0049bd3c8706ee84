/*
 * Redirects interpreted calls to the Msg getter of the notify message to get_Msg_0. That stub pops
 * the message from the interpreter stack, reads Msg, and pushes the value back as an object in the
 * same slot.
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
    unsafe class Game_Protobuf_Types_M2CSendNotifyMsg_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CSendNotifyMsg);
            // The empty type array asks GetMethod for the parameterless overload of get_Msg.
            args = new Type[]{};
            method = type.GetMethod("get_Msg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Msg_0);
        }


        static StackObject* get_Msg_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both __ret and the instance pointer are esp minus one, so the result overwrites the
            // consumed instance and the call's net stack effect is zero.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CSendNotifyMsg instance_of_this_method = (Game.Protobuf.Types.M2CSendNotifyMsg)typeof(Game.Protobuf.Types.M2CSendNotifyMsg).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.Msg;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

    }
}
