/*
 * Lets interpreted script code read RoomInfo.BaseData through a direct call instead of reflection.
 * Register finds the property getter and installs get_BaseData_0 as its redirection. When a script
 * reads the property, the redirection takes the RoomInfo instance from the top of the interpreter
 * stack, reads BaseData, and pushes the result into that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_RoomInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.RoomInfo);
            args = new Type[]{};
            // The empty args array selects the parameterless getter. DeclaredOnly restricts the
            // search to members that RoomInfo declares itself, so inherited getters are not found.
            method = type.GetMethod("get_BaseData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseData_0);

        }


        static StackObject* get_BaseData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The getter's only input is the instance, so the result goes one slot below the stack
            // top, which is the instance's own slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.RoomInfo instance_of_this_method = (global::Game.Protobuf.Types.RoomInfo)typeof(global::Game.Protobuf.Types.RoomInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before PushObject reuses that position for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseData;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
