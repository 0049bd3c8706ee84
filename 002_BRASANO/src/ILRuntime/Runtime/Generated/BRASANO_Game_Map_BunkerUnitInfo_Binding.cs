/*
 * Lets scripts running in the ILRuntime interpreter read seven getters of BunkerUnitInfo without
 * going through reflection. Register looks up each parameterless getter and gives the interpreter
 * a static handler for it. When script code later calls that getter, the handler takes the
 * instance off the interpreter stack, reads the property on the real object and writes the result
 * back into the same stack slot. String and object results go into the managed object list through
 * PushObject, while numeric results are written straight into the slot as integers. Register has
 * to run on the AppDomain before the interpreter resolves these getters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_Map_BunkerUnitInfo_Binding
    {
        /// <summary>
        /// For each getter, an empty Type array makes GetMethod pick the parameterless get_
        /// accessor, and the MethodBase it finds is paired with its handler. The numeric suffix on
        /// each handler name only keeps the names unique.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members that BunkerUnitInfo declares itself, so a
            // getter inherited from a base type is not matched. The other flags admit public,
            // private, instance and static members alike.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.Map.BunkerUnitInfo);

            args = new Type[]{};
            method = type.GetMethod("get_TableSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TableSetting_0);

            args = new Type[]{};
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_1);

            args = new Type[]{};
            method = type.GetMethod("get_Country", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Country_2);

            args = new Type[]{};
            method = type.GetMethod("get_TowerMaxHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TowerMaxHp_3);

            args = new Type[]{};
            method = type.GetMethod("get_TowerLostHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TowerLostHp_4);

            args = new Type[]{};
            method = type.GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_5);

            args = new Type[]{};
            method = type.GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_6);
        }


        /// <summary>
        /// Every handler here has the same shape. The interpreter passes the stack top in __esp,
        /// and the only argument is the instance, one slot below it. For example, with __esp at
        /// slot 5 the instance is read from slot 4, the result is written to slot 4, and slot 5 is
        /// returned as the new top.
        /// </summary>
        static StackObject* get_TableSetting_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The container slot and the return slot are the same cell, because a getter consumes
            // one argument and produces one value.
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the instance through the slot, and CheckCLRTypes converts it before
            // the explicit cast. An instance of any other type throws at this cast.
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            // Freeing the slot before the push releases its old object reference, so the cell can
            // take the return value.
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.TableSetting;
            // PushObject records the reference result in __mStack for this slot and returns the
            // pointer one past it as the new stack top.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, activeCast_result);
        }

        static StackObject* get_Name_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.Name;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, activeCast_result);
        }

        static StackObject* get_Country_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.Country;
            // Numeric results bypass __mStack. The slot is tagged Integer, the number goes
            // straight into its Value field, and the pointer past the slot is returned as the new
            // top.
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // The (int) cast turns Country into the int that the Value field holds.
            ptr_of_this_method->Value = (int)activeCast_result;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_TowerMaxHp_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.TowerMaxHp;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // TowerMaxHp is assigned without a cast, so its type converts implicitly to the Value
            // field.
            ptr_of_this_method->Value = activeCast_result;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_TowerLostHp_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.TowerLostHp;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = activeCast_result;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_GuildName_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.GuildName;
            // GuildName takes the same PushObject path as Name, so the result lands in __mStack
            // rather than in the slot's Value.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, activeCast_result);
        }

        static StackObject* get_GuildId_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.BunkerUnitInfo obj = (global::BRASANO.Game.Map.BunkerUnitInfo)typeof(global::BRASANO.Game.Map.BunkerUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.GuildId;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // GuildId is cast to int, the same way as Country, before it is stored in the Integer
            // slot.
            ptr_of_this_method->Value = (int)activeCast_result;
            return ptr_of_this_method + 1;
        }



    }
}
