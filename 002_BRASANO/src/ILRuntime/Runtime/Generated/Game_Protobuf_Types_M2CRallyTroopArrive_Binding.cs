/*
 * Binds the RallyId and TroopId getters of M2CRallyTroopArrive to the static handlers
 * get_RallyId_0 and get_TroopId_1, so interpreted script calls to those properties are redirected
 * instead of resolved by reflection.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CRallyTroopArrive_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps the lookup to members declared on M2CRallyTroopArrive.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CRallyTroopArrive);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
            args = new Type[]{};
            method = type.GetMethod("get_TroopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopId_1);
        }
    }
}
