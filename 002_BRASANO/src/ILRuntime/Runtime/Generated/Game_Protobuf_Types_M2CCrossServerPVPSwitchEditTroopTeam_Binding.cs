/*
 * Routes interpreted calls to five property getters of M2CCrossServerPVPSwitchEditTroopTeam to
 * static stack handlers instead of reflective calls. Register must run on the AppDomain before
 * scripts read these properties; each accessor is found by its generated name among parameterless
 * instance members declared on the type. A handler takes the message from the top interpreter
 * slot, frees it, reads one property and puts the result into that same slot. The int TeamIndex is
 * packed into the slot directly; object results are kept in the managed object list.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Reflection;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::Google.Protobuf.Collections;
    using global::Game.Protobuf;
    unsafe partial class Game_Protobuf_Types_M2CCrossServerPVPSwitchEditTroopTeam_Binding
    {
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Any visibility matches, but only members declared on this type, not inherited ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam);
            // Each lookup gets its own empty type array, which selects the no-argument overload.
            args = new Type[]{};
            method = type.GetMethod("get_SimpleTroopDatas", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SimpleTroopDatas_0);
            args = new Type[]{};
            method = type.GetMethod("get_TeamIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TeamIndex_1);
            args = new Type[]{};
            method = type.GetMethod("get_TotalTroopPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalTroopPower_2);
            args = new Type[]{};
            method = type.GetMethod("get_EditingTotalTeamPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EditingTotalTeamPower_3);
            args = new Type[]{};
            method = type.GetMethod("get_Troops", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Troops_4);
        }
        /// <summary>
        /// The message, the call's only argument, lies at __esp - 1; __ret points to that same
        /// slot, so stack height is unchanged by the call.
        /// </summary>
        static StackObject* get_SimpleTroopDatas_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A wrong type makes the cast throw; a null message throws NullReferenceException when
            // SimpleTroopDatas is read.
            global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance's slot before the result is written into it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SimpleTroopDatas;

            // PushObject stores SimpleTroopDatas in __mStack, makes __ret refer to it and returns
            // the slot above as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_TeamIndex_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TeamIndex;

            // TeamIndex is a signed int, so it goes through an int pointer into an Integer slot
            // without a trip through __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            *(int*)&__ret->Value = result_of_this_method;
            // Returns one past the result as the new stack top.
            return __ret + 1;
        }

        static StackObject* get_Troops_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Troops;

            // Troops is an object and is returned through __mStack like SimpleTroopDatas.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
