/*
 * Registers one call redirection on ClientPlayerData. The RecordLogin overload taking an int, a
 * ulong and three strings, in that order, is mapped to the handler RecordLogin_0, so interpreted
 * calls to it run through that handler.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class ClientPlayerData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            Type[] args;
            Type type = typeof(global::ClientPlayerData);
            args = new Type[]{typeof(System.Int32), typeof(System.UInt64), typeof(System.String), typeof(System.String), typeof(System.String)};
            app.RegisterCLRMethodRedirection(type.GetMethod("RecordLogin", flag, null, args, null), RecordLogin_0);

        }


    } // class ClientPlayerData_Binding
} // namespace ILRuntime.Runtime.Generated
