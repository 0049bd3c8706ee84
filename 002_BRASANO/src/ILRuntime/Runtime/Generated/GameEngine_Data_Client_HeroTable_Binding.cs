/*
 * Lets interpreted code call HeroTable.GetHeroByFragmentId on the host object: Register maps the
 * method, found by name and a single int parameter, to a handler that reads the fragment id from
 * the top slot and the instance from the slot below. The handler frees the instance slot, calls
 * the method, and pushes its object result into that slot.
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
    unsafe class GameEngine_Data_Client_HeroTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroTable);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetHeroByFragmentId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroByFragmentId_0);


        }


        static StackObject* GetHeroByFragmentId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Instance plus one argument: __esp minus 2 holds the instance and later the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The fragment id is read inline from the top slot's Value field, so that slot needs
            // no freeing.
            System.Int32 @fragmentId = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.HeroTable instance_of_this_method = (global::GameEngine.Data.Client.HeroTable)typeof(global::GameEngine.Data.Client.HeroTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroByFragmentId(@fragmentId);

            // PushObject stores the returned object at __ret and returns the next free slot as the
            // new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
