/*
 * Redirects two parameterless getters of M2CGuildRallyPathUpdate, RallyId and MoveRemainTime, to
 * static handlers. Interpreted code then reads these properties by calling the handlers directly,
 * once Register has run on the AppDomain.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CGuildRallyPathUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildRallyPathUpdate);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
            args = new Type[]{};
            // Each pair of lines resets args to empty, finds the getter by name and binds it, so
            // the order of the pairs doesn't matter.
            method = type.GetMethod("get_MoveRemainTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MoveRemainTime_1);
        }


    }
}
