/*
 * Redirects four getters of HeroCharacteristic to static wrappers for interpreted code. Icon and
 * Frame values are pushed through ILIntepreter.PushObject with __mStack, while Name and Colorless
 * are written straight into the slot as integers by PushInt. In each wrapper the instance is taken
 * from the top stack slot, and the result replaces it there.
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
    unsafe class GameEngine_Data_Client_HeroCharacteristic_Binding
    {
        public static void Register(AppDomain app)
        {
            // Public, Instance and DeclaredOnly restrict the lookup to public members declared on
            // HeroCharacteristic itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.HeroCharacteristic);

            args = new Type[0];
            // Each getter is found by its compiled get_ name and an empty parameter list.
            method = type.GetMethod("get_HeroCharacteristicIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroCharacteristicIcon_0);

            args = new Type[0];
            method = type.GetMethod("get_HeroCharacteristicFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroCharacteristicFrame_1);

            args = new Type[0];
            method = type.GetMethod("get_HeroCharacteristicName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroCharacteristicName_2);

            args = new Type[0];
            method = type.GetMethod("get_HeroCharacteristicColorless", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroCharacteristicColorless_3);
        }

        /// <summary>
        /// Frees the slot after converting it to the CLR object, so each wrapper computes its
        /// return pointer before calling this.
        /// </summary>
        static GameEngine.Data.Client.HeroCharacteristic PopInstance(ILIntepreter __intp, StackObject* ptr, IList<object> __mStack)
        {
            AppDomain domain = __intp.AppDomain;
            var instance = (GameEngine.Data.Client.HeroCharacteristic)typeof(GameEngine.Data.Client.HeroCharacteristic).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr);
            return instance;
        }

        /// <summary>
        /// Stores an integer result and returns the next slot as the new stack top.
        /// </summary>
        static StackObject* PushInt(StackObject* ret, int value)
        {
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = value;
            return ret + 1;
        }

        static StackObject* get_HeroCharacteristicIcon_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Icon is pushed as an object, so unlike the integer getters this wrapper passes
            // __mStack to PushObject.
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return ILIntepreter.PushObject(ret, __mStack, instance.HeroCharacteristicIcon, false);
        }

        static StackObject* get_HeroCharacteristicFrame_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return ILIntepreter.PushObject(ret, __mStack, instance.HeroCharacteristicFrame, false);
        }

        static StackObject* get_HeroCharacteristicName_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            // HeroCharacteristicName is pushed as an Integer, unlike Icon and Frame.
            return PushInt(ret, instance.HeroCharacteristicName);
        }

        static StackObject* get_HeroCharacteristicColorless_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            // Colorless follows the same integer path as Name.
            return PushInt(ret, instance.HeroCharacteristicColorless);
        }
    }
}
