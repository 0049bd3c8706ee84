/*
 * Registers M2CGuildRallyClose's RallyId getter with ILRuntime as a CLR redirection, so
 * interpreted reads of RallyId call the handler get_RallyId_0 directly instead of going through
 * reflection.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CGuildRallyClose_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildRallyClose);
            args = new Type[]{};
            // The flags and the empty type list resolve the parameterless accessor that
            // M2CGuildRallyClose itself declares.
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);
        }


    }
}
