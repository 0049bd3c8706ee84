/*
 * Lets interpreted script read TechId from an M2CGuildTechUpdate through a direct stack handler.
 * Register pairs the parameterless get_TechId getter with get_TechId_0 on the AppDomain. The
 * handler replaces the message instance on the evaluation stack with the TechId as an Integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CGuildTechUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CGuildTechUpdate);
            args = new Type[]{};
            method = type.GetMethod("get_TechId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TechId_0);


        }


        /// <summary>
        /// The instance is taken from __esp - 1 and freed before that slot is reused for the
        /// result, so the call pops one value and pushes one.
        /// </summary>
        static StackObject* get_TechId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechUpdate)typeof(Game.Protobuf.Types.M2CGuildTechUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TechId;

            __ret->ObjectType = ObjectTypes.Integer;
            // The value is stored through an explicit int cast into the int Value field, with
            // ObjectType marking the slot as an inline integer.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }



    }
}
