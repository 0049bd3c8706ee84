/*
 * Lets interpreted script code read three properties of the M2CPVPQueryRanks message through
 * native callbacks registered as method redirections. Register must run against the AppDomain
 * before script code calls these getters. It looks up each getter by its compiled name with an
 * empty parameter list and binds it to one of the static handlers below. Each handler takes the
 * message instance from the interpreter stack, reads the property and writes the value back into
 * the slot the instance came from.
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
    unsafe class Game_Protobuf_Types_M2CPVPQueryRanks_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts each lookup to getters declared on M2CPVPQueryRanks itself,
            // so a getter inherited from a base type would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CPVPQueryRanks);
            args = new Type[]{};
            // The empty args array selects the parameterless overload, which is how a compiled
            // property getter appears to reflection.
            method = type.GetMethod("get_NowDateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_NowDateId_0);

            args = new Type[]{};
            method = type.GetMethod("get_RankData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RankData_1);

            args = new Type[]{};
            method = type.GetMethod("get_WeeklyRefreshTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WeeklyRefreshTime_2);
        }
        private static unsafe StackObject* get_NowDateId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The return slot and the instance slot are the same address, esp minus one. The call
            // consumes its single argument and the result takes its place, so a getter leaves the
            // stack height unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQueryRanks instance_of_this_method = (Game.Protobuf.Types.M2CPVPQueryRanks)typeof(Game.Protobuf.Types.M2CPVPQueryRanks).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed once the instance has been read, because it is reused for the
            // result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.NowDateId;

            // The getter's value is stored inline as an Integer stack entry. Returning __ret + 1
            // makes the slot just after it the new stack top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static unsafe StackObject* get_RankData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQueryRanks instance_of_this_method = (Game.Protobuf.Types.M2CPVPQueryRanks)typeof(Game.Protobuf.Types.M2CPVPQueryRanks).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RankData;

            // RankData is not written inline. PushObject stores it in the return slot, with
            // __mStack passed for managed references, and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static unsafe StackObject* get_WeeklyRefreshTime_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPQueryRanks instance_of_this_method = (Game.Protobuf.Types.M2CPVPQueryRanks)typeof(Game.Protobuf.Types.M2CPVPQueryRanks).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.WeeklyRefreshTime;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
