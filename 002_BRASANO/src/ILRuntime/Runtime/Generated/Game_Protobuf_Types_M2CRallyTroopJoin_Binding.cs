/*
 * Redirects script calls to the RallyId and RallyTroopDatas getters of M2CRallyTroopJoin to static
 * handlers registered with the app domain. get_RallyTroopDatas_1 takes the message from the top of
 * the evaluation stack, frees that slot, and pushes the property value into it as an object
 * reference.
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
    unsafe partial class Game_Protobuf_Types_M2CRallyTroopJoin_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CRallyTroopJoin);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_RallyTroopDatas", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyTroopDatas_1);
        }
        
        /// <summary>
        /// Consumes the one receiver slot and produces one result, so the pointer it returns equals
        /// __esp on entry.
        /// </summary>
        static StackObject* get_RallyTroopDatas_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A receiver that is not an M2CRallyTroopJoin makes this cast throw before any slot is
            // freed.
            Game.Protobuf.Types.M2CRallyTroopJoin instance_of_this_method = (Game.Protobuf.Types.M2CRallyTroopJoin)typeof(Game.Protobuf.Types.M2CRallyTroopJoin).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RallyTroopDatas;

            // PushObject records the reference in __mStack rather than in the unmanaged slot.
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }


    }
}
