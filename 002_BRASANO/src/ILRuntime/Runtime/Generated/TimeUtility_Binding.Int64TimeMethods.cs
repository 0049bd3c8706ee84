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
    unsafe partial class TimeUtility_Binding
    {
        /// <summary>
        /// Static call of TimeUtility.FormatNumberToUtcTime with one Int64. With no instance slot,
        /// the argument's slot at __esp minus 1 is also __ret.
        /// </summary>
        static StackObject* FormatNumberToUtcTime_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The stack value is converted and unboxed to Int64. The result of the call then
            // overwrites this same slot.
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::TimeUtility.FormatNumberToUtcTime(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same single-Int64 static shape, calling SecondsToBRASANOTimeFormat; the result is pushed
        /// where the argument was.
        /// </summary>
        static StackObject* SecondsToBRASANOTimeFormat_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::TimeUtility.SecondsToBRASANOTimeFormat(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Passes an Int64 to TimeUtility.TickToSecond and pushes its result back in place of the
        /// argument.
        /// </summary>
        static StackObject* TickToSecond_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::TimeUtility.TickToSecond(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Static three-argument call: p0 and p1 are Int64, p2 is Boolean, and no instance slot
        /// sits below them.
        /// </summary>
        static StackObject* IsNowInRange_FormatNumber_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are consumed, so __ret is __esp minus 3, the slot p0 occupied. Pushes of
            // p0, p1 and p2 land at __esp minus 3, 2 and 1, and after the call only the result
            // remains, at minus 3.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // Read order is the reverse of push order: p2 on top comes first, then p1, then p0,
            // each freed right after it is converted.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Boolean @p2 = (global::System.Boolean)typeof(global::System.Boolean).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.Int64 @p1 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments go back to IsNowInRange_FormatNumber in declared order p0, p1, p2.
            var result_of_this_method = global::TimeUtility.IsNowInRange_FormatNumber(@p0, @p1, @p2);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
