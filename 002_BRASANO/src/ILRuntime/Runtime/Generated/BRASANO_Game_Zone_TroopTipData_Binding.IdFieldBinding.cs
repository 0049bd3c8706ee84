// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Runtime.CompilerServices;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Zone_TroopTipData_Binding
    {
        /// <summary>
        /// Field setter for Id. It takes the ulong from the stack slot at ptr_of_this_method and
        /// stores it on the TroopTipData in o. The pointer is returned as given because the setter
        /// pushes nothing.
        /// </summary>
        static StackObject* AssignFromStack_Id_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ulong @Id = (ulong)typeof(ulong).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Zone.TroopTipData)o).Id = @Id;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Field getter that reads Id from o and pushes it at __ret. The returned pointer is the
        /// new stack top.
        /// </summary>
        static StackObject* CopyToStack_Id_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Zone.TroopTipData)o).Id;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
