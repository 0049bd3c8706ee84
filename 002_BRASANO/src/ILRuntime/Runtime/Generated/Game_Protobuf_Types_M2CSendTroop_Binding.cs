/*
 * Binds four getters of the send troop message to static stubs so that interpreted code can read
 * them without reflection. Register looks up each getter by accessor name among members declared
 * on the message type and registers the matching stub. Each stub follows the same sequence: take
 * the instance from the top stack slot, free that slot, call the getter, then write the result
 * into the freed slot. Integer values are written inline, and the hero id collection goes through
 * the managed object list.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CSendTroop_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CSendTroop);
            // Each lookup resets args to an empty array, selecting the parameterless overload that
            // a property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_Location", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Location_0);

            args = new Type[]{};
            method = type.GetMethod("get_HeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroIds_1);

            args = new Type[]{};
            method = type.GetMethod("get_SoldierCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SoldierCount_2);

            args = new Type[]{};
            method = type.GetMethod("get_TroopSerialId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopSerialId_3);
        }

        /// <summary>
        /// Reads Location and returns it in an integer slot. Because the stub writes over the
        /// instance slot, the interpreter sees one value consumed and one value produced.
        /// </summary>
        static StackObject* get_Location_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CSendTroop instance_of_this_method = (Game.Protobuf.Types.M2CSendTroop)typeof(Game.Protobuf.Types.M2CSendTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.Location;
            __ret->ObjectType = ObjectTypes.Integer;
            // unchecked truncates instead of throwing if Location's type is wider than int; an
            // int-sized value is copied bit for bit.
            __ret->Value = unchecked((int)result);
            return __ret + 1;
        }

        /// <summary>
        /// The hero id collection is a reference, so PushObject keeps it in the managed object list
        /// and the result slot only refers to it.
        /// </summary>
        static StackObject* get_HeroIds_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CSendTroop instance_of_this_method = (Game.Protobuf.Types.M2CSendTroop)typeof(Game.Protobuf.Types.M2CSendTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.HeroIds;
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

        /// <summary>
        /// Follows the same pattern as Location: the SoldierCount value is placed inline in the
        /// result slot, and the returned pointer, one past it, becomes the new stack top.
        /// </summary>
        static StackObject* get_SoldierCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CSendTroop instance_of_this_method = (Game.Protobuf.Types.M2CSendTroop)typeof(Game.Protobuf.Types.M2CSendTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing happens before the getter runs, which is fine because the instance was
            // already copied into a local and the slot is about to be overwritten.
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.SoldierCount;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = unchecked((int)result);
            return __ret + 1;
        }

    }
}
