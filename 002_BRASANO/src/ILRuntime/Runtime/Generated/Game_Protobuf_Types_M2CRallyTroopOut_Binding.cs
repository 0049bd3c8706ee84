/*
 * Registers ILRuntime redirections for two parameterless getters of the rally-troop-out message,
 * so that interpreted code calling them runs static stubs instead of going through reflection.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CRallyTroopOut_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the search to getters declared on the message type itself,
            // not inherited ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CRallyTroopOut);
            // An empty type array selects the parameterless overload, which is the shape a
            // property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);

            args = new Type[]{};
            method = type.GetMethod("get_TroopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopId_1);
        }
    }
}
