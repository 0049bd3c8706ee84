/*
 * Binds PVPTroopSetupData for the ILRuntime interpreter: a uint Location, a RemovedTroop of type
 * M2CEntityRemove, an AddedTroop of type TroopDataToClient, and the parameterless constructor.
 * Register looks up each field by name and gives the AppDomain a boxed getter and setter pair plus
 * a stack copy and assign pair for it, then redirects the constructor to Ctor_0. The uint field
 * moves through stack slots as a raw Integer value. The two message fields are object references
 * that live in the interpreter's managed stack list and are reached from a slot through
 * StackObject.ToObject.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_PVP_PVPTroopSetupData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPTroopSetupData);

            // Fields are bound in the order Location, RemovedTroop, AddedTroop, matching the
            // suffixes 0, 1 and 2 on their accessor names.
            field = type.GetField("Location", flag);
            app.RegisterCLRFieldGetter(field, get_Location_0);
            app.RegisterCLRFieldSetter(field, set_Location_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Location_0, AssignFromStack_Location_0);
            field = type.GetField("RemovedTroop", flag);
            app.RegisterCLRFieldGetter(field, get_RemovedTroop_1);
            app.RegisterCLRFieldSetter(field, set_RemovedTroop_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_RemovedTroop_1, AssignFromStack_RemovedTroop_1);
            field = type.GetField("AddedTroop", flag);
            app.RegisterCLRFieldGetter(field, get_AddedTroop_2);
            app.RegisterCLRFieldSetter(field, set_AddedTroop_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_AddedTroop_2, AssignFromStack_AddedTroop_2);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_Location_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).Location;
        }
        /// <summary>
        /// The uint is written as an int bit pattern: 4000000000 is stored as -294967296 and read
        /// back unchanged by the uint cast in AssignFromStack_Location_0.
        /// </summary>
        static unsafe StackObject* CopyToStack_Location_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).Location;
             __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_Location_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).Location = (System.UInt32)v;
        }
        static unsafe StackObject* AssignFromStack_Location_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.UInt32 @Location = (uint)ptr_of_this_method->Value;
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).Location = @Location;
            return ptr_of_this_method;
        }

        static object get_RemovedTroop_1(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).RemovedTroop;
        }
        /// <summary>
        /// A reference-typed field is not stored in a slot's Value. PushObject instead places it in
        /// the managed stack list and returns the next slot.
        /// </summary>
        static unsafe StackObject* CopyToStack_RemovedTroop_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).RemovedTroop;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v must be an M2CEntityRemove or null; any other object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        static void set_RemovedTroop_1(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).RemovedTroop = (global::Game.Protobuf.Types.M2CEntityRemove)v;
        }
        /// <summary>
        /// ToObject resolves the slot into the object it refers to, and CheckCLRTypes converts that
        /// object for the field type before the cast. The slot pointer is returned unchanged
        /// because nothing was pushed.
        /// </summary>
        static unsafe StackObject* AssignFromStack_RemovedTroop_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::Game.Protobuf.Types.M2CEntityRemove @RemovedTroop = (global::Game.Protobuf.Types.M2CEntityRemove)typeof(global::Game.Protobuf.Types.M2CEntityRemove).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).RemovedTroop = @RemovedTroop;
            return ptr_of_this_method;
        }

        static object get_AddedTroop_2(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).AddedTroop;
        }
        /// <summary>
        /// This follows the same object path as RemovedTroop: the TroopDataToClient reference goes
        /// into the managed stack list, and the following slot is returned.
        /// </summary>
        static unsafe StackObject* CopyToStack_AddedTroop_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).AddedTroop;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_AddedTroop_2(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).AddedTroop = (global::Game.Protobuf.Entity.TroopDataToClient)v;
        }
        /// <summary>
        /// Conversion mirrors AssignFromStack_RemovedTroop_1, with TroopDataToClient as the target
        /// of CheckCLRTypes and the cast.
        /// </summary>
        static unsafe StackObject* AssignFromStack_AddedTroop_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::Game.Protobuf.Entity.TroopDataToClient @AddedTroop = (global::Game.Protobuf.Entity.TroopDataToClient)typeof(global::Game.Protobuf.Entity.TroopDataToClient).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPTroopSetupData)o).AddedTroop = @AddedTroop;
            return ptr_of_this_method;
        }


        /// <summary>
        /// The constructor takes no arguments, so the return slot equals the incoming stack top,
        /// and the new instance is pushed there.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

 
            var result_of_this_method = new global::BRASANO.Game.PVP.PVPTroopSetupData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
