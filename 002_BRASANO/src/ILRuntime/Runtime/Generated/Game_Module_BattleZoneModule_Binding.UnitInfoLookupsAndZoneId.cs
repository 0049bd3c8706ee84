// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Module_BattleZoneModule_Binding
    {
        /// <summary>
        /// Wraps TryGetNpcUnitInfo for the interpreter: the stack holds the module at __esp-3, a
        /// UInt64 id at __esp-2 and a reference to the caller's out variable at __esp-1.
        /// </summary>
        static StackObject* TryGetNpcUnitInfo_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are consumed, so the returned value lands in the module's slot at
            // __esp-3.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // RetriveObject follows the by-reference slot to the variable's current value; the
            // slot is not freed here because it is needed again to write the out value back.
            global::BRASANO.Game.Map.NpcUnitInfo @p1 = (global::BRASANO.Game.Map.NpcUnitInfo)typeof(global::BRASANO.Game.Map.NpcUnitInfo).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack));

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt64 @p0 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The out argument is a local; the caller's variable changes only through the
            // write-back below.
            var result_of_this_method = instance_of_this_method.TryGetNpcUnitInfo(@p0, out @p1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // GetObjectAndResolveReference finds the target of the reference slot and UnboxObject
            // stores @p1 into it, so the interpreted caller sees what TryGetNpcUnitInfo set.
            ILIntepreter.UnboxObject(ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method), @p1, __mStack, __domain);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same layout as TryGetNpcUnitInfo_1 but with a UnitInfoBase out variable; the id is again
        /// at __esp-2 and the module at __esp-3.
        /// </summary>
        static StackObject* TryGetUnitInfoById_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.UnitInfoBase @p1 = (global::BRASANO.Game.Map.UnitInfoBase)typeof(global::BRASANO.Game.Map.UnitInfoBase).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack));

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt64 @p0 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The id slot is freed only after its value is copied; the out slot above it stays
            // intact.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The result is pushed only after the out value has been written back.
            var result_of_this_method = instance_of_this_method.TryGetUnitInfoById(@p0, out @p1);

            // ptr_of_this_method was moved down to the module's slot, so it is reset to __esp-1 to
            // reach the out reference again.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ILIntepreter.UnboxObject(ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method), @p1, __mStack, __domain);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pops the module and pushes its ZoneId; a single argument means __ret is the module's own
        /// slot.
        /// </summary>
        static StackObject* get_ZoneId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ZoneId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
