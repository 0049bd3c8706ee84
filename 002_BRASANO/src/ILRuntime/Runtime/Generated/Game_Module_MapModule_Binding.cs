/*
 * Lets interpreted scripts call two Game.Module.MapModule members through static stubs instead of
 * reflection: the CurrentAreaId getter and ClearTargetBlock. Each stub takes the instance from the
 * top stack slot, frees it, and calls the member. The getter writes its value back into that slot,
 * and the void call leaves it consumed.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    class Game_Module_MapModule_Binding
    {
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public, declared-only lookup, so members MapModule inherits are not matched.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            System.Reflection.MethodBase method;
            global::System.Type[] args;
            global::System.Type type = typeof(global::Game.Module.MapModule);
            args = new global::System.Type[]{};
            // The getter is found under its accessor name with an empty parameter list.
            method = type.GetMethod("get_CurrentAreaId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentAreaId_0);
            args = new global::System.Type[]{};
            method = type.GetMethod("ClearTargetBlock", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearTargetBlock_1);
        }


        static unsafe StackObject* get_CurrentAreaId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.MapModule instance_of_this_method = (global::Game.Module.MapModule)typeof(global::Game.Module.MapModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentAreaId;

            // CurrentAreaId is written inline as an Integer, and __ret + 1 puts the stack top just
            // above it. The call net effect is to replace the instance with its result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static unsafe StackObject* ClearTargetBlock_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.MapModule instance_of_this_method = (global::Game.Module.MapModule)typeof(global::Game.Module.MapModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearTargetBlock();

            // ClearTargetBlock returns nothing. Returning __ret drops the instance slot and pushes
            // no value, so the stack ends one slot lower.
            return __ret;
        }
    }
}
