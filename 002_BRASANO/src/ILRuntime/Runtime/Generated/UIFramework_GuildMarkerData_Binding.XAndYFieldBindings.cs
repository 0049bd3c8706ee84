// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using UIFramework;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_GuildMarkerData_Binding
    {
        /// <summary>
        /// Sets X on the GuildMarkerData held in o from a float on the interpreter stack.
        /// </summary>
        static StackObject* AssignFromStack_X_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // After converting to float, the assignment writes through a cast on o. That compiles
            // only for a reference type, so the object o refers to changes in place.
            float @X = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.GuildMarkerData)o).X = @X;
            // The slot is left as it is; the pointer comes back without being freed.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Pushes the current X of o at __ret so interpreted code can read it.
        /// </summary>
        static StackObject* CopyToStack_X_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.GuildMarkerData)o).X;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Y counterpart of AssignFromStack_X_2, with the same float conversion and in-place write.
        /// </summary>
        static StackObject* AssignFromStack_Y_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            float @Y = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.GuildMarkerData)o).Y = @Y;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Y counterpart of CopyToStack_X_2; it pushes o's Y at __ret.
        /// </summary>
        static StackObject* CopyToStack_Y_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.GuildMarkerData)o).Y;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
