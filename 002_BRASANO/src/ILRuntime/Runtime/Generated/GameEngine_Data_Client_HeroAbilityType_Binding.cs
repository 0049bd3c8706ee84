/*
 * Redirects six getters of HeroAbilityType (PowerMain, PowerSecondary, ValueNameStringId,
 * IncValueStringId, Id and BaseValueStringId) to static wrappers, so interpreted code reads them
 * without reflection. The ValueNameStringId, IncValueStringId, Id and BaseValueStringId wrappers
 * each take the instance from the top stack slot with PopInstance, read one property, and write it
 * back into that same slot as an Integer through PushInt.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_HeroAbilityType_Binding
    {
        public static void Register(AppDomain app)
        {
            // Public, Instance and DeclaredOnly restrict the lookup to public members declared on
            // HeroAbilityType, so an inherited getter would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.HeroAbilityType);

            args = new Type[0];
            // Property getters compile to get_ methods, so each accessor is looked up under that
            // name with no parameters.
            method = type.GetMethod("get_PowerMain", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PowerMain_0);

            args = new Type[0];
            method = type.GetMethod("get_PowerSecondary", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PowerSecondary_1);

            args = new Type[0];
            method = type.GetMethod("get_ValueNameStringId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ValueNameStringId_2);

            args = new Type[0];
            method = type.GetMethod("get_IncValueStringId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IncValueStringId_3);

            args = new Type[0];
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_4);

            args = new Type[0];
            method = type.GetMethod("get_BaseValueStringId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseValueStringId_5);
        }

        /// <summary>
        /// Frees the instance slot after converting it, so the wrapper's return pointer is taken
        /// first and the result is written into that freed slot.
        /// </summary>
        static GameEngine.Data.Client.HeroAbilityType PopInstance(ILIntepreter __intp, StackObject* ptr, IList<object> __mStack)
        {
            AppDomain domain = __intp.AppDomain;
            var instance = (GameEngine.Data.Client.HeroAbilityType)typeof(GameEngine.Data.Client.HeroAbilityType).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr);
            return instance;
        }

        /// <summary>
        /// Returning ret + 1 marks the slot after the result as the new top of the interpreter
        /// stack.
        /// </summary>
        static StackObject* PushInt(StackObject* ret, int value)
        {
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = value;
            return ret + 1;
        }

        static StackObject* get_ValueNameStringId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // With no arguments, __esp - 1 is both the instance slot and the return slot.
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return PushInt(ret, instance.ValueNameStringId);
        }

        static StackObject* get_IncValueStringId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return PushInt(ret, instance.IncValueStringId);
        }

        static StackObject* get_Id_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            // Id is returned through the same Integer path as the string-id getters.
            return PushInt(ret, instance.Id);
        }

        static StackObject* get_BaseValueStringId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return PushInt(ret, instance.BaseValueStringId);
        }
    }
}
