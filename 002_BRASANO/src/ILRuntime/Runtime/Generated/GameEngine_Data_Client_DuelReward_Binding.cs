/*
 * Redirects the five property getters of DuelReward (Rank, DayReward, DayRewardCount, WeekReward
 * and WeekRewardCount) to native handlers, so interpreted code reads them without reflection.
 * Every handler follows one pattern. It takes the receiver from the top stack slot, converts it to
 * DuelReward, frees that slot, reads the property and pushes the value back into the same slot. To
 * the interpreter, a getter call therefore consumes one slot and produces one. Register must run
 * before interpreted code calls these getters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using Google.Protobuf.Collections;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameEngine.Data.Client;
namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_DuelReward_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Properties are found by their accessor method names, get_ followed by the property
            // name; the empty Type[] selects the parameterless getter.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.DuelReward);
            args = new Type[]{};
            method = type.GetMethod("get_Rank", flag, null, args, null);
            // Each registration replaces interpreted dispatch of that accessor with the handler
            // named beside it, so the accessor and the handler must stay paired.
            app.RegisterCLRMethodRedirection(method, get_Rank_0);

            args = new Type[]{};
            method = type.GetMethod("get_DayReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DayReward_1);

            args = new Type[]{};
            method = type.GetMethod("get_DayRewardCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DayRewardCount_2);

            args = new Type[]{};
            method = type.GetMethod("get_WeekReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WeekReward_3);

            args = new Type[]{};
            method = type.GetMethod("get_WeekRewardCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WeekRewardCount_4);


        }


        static StackObject* get_Rank_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // __domain is the AppDomain that ToObject needs in order to resolve the slot's object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A getter's only argument is the receiver, so the receiver sits at __esp minus 1 and
            // the result reuses that slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the object read from the slot into the CLR DuelReward type
            // before the cast; a receiver of another type makes the cast throw.
            GameEngine.Data.Client.DuelReward instance_of_this_method = (GameEngine.Data.Client.DuelReward)typeof(GameEngine.Data.Client.DuelReward).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the result is pushed over it, so the receiver's
            // managed-stack entry is released first.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Rank;
            // PushObject takes the result as an object and writes it to the slot according to its
            // runtime type, returning the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_DayReward_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.DuelReward instance_of_this_method = (GameEngine.Data.Client.DuelReward)typeof(GameEngine.Data.Client.DuelReward).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DayReward;
            // Same sequence as get_Rank_0, reading DayReward instead.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_DayRewardCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.DuelReward instance_of_this_method = (GameEngine.Data.Client.DuelReward)typeof(GameEngine.Data.Client.DuelReward).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DayRewardCount;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_WeekReward_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.DuelReward instance_of_this_method = (GameEngine.Data.Client.DuelReward)typeof(GameEngine.Data.Client.DuelReward).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same sequence again for WeekReward; only the property read differs.
            var result_of_this_method = instance_of_this_method.WeekReward;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_WeekRewardCount_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.DuelReward instance_of_this_method = (GameEngine.Data.Client.DuelReward)typeof(GameEngine.Data.Client.DuelReward).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.WeekRewardCount;
            // As in every handler here, the returned pointer is one past __ret, leaving exactly
            // one value where the receiver was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
