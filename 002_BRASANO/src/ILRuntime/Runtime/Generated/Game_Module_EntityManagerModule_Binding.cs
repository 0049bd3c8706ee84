/*
 * Exposes members of Game.Module.EntityManagerModule to the ILRuntime interpreter by registering
 * static stubs that replace reflective calls. Register finds six members by exact name and
 * parameter types. Each stub below takes the instance from the single consumed stack slot, calls
 * the member, and overwrites that slot with the result. An object result goes through the managed
 * object list, while the bool and the count are written inline as integers.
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
    partial class Game_Module_EntityManagerModule_Binding
    {
        /// <summary>
        /// Accessor names such as get_MyCastleSerial select property getters. The two lookups with
        /// a UInt64 and a by-reference second type match members whose second parameter is out or
        /// ref RallyUnitInfo or UnitType.
        /// </summary>
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps inherited members of EntityManagerModule out of the match.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            System.Reflection.MethodBase method;
            global::System.Type[] args;
            global::System.Type type = typeof(global::Game.Module.EntityManagerModule);
            args = new global::System.Type[]{};
            method = type.GetMethod("GetMyAllTroopInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMyAllTroopInfo_0);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_MyCastleSerial", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MyCastleSerial_1);
            args = new global::System.Type[]{typeof(global::System.UInt64), typeof(global::BRASANO.Game.Map.RallyUnitInfo).MakeByRefType()};
            method = type.GetMethod("TryGetMyRallyUnitInfoByTroopID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetMyRallyUnitInfoByTroopID_2);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_IsMyCastleExist", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsMyCastleExist_3);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_MyTroopCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MyTroopCount_4);
            args = new global::System.Type[]{typeof(global::System.UInt64), typeof(global::BRASANO.Game.Map.UnitType).MakeByRefType()};
            method = type.GetMethod("FindEntityType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FindEntityType_5);
        }


        /// <summary>
        /// Only the instance is on the stack, so __ret and the instance pointer are the same slot,
        /// esp-1.
        /// </summary>
        static unsafe StackObject* GetMyAllTroopInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.EntityManagerModule instance_of_this_method = (global::Game.Module.EntityManagerModule)typeof(global::Game.Module.EntityManagerModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before it is reused for the return value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetMyAllTroopInfo();

            // PushObject records the returned object in the managed object list and returns the
            // slot above __ret as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe StackObject* get_IsMyCastleExist_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.EntityManagerModule instance_of_this_method = (global::Game.Module.EntityManagerModule)typeof(global::Game.Module.EntityManagerModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsMyCastleExist;

            // The flag is stored as an Integer slot, so true becomes 1 and false becomes 0.
            // Scripts read it back as that integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static unsafe StackObject* get_MyTroopCount_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.EntityManagerModule instance_of_this_method = (global::Game.Module.EntityManagerModule)typeof(global::Game.Module.EntityManagerModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MyTroopCount;

            __ret->ObjectType = ObjectTypes.Integer;
            // The count is assigned to the int Value field without a cast, so it must convert
            // implicitly to int. A count of 5 is stored as 5 with type Integer, and __ret + 1
            // leaves that single value on top.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
