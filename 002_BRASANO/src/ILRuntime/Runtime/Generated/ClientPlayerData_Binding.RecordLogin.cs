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
    unsafe partial class ClientPlayerData_Binding
    {
        /// <summary>
        /// Static call with five arguments and no return value. The int p0 is deepest at __esp
        /// minus 5, followed by the ulong p1 and the strings p2, p3 and p4 up to __esp minus 1.
        /// They are read from the top down.
        /// </summary>
        static StackObject* RecordLogin_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five slots are used up and nothing is pushed, so returning __ret, the p0 slot, drops
            // all five. For example, with __esp at slot 12, the new top is slot 7.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.String @p4 = (global::System.String)typeof(global::System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.String @p3 = (global::System.String)typeof(global::System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::System.String @p2 = (global::System.String)typeof(global::System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::System.UInt64 @p1 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            global::System.Int32 @p0 = (global::System.Int32)typeof(global::System.Int32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // All five slots are freed before the call, so RecordLogin gets plain values and the
            // stack holds no references to the strings.
            global::ClientPlayerData.RecordLogin(@p0, @p1, @p2, @p3, @p4);
            return __ret;
        }
    }
}
