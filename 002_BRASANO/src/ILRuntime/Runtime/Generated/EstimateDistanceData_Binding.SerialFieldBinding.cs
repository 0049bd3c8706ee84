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
    unsafe partial class EstimateDistanceData_Binding
    {
        /// <summary>
        /// Writes a value from the interpreter stack into the Serial field of the
        /// EstimateDistanceData held in o; the slot is read but not freed, and the same pointer is
        /// returned.
        /// </summary>
        static StackObject* AssignFromStack_Serial_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ulong @Serial = (ulong)typeof(ulong).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var ins = (global::EstimateDistanceData)o;
            ins.Serial = @Serial;
            // If EstimateDistanceData is a struct, the cast above unboxes a copy, so storing ins
            // back into o is what makes the new Serial value stick.
            o = ins;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_Serial_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::EstimateDistanceData)o).Serial;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
