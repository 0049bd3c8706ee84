// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using Google.Protobuf.Collections;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_MissionSource_Binding
    {
        /// <summary>
        /// Pops the MissionSource instance from the single argument slot and pushes its GoalValue
        /// back into that slot, leaving the stack depth as it was.
        /// </summary>
        static StackObject* get_GoalValue_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null instance makes the property read below throw NullReferenceException.
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GoalValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes MissionName; if the value is null, PushObject records a null slot rather than an
        /// object reference.
        /// </summary>
        static StackObject* get_MissionName_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MissionName;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same shape as get_MissionName_11 for MissionDetail; the instance is read and freed
        /// before the property is evaluated.
        /// </summary>
        static StackObject* get_MissionDetail_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MissionDetail;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Calls ClampProgress on a MissionSource with one Int64 argument; the stack holds the
        /// instance at __esp-2 and the argument at __esp-1, so the two pops run from the top down.
        /// </summary>
        static StackObject* ClampProgress_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, so the result goes into the lower one, the instance's slot;
            // with __esp at slot 8, the argument is slot 7, the instance slot 6, and the result is
            // written to 6 with the new top at 7.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The last argument is popped first because it sits on top of the stack.
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Both slots are freed before the call, so the call works only on the locals read
            // above.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ClampProgress(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Calls CanFinish with an Int64 argument on a MissionSource; the stack layout and pop
        /// order match ClampProgress_14, and the result replaces the instance at __esp-2.
        /// </summary>
        static StackObject* CanFinish_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The unboxing cast needs the value CheckCLRTypes returns to be exactly an Int64.
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An exception from CanFinish escapes after both argument slots have been freed, and
            // nothing is pushed.
            var result_of_this_method = instance_of_this_method.CanFinish(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
