/*
 * Binds five HeroStar members for interpreted code: one star-keyed lookup that returns an object,
 * two star-keyed lookups that return integers, and two property getters with no arguments. Each
 * handler takes the HeroStar instance from below its arguments, frees that slot, calls the member
 * on the host object, and puts the result where the instance was. The object result goes through
 * PushObject, while integer results are written inline as Integer slots with the stack top set one
 * past them. Register must be called on the AppDomain before interpreted code uses these members.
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
    unsafe class GameEngine_Data_Client_HeroStar_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroStar);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetStarAbility", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetStarAbility_0);

            // Properties are found through their get_ accessor methods, which take no parameters,
            // so the type array is empty.
            args = new Type[]{};
            method = type.GetMethod("get_RecruitSoul", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RecruitSoul_1);
            args = new Type[]{};
            method = type.GetMethod("get_DisintegrationSoul", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DisintegrationSoul_2);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetStartUpSoul", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetStartUpSoul_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetStartUpMoney", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetStartUpMoney_4);


        }


        static StackObject* GetStarAbility_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Instance and star take two slots, and the result overwrites the instance at __esp
            // minus 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The star integer is read inline from the slot's Value field.
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.HeroStar instance_of_this_method = (global::GameEngine.Data.Client.HeroStar)typeof(global::GameEngine.Data.Client.HeroStar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetStarAbility(@star);

            // GetStarAbility returns an object reference, so PushObject writes it into the __ret
            // slot and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_RecruitSoul_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments the instance is the top slot, so the result reuses __esp minus 1
            // and the stack height stays the same.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.HeroStar instance_of_this_method = (global::GameEngine.Data.Client.HeroStar)typeof(global::GameEngine.Data.Client.HeroStar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RecruitSoul;

            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // The property's value is assigned straight into the int Value field and tagged as
            // Integer, and __ret + 1 becomes the new top.
            ptr_of_this_method->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_DisintegrationSoul_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.HeroStar instance_of_this_method = (global::GameEngine.Data.Client.HeroStar)typeof(global::GameEngine.Data.Client.HeroStar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same pattern as RecruitSoul: the instance slot is freed first and then reused for
            // the integer result.
            var result_of_this_method = instance_of_this_method.DisintegrationSoul;

            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* GetStartUpSoul_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots again, with the instance directly under the star argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.HeroStar instance_of_this_method = (global::GameEngine.Data.Client.HeroStar)typeof(global::GameEngine.Data.Client.HeroStar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The integer returned for the given star is written inline into the former instance
            // slot below.
            var result_of_this_method = instance_of_this_method.GetStartUpSoul(@star);

            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* GetStartUpMoney_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.HeroStar instance_of_this_method = (global::GameEngine.Data.Client.HeroStar)typeof(global::GameEngine.Data.Client.HeroStar).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same layout as GetStartUpSoul: star at __esp minus 1, instance at __esp minus 2, and
            // the integer result written back into the instance's slot.
            var result_of_this_method = instance_of_this_method.GetStartUpMoney(@star);

            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
