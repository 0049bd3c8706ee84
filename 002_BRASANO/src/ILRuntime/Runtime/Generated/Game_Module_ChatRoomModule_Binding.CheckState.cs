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
    unsafe partial class Game_Module_ChatRoomModule_Binding
    {
        /// <summary>
        /// Calls CheckState on a ChatRoomModule with a UInt32 and a UInt64; the stack holds the
        /// module at __esp-3, the UInt32 at __esp-2 and the UInt64 at __esp-1.
        /// </summary>
        static StackObject* CheckState_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With three slots consumed, the result overwrites the module's slot; with __esp at
            // slot 12, the arguments are at 11 and 10 and the module at 9, so the result is
            // written to 9 and the new top is 10.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Arguments are popped from the top, so the second parameter, @p1, is read first and
            // the call restores the declared order.
            global::System.UInt64 @p1 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt32 @p0 = (global::System.UInt32)typeof(global::System.UInt32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Game.Module.ChatRoomModule instance_of_this_method = (global::Game.Module.ChatRoomModule)typeof(global::Game.Module.ChatRoomModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckState(@p0, @p1);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
