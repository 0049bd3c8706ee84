/*
 * Gives interpreted script code direct native access to eight property getters of the M2CPVPQuery
 * message. Register has to be called on the AppDomain before script code reads these properties.
 * It resolves each getter by its compiled name and hands the matching static handler to
 * RegisterCLRMethodRedirection. Every handler follows one pattern: take the message from the top
 * interpreter stack slot, release that slot, read the property, and put the value back in the same
 * slot. Integer and boolean results are written inline into the stack entry, while the other
 * results are pushed through ILIntepreter.PushObject.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CPVPQuery_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public, Static and Instance together with DeclaredOnly restrict each lookup to
            // public members declared directly on M2CPVPQuery, so a getter inherited from a base
            // class would not be matched.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CPVPQuery);
            // Each getter is looked up with an empty parameter array because a property getter
            // takes no arguments. The handler names carry an index suffix in registration order.
            args = new Type[]{};
            method = type.GetMethod("get_IsInSettlement", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsInSettlement_0);

            args = new Type[]{};
            method = type.GetMethod("get_SettlementEndTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SettlementEndTime_1);

            args = new Type[]{};
            method = type.GetMethod("get_WeeklyRefreshTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WeeklyRefreshTime_2);

            args = new Type[]{};
            method = type.GetMethod("get_ChallengeTimes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ChallengeTimes_3);

            args = new Type[]{};
            method = type.GetMethod("get_NumOfTokens", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_NumOfTokens_4);

            args = new Type[]{};
            method = type.GetMethod("get_MinamlDataOnly", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MinamlDataOnly_5);

            args = new Type[]{};
            method = type.GetMethod("get_SelfCard", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SelfCard_6);

            args = new Type[]{};
            method = type.GetMethod("get_LeaderboardCard", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LeaderboardCard_7);
        }


        /// <summary>
        /// Redirected getter for IsInSettlement. The interpreter calls it with __esp one past the
        /// single argument, which is the message instance.
        /// </summary>
        private static unsafe StackObject* get_IsInSettlement_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret and ptr_of_this_method both point at esp minus one. The result overwrites the
            // argument, so after the call the stack holds exactly one entry where the instance
            // was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed once the object has been read, since the same slot is
            // about to receive the return value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsInSettlement;

            __ret->ObjectType = ObjectTypes.Integer;
            // The boolean is stored as an Integer entry, so a true IsInSettlement becomes Value 1
            // and false becomes Value 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning __ret + 1 marks the slot after the result as the new top of the stack.
            return __ret + 1;
        }

        private static unsafe StackObject* get_SettlementEndTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SettlementEndTime;

            // SettlementEndTime is not written inline. PushObject stores it in the return slot,
            // with __mStack passed for managed references, and returns the pointer past it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_WeeklyRefreshTime_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.WeeklyRefreshTime;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_ChallengeTimes_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ChallengeTimes;

            // ChallengeTimes is written inline into the slot as an Integer entry, so nothing is
            // handed to PushObject.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static unsafe StackObject* get_NumOfTokens_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.NumOfTokens;

            // NumOfTokens uses the same inline Integer encoding. Returning __ret + 1 leaves
            // exactly one new entry on the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static unsafe StackObject* get_MinamlDataOnly_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MinamlDataOnly;

            __ret->ObjectType = ObjectTypes.Integer;
            // MinamlDataOnly is a boolean mapped to Integer 1 or 0, the same way as
            // IsInSettlement.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        private static unsafe StackObject* get_SelfCard_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SelfCard;

            // SelfCard is returned through PushObject. Whatever the property returns is passed to
            // PushObject unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_LeaderboardCard_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQuery instance_of_this_method = (Game.Protobuf.Types.M2CPVPQuery)typeof(Game.Protobuf.Types.M2CPVPQuery).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LeaderboardCard;

            // LeaderboardCard follows the SelfCard path: the result is handed to PushObject, which
            // writes it into the return slot and yields the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
