/*
 * Registers ToString_0 as the stub that interpreted script calls, in place of reflection, when it
 * invokes TimeFormatUtility.ToString with a TimeFormat value and a 64-bit integer.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Framework_Utility_TimeFormatUtility_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            
            Type[] args;
            Type type = typeof(global::BRASANO.Framework.Utility.TimeFormatUtility);
            // Both parameter types must match exactly for GetMethod to find this overload, so a
            // ToString with any other parameter list is not hooked here.
            args = new Type[]{typeof(global::BRASANO.Framework.Utility.TimeFormatUtility.TimeFormat), typeof(System.Int64)};
            method = type.GetMethod("ToString", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ToString_0);


        }



    }
}
