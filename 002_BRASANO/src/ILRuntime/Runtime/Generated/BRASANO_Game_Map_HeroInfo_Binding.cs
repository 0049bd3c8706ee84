/*
 * Redirects four HeroInfo property getters so that interpreted scripts read MainSetting, AllHeros,
 * SecondSetting and ThirdSetting by a direct call on the host object. Register looks up each
 * getter by its accessor name and hands it to ILRuntime. Each redirection method then takes the
 * instance from the top of the interpreter stack and writes the property value into that same
 * slot. No fields are bound here, only these getters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_Map_HeroInfo_Binding
    {
        /// <summary>
        /// __esp points just past the instance argument. Minus(__esp, 1) is both where the instance
        /// is read and where the result is written, so the stack depth after the call equals the
        /// depth before it.
        /// </summary>
        static StackObject* get_MainSetting_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.HeroInfo instance_of_this_method = (global::BRASANO.Game.Map.HeroInfo)typeof(global::BRASANO.Game.Map.HeroInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before PushObject overwrites it, which releases its old
            // reference.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MainSetting;

            // PushObject stores the value at __ret and returns __ret + 1 as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as get_MainSetting_0; only the property read differs.
        /// </summary>
        static StackObject* get_AllHeros_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.HeroInfo instance_of_this_method = (global::BRASANO.Game.Map.HeroInfo)typeof(global::BRASANO.Game.Map.HeroInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AllHeros;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as get_MainSetting_0, reading SecondSetting.
        /// </summary>
        static StackObject* get_SecondSetting_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.HeroInfo instance_of_this_method = (global::BRASANO.Game.Map.HeroInfo)typeof(global::BRASANO.Game.Map.HeroInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SecondSetting;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as get_MainSetting_0, reading ThirdSetting.
        /// </summary>
        static StackObject* get_ThirdSetting_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.HeroInfo instance_of_this_method = (global::BRASANO.Game.Map.HeroInfo)typeof(global::BRASANO.Game.Map.HeroInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ThirdSetting;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // With DeclaredOnly, only getters declared on HeroInfo itself are found, not inherited
            // ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Type[] args;
            // An empty args array picks the parameterless get_ accessor. Each lookup is followed
            // by a redirection to the method with the matching suffix number.
            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.HeroInfo).GetMethod("get_MainSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MainSetting_0);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.HeroInfo).GetMethod("get_AllHeros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AllHeros_1);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.HeroInfo).GetMethod("get_SecondSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SecondSetting_2);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.HeroInfo).GetMethod("get_ThirdSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ThirdSetting_3);
        }
    }
}
