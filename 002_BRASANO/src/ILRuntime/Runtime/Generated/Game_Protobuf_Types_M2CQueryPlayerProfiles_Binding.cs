/*
 * Lets interpreted script code read the QueryPlayerProfiles property of an M2CQueryPlayerProfiles
 * message. Register binds the parameterless getter to get_QueryPlayerProfiles_0, which takes the
 * message from the top of the evaluation stack, frees that slot and pushes the property's value
 * back into it as an object on the managed stack.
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
    unsafe class Game_Protobuf_Types_M2CQueryPlayerProfiles_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CQueryPlayerProfiles);
            args = new Type[]{};
            method = type.GetMethod("get_QueryPlayerProfiles", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_QueryPlayerProfiles_0);
        }
                 
        static StackObject* get_QueryPlayerProfiles_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result reuses the receiver's slot, so the stack height is the same after the
            // call as before it.
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfiles instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfiles)typeof(Game.Protobuf.Types.M2CQueryPlayerProfiles).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.QueryPlayerProfiles;

            // PushObject keeps the reference in __mStack and returns the pointer just past ret.
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }


    }
}
