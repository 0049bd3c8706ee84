/*
 * Lets interpreted script code read the Troops getter of PVPSimpleTroopTeamData without
 * reflection. Register maps the CLR getter to get_Troops_0, and the interpreter then calls that
 * function, which replaces the instance on its stack with the getter's result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_PVPSimpleTroopTeamData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on the type itself, not inherited
            // ones.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.PVPSimpleTroopTeamData);
            args = new Type[]{};
            // The empty argument array selects the parameterless overload, which is the property
            // getter.
            method = type.GetMethod("get_Troops", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Troops_0);

        }


        static StackObject* get_Troops_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The only argument is the implicit this, so the result slot and the argument slot are
            // the same slot, esp minus one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.PVPSimpleTroopTeamData instance_of_this_method = (Game.Protobuf.Types.PVPSimpleTroopTeamData)typeof(Game.Protobuf.Types.PVPSimpleTroopTeamData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The argument slot is freed before the result is pushed into it, so its old reference
            // is released first.
            __intp.Free(ptr_of_this_method);

           var result_of_this_method = instance_of_this_method.Troops;


             return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);;
        }



    }
}
