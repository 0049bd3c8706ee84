/*
 * Exposes two CastleTable lookup methods to interpreted script code as direct calls. Register
 * resolves each method by name and parameter type and redirects script calls to the matching
 * handler. Each handler reads its single argument from the top slot and the CastleTable instance
 * from the slot below it. It then frees the instance slot and writes the result over that lower
 * slot.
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
    unsafe class GameEngine_Data_Client_CastleTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.CastleTable);
            // The lookup requires a UInt32 parameter, so an overload taking any other parameter
            // type would not be bound.
            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("GetCityIdByRealmId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCityIdByRealmId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetCastleTypeIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCastleTypeIds_1);
        }

        static StackObject* GetCityIdByRealmId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Two slots go in (the instance and realmId) and one comes out. The result therefore
            // lands two below __esp, and the stack shrinks by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot holds a signed int, and casting it to uint reinterprets its bits in the
            // default unchecked context. For example, a stored -1 becomes 4294967295.
            System.UInt32 realmId = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.CastleTable instance_of_this_method = (GameEngine.Data.Client.CastleTable)typeof(GameEngine.Data.Client.CastleTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetCityIdByRealmId(realmId);

            // The returned id is stored inline as an Integer, and __ret+1 makes it the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* GetCastleTypeIds_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // No cast is needed here, because the slot's int Value already matches the Int32
            // parameter.
            System.Int32 cityTypeId = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.CastleTable instance_of_this_method = (GameEngine.Data.Client.CastleTable)typeof(GameEngine.Data.Client.CastleTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetCastleTypeIds(cityTypeId);
            // The returned value goes through __mStack, and its slot replaces the instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
