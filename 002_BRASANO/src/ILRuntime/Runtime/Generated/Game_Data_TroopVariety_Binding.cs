/*
 * Binds parameterless getters of Game.Data.TroopVariety so that interpreted script calls reach the
 * CLR object directly instead of through reflection. Register pairs each getter found by
 * reflection with a static handler. Each shown handler replaces the instance on top of the
 * interpreter stack with an integer result in that same slot.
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
    unsafe partial class Game_Data_TroopVariety_Binding
    {
        /// <summary>
        /// Uses the same lookup as the other bindings: only members declared on TroopVariety, any
        /// visibility, with an empty args array selecting the parameterless getter.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Data.TroopVariety);
            args = new Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_0);

            args = new Type[]{};
            method = type.GetMethod("get_TroopAmount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopAmount_1);

            args = new Type[]{};
            method = type.GetMethod("get_IsJoin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsJoin_2);


        }


        /// <summary>
        /// Reads the instance at __esp - 1 and frees that slot. TroopAmount is then written into
        /// the same slot's Value field, so one argument in gives one value out.
        /// </summary>
        static StackObject* get_TroopAmount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopVariety)typeof(global::Game.Data.TroopVariety).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopAmount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        /// <summary>
        /// Same slot reuse as get_TroopAmount_1, but the result is a bool.
        /// </summary>
        static StackObject* get_IsJoin_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopVariety)typeof(global::Game.Data.TroopVariety).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsJoin;

            __ret->ObjectType = ObjectTypes.Integer;
            // IsJoin true is stored as 1 and false as 0, both under ObjectTypes.Integer.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }



    }
}
