// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CGuildReinforce_Binding
    {
        /// <summary>
        /// Gives interpreted code three getters on M2CGuildReinforce: TroopId, BattlePower and
        /// MoveRemainMilisec. Every handler follows the same single-slot steps: take the instance
        /// from just below __esp, coerce it, release the slot, read the property, and push the
        /// value where the instance sat. No handler depends on another, and none keeps state
        /// between calls.
        /// </summary>
        static StackObject* get_TroopId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One slot in and one out, so the result replaces the instance; with __esp at 4, the
            // value goes to 3 and 4 is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as the TroopId handler, reading BattlePower.
        /// </summary>
        static StackObject* get_BattlePower_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes fits the raw slot value to M2CGuildReinforce before the cast; a null
            // instance fails only at the property read.
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BattlePower;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps again, reading MoveRemainMilisec; its value is passed through unchanged, with
        /// no unit conversion.
        /// </summary>
        static StackObject* get_MoveRemainMilisec_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance slot is released before the read, so PushObject can reuse it for the
            // result.
            global::Game.Protobuf.Types.M2CGuildReinforce instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforce)typeof(global::Game.Protobuf.Types.M2CGuildReinforce).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MoveRemainMilisec;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
