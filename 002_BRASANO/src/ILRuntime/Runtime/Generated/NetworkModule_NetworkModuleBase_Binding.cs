/*
 * Redirects the IsFirstSyncCompleted property of NetworkModule.NetworkModuleBase so interpreted
 * code calls it directly. Register finds the parameterless get_IsFirstSyncCompleted accessor. The
 * handler takes the instance from the stack, reads the property and pushes the bool result.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;


namespace ILRuntime.Runtime.Generated
{
    unsafe class NetworkModule_NetworkModuleBase_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::NetworkModule.NetworkModuleBase);
            args = new Type[]{};
            method = type.GetMethod("get_IsFirstSyncCompleted", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFirstSyncCompleted_0);
        }


        static StackObject* get_IsFirstSyncCompleted_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance sits at esp-1 and the result takes over that slot, so __ret is the same
            // address: one value goes in and one comes out.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::NetworkModule.NetworkModuleBase instance_of_this_method = (global::NetworkModule.NetworkModuleBase)typeof(global::NetworkModule.NetworkModuleBase).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance's entry in the managed stack before the slot is reused for the
            // result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFirstSyncCompleted;

            __ret->ObjectType = ObjectTypes.Integer;
            // A bool travels as an Integer slot holding 1 for true or 0 for false.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }


    }
}
