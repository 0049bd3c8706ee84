/*
 * Registers a factory with the ILRuntime AppDomain so that interpreted code can create ShrinkText
 * arrays.
 */
using System;
using System.Runtime.CompilerServices;
using ILRuntime.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    class ShrinkText_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            Type type = typeof(global::ShrinkText);
            // The lambda receives the requested length s and returns a ShrinkText array of that
            // size.
            app.RegisterCLRCreateArrayInstance(type, s => new global::ShrinkText[s]);
        }
    }
}
