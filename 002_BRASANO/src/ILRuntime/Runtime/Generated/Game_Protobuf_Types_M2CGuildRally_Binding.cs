/*
 * Exposes M2CGuildRally's RallyDatas getter to ILRuntime-interpreted code through a registered CLR
 * redirection. The handler pops the message, reads RallyDatas, and pushes the returned reference
 * onto the interpreter's managed object list in place of the receiver.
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
    unsafe class Game_Protobuf_Types_M2CGuildRally_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildRally);
            args = new Type[]{};
            method = type.GetMethod("get_RallyDatas", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyDatas_0);
        }

        /// <summary>
        /// Turns the receiver slot into the RallyDatas result. Any change RallyDatas makes to its
        /// return value is kept, because the value is stored as it is returned.
        /// </summary>
        static StackObject* get_RallyDatas_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildRally instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildRally)typeof(global::Game.Protobuf.Types.M2CGuildRally).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RallyDatas;

            // PushObject puts the reference into __mStack and leaves the slot holding its index,
            // so the interpreter reads the collection back by index.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
