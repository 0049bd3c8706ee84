/*
 * Lets ILRuntime-interpreted code read M2CGuildRallySoldierUpdate's RallyId and TroopSoldierCount
 * through direct handlers instead of reflection. Register binds both getters.
 * get_TroopSoldierCount_1 takes the message off the interpreter stack, reads the property, and
 * pushes the value back as an object reference.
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
    unsafe partial class Game_Protobuf_Types_M2CGuildRallySoldierUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_TroopSoldierCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopSoldierCount_1);
        }

        /// <summary>
        /// Reads the receiver from the single argument slot below __esp, frees it, and writes
        /// TroopSoldierCount into that same slot.
        /// </summary>
        static StackObject* get_TroopSoldierCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // If the slot doesn't hold an M2CGuildRallySoldierUpdate, this cast throws before any
            // property is read.
            global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate)typeof(global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopSoldierCount;

            // The result goes through PushObject, unlike the inline Integer writes used for
            // numeric getters, so it is stored in __mStack by reference.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
