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
    unsafe partial class BRASANO_Framework_Utility_TimeFormatUtility_Binding
    {
        /// <summary>
        /// Static call with two arguments. The script pushes p0, the TimeFormat, first and p1, the
        /// long, last. So p1 sits at __esp minus 1, p0 sits at minus 2, and the returned string is
        /// written at __ret, which is the p0 slot.
        /// </summary>
        static StackObject* ToString_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are used up, so the result goes where the first argument was. For example,
            // with __esp at slot 10, p0 is at slot 8, p1 is at slot 9, and the result lands at
            // slot 8.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Int64 @p1 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANO.Framework.Utility.TimeFormatUtility.TimeFormat @p0 = (global::BRASANO.Framework.Utility.TimeFormatUtility.TimeFormat)typeof(global::BRASANO.Framework.Utility.TimeFormatUtility.TimeFormat).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::BRASANO.Framework.Utility.TimeFormatUtility.ToString(@p0, @p1);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
