/*
 * Exposes six methods of the host-side HeroOverDataTable to interpreted script code without going
 * through reflection. Register looks up each method by name and exact parameter list and registers
 * a static stub with the ILRuntime app domain. Each stub reads its arguments and the target
 * instance from the interpreter's evaluation stack and frees the instance slot. It then calls the
 * real method and writes the result into the slot the instance occupied. Integer results are
 * stored inline in that slot, while object results are placed in the managed object list through
 * PushObject.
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
    unsafe class GameEngine_Data_Client_HeroOverDataTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to methods declared on HeroOverDataTable itself, so
            // inherited methods with the same signature are not matched; both instance and static
            // public methods are searched.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroOverDataTable);
            // The type array must list the parameter types in declaration order, because GetMethod
            // selects the overload by an exact match; the three uints are passed by the stub as
            // group, index, ver.
            args = new Type[]{typeof(System.UInt32), typeof(System.UInt32), typeof(System.UInt32)};
            method = type.GetMethod("GetNowData", flag, null, args, null);
            // After this call, an interpreted call to GetNowData runs GetNowData_0 instead of a
            // reflection invoke.
            app.RegisterCLRMethodRedirection(method, GetNowData_0);
            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("GetRealOverStar", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetRealOverStar_1);
            args = new Type[]{typeof(System.UInt32), typeof(System.UInt32), typeof(System.UInt32)};
            method = type.GetMethod("GetOverStarColor", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetOverStarColor_2);
            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("GetDataByGroup", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetDataByGroup_3);
            args = new Type[]{typeof(System.UInt32), typeof(System.UInt32), typeof(System.UInt32)};
            method = type.GetMethod("GetNextData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetNextData_4);
            args = new Type[]{typeof(System.UInt32), typeof(System.UInt32), typeof(System.UInt32)};
            method = type.GetMethod("GetOverStarAbility", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetOverStarAbility_5);


        }


        /// <summary>
        /// A call with three arguments uses four stack slots: the instance at esp-4, then group,
        /// index and ver above it, with ver on top.
        /// </summary>
        static StackObject* GetNowData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret points at the lowest consumed slot, the instance, so the result replaces it
            // and the three argument slots above are discarded.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Arguments are read from the top down, so the last declared parameter, ver, is the
            // one at esp-1.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot's 32-bit Value is reinterpreted as uint, so an unsigned argument above
            // int.MaxValue round-trips with its bits unchanged.
            System.UInt32 @ver = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.UInt32 @index = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.UInt32 @group = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // ToObject resolves the instance slot through __mStack, and CheckCLRTypes converts the
            // result to the CLR type before the cast.
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the call because it is reused for the return
            // value.
            __intp.Free(ptr_of_this_method);

            // The real method receives the arguments in declaration order, although they were read
            // from the stack in reverse.
            var result_of_this_method = instance_of_this_method.GetNowData(@group, @index, @ver);

            // PushObject stores the returned object in __mStack, makes __ret refer to it, and
            // returns the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// GetRealOverStar takes one argument, so only two slots are used: the instance at esp-2
        /// and group at esp-1.
        /// </summary>
        static StackObject* GetRealOverStar_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @group = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetRealOverStar(@group);

            // The result is written inline as an Integer; the (int) cast stores it in the slot's
            // 32-bit Value field.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;

            // Returning one past __ret leaves exactly one value, the result, on the stack.
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same four-slot layout as GetNowData_0, but the result goes into the slot inline
        /// as an integer instead of into __mStack.
        /// </summary>
        static StackObject* GetOverStarColor_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @iver = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.UInt32 @iIndex = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.UInt32 @iGroup = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetOverStarColor(@iGroup, @iIndex, @iver);

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is applied here, unlike GetRealOverStar_1, so the returned value is assigned
            // directly to the slot's Value.
            __ret->Value = result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Takes a single uint argument at esp-1 and returns an object, so the result goes through
        /// PushObject.
        /// </summary>
        static StackObject* GetDataByGroup_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @index = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetDataByGroup(@index);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Has the same stack layout and argument order as GetNowData_0 and differs only in the
        /// method it calls.
        /// </summary>
        static StackObject* GetNextData_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @ver = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.UInt32 @index = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.UInt32 @group = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetNextData(@group, @index, @ver);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads its arguments in the same way as GetOverStarColor_2 but returns an object, so the
        /// result is pushed into __mStack rather than stored inline.
        /// </summary>
        static StackObject* GetOverStarAbility_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @iver = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.UInt32 @iIndex = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.UInt32 @iGroup = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            GameEngine.Data.Client.HeroOverDataTable instance_of_this_method = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetOverStarAbility(@iGroup, @iIndex, @iver);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
