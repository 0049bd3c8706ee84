// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Runtime.Enviorment;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GuidingSystem_GuideSystem_Binding
    {
        /// <summary>
        /// Copies a float from the interpreter stack slot at ptr_of_this_method into
        /// OriginCityCameraHeight on the GuideSystem held in o, then returns the pointer unchanged,
        /// because a setter pushes nothing onto the stack.
        /// </summary>
        static StackObject* AssignFromStack_OriginCityCameraHeight_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot's value comes out of StackObject.ToObject as an object and passes through
            // CheckCLRTypes before this cast unboxes it to float.
            float @OriginCityCameraHeight = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GuidingSystem.GuideSystem)o).OriginCityCameraHeight = @OriginCityCameraHeight;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Reads OriginCityCameraHeight from o and pushes it at __ret. The pointer that comes back
        /// is the slot just above the value, which becomes the new stack top.
        /// </summary>
        static StackObject* CopyToStack_OriginCityCameraHeight_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GuidingSystem.GuideSystem)o).OriginCityCameraHeight;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
