/*
 * Lets ILRuntime-interpreted code read M2CGuildReinforce's troop data (TroopId, PlayerId,
 * SoldierAlive, BattlePower, Heros, MoveRemainMilisec) through redirected getters. Register binds
 * all six accessors. The handlers here replace the receiver on the interpreter stack with the
 * property value: PlayerId and SoldierAlive become inline Integer slots, and Heros becomes a
 * reference in the managed object list.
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
    unsafe partial class Game_Protobuf_Types_M2CGuildReinforce_Binding
    {
        /// <summary>
        /// Six getters are bound, and each has its own handler delegate.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildReinforce);
            // The empty args array is rebuilt before every lookup so that each GetMethod call
            // matches the parameterless accessor.
            args = new Type[]{};
            method = type.GetMethod("get_TroopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopId_0);
            args = new Type[]{};
            method = type.GetMethod("get_PlayerId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlayerId_1);
            args = new Type[]{};
            method = type.GetMethod("get_SoldierAlive", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SoldierAlive_2);
            args = new Type[]{};
            method = type.GetMethod("get_BattlePower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BattlePower_3);
            args = new Type[]{};
            method = type.GetMethod("get_Heros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Heros_4);
            args = new Type[]{};
            method = type.GetMethod("get_MoveRemainMilisec", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MoveRemainMilisec_5);
        }

        /// <summary>
        /// Stack effect: [.., msg] becomes [.., Integer PlayerId]. The receiver is read, then
        /// freed, and the result is written into the same slot.
        /// </summary>
        static StackObject* get_PlayerId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PlayerId;

            __ret->ObjectType = ObjectTypes.Integer;
            // PlayerId is cast explicitly to int before it goes into the Value field.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// SoldierAlive is read the same way and stored inline as an Integer, without a cast.
        /// </summary>
        static StackObject* get_SoldierAlive_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SoldierAlive;

            __ret->ObjectType = ObjectTypes.Integer;
            // Setting both the type tag and Value keeps the interpreter from treating the slot as
            // an object reference.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Heros is returned as an object, so its result goes into __mStack instead of being stored
        /// inline.
        /// </summary>
        static StackObject* get_Heros_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Heros;

            // PushObject records the Heros reference and returns the stack top just past the slot
            // that held the receiver.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
