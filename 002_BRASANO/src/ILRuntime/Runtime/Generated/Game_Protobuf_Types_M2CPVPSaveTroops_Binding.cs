/*
 * Binds the ChangedLocations getter of the M2CPVPSaveTroops message to a native handler so
 * interpreted code can read it. Register has to run on the AppDomain first; it resolves the
 * parameterless getter and registers the redirection.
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
    unsafe class Game_Protobuf_Types_M2CPVPSaveTroops_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CPVPSaveTroops);
            args = new Type[]{};
            method = type.GetMethod("get_ChangedLocations", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ChangedLocations_0);
        }


        private static unsafe StackObject* get_ChangedLocations_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The instance sits at esp minus one. The returned value replaces it in that same slot
            // after the slot is freed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSaveTroops instance_of_this_method = (Game.Protobuf.Types.M2CPVPSaveTroops)typeof(Game.Protobuf.Types.M2CPVPSaveTroops).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ChangedLocations;

            // ChangedLocations goes through PushObject, which stores it in the return slot, with
            // __mStack passed for managed references, and returns the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
