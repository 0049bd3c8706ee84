// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_PVP_PVPTroopEntityTargetData_Binding
    {
        /// <summary>
        /// Field setter for EntityId. It reads the ulong at ptr_of_this_method and writes it to the
        /// PVPTroopEntityTargetData in o. The pointer is returned unchanged because nothing is
        /// pushed.
        /// </summary>
        static StackObject* AssignFromStack_EntityId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The value comes through StackObject.ToObject as a boxed ulong and through
            // CheckCLRTypes before this cast unboxes it.
            ulong @EntityId = (ulong)typeof(ulong).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPTroopEntityTargetData)o).EntityId = @EntityId;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Field getter that pushes EntityId at __ret and returns the slot after it as the new
        /// stack top.
        /// </summary>
        static StackObject* CopyToStack_EntityId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopEntityTargetData)o).EntityId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
