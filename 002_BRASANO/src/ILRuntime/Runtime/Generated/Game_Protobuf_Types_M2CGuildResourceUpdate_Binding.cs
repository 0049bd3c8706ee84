/*
 * Makes interpreted script code read the four resource totals of M2CGuildResourceUpdate through
 * dedicated stack handlers instead of calling the getters through reflection. Register must run
 * against the AppDomain before any script code reads these properties.
 */
using System;
using System.Reflection;
using ILRuntime;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CGuildResourceUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on the message type itself, so
            // inherited getters are not matched.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CGuildResourceUpdate);
            // An empty Type array selects the parameterless getter; a new one is assigned before
            // each lookup.
            args = new Type[]{};
            method = type.GetMethod("get_TotalFood", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalFood_0);
            args = new Type[]{};
            method = type.GetMethod("get_TotalWood", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalWood_1);
            args = new Type[]{};
            method = type.GetMethod("get_TotalStone", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalStone_2);
            args = new Type[]{};
            method = type.GetMethod("get_TotalMetal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalMetal_3);


        }
    }
}
