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
    unsafe partial class Game_Protobuf_Types_C2MGuildReturnDefend_Binding
    {
        /// <summary>
        /// Lets interpreted code assign TargetEntityId on a C2MGuildReturnDefend. The new UInt64
        /// sits at __esp - 1 above the instance at __esp - 2; both are read and released, and then
        /// the setter runs. __method and isNewObj are not used.
        /// </summary>
        static StackObject* set_TargetEntityId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A setter yields nothing, so the handler returns __ret without pushing and the stack
            // drops by both slots. For example, with __esp at 6 the new top is 4.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.UInt64 @p0 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Game.Protobuf.Types.C2MGuildReturnDefend instance_of_this_method = (global::Game.Protobuf.Types.C2MGuildReturnDefend)typeof(global::Game.Protobuf.Types.C2MGuildReturnDefend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.TargetEntityId = @p0;
            return __ret;
        }
    }
}
