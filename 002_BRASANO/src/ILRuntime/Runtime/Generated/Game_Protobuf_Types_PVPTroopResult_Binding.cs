/*
 * Exposes four getters of PVPTroopResult to interpreted script code through stack-level
 * redirections registered in Register. Each redirection takes the instance from the interpreter
 * stack, reads one property and writes the result back into the same slot. TroopData is an object,
 * so it goes through the managed stack list. Remain, Heal and Kill are stored directly in the slot
 * as integers.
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
    unsafe class Game_Protobuf_Types_PVPTroopResult_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.PVPTroopResult);
            args = new Type[]{};
            // Each getter is looked up with an empty argument array, so only its parameterless
            // overload matches, and its handler is registered against that MethodBase.
            method = type.GetMethod("get_TroopData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopData_0);
            args = new Type[]{};
            method = type.GetMethod("get_Remain", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Remain_1);
            args = new Type[]{};
            method = type.GetMethod("get_Heal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Heal_2);
            args = new Type[]{};
            method = type.GetMethod("get_Kill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Kill_3);

        }


        static StackObject* get_TroopData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Stack layout example: if the instance sits in slot k, esp is k+1, so __ret and the
            // argument pointer both equal k. The function returns k+1, so the stack depth is
            // unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot's reference through __mStack, and the cast requires the
            // receiver to be a PVPTroopResult.
            Game.Protobuf.Types.PVPTroopResult instance_of_this_method = (Game.Protobuf.Types.PVPTroopResult)typeof(Game.Protobuf.Types.PVPTroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The argument slot is freed before the result overwrites it, which clears what it
            // referenced.
            __intp.Free(ptr_of_this_method);

           var result_of_this_method = instance_of_this_method.TroopData;


             // PushObject stores the object result through __mStack into the reused slot and
             // returns the pointer just past it as the new stack top.
             return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);;
        }

        static StackObject* get_Remain_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.PVPTroopResult instance_of_this_method = (Game.Protobuf.Types.PVPTroopResult)typeof(Game.Protobuf.Types.PVPTroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Remain;

            // Integer results need no managed-stack entry, so the type tag and the value go
            // straight into the slot.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past the written slot marks it as the top of the stack.
            return __ret + 1;
        }

        static StackObject* get_Heal_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.PVPTroopResult instance_of_this_method = (Game.Protobuf.Types.PVPTroopResult)typeof(Game.Protobuf.Types.PVPTroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Heal;

            // This is the same inline integer write as in get_Remain_1, applied to Heal.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Kill_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.PVPTroopResult instance_of_this_method = (Game.Protobuf.Types.PVPTroopResult)typeof(Game.Protobuf.Types.PVPTroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Kill;

            __ret->ObjectType = ObjectTypes.Integer;
            // As with Remain and Heal, Kill is written into the slot itself, and __ret + 1 hands
            // the new top back to the interpreter.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
