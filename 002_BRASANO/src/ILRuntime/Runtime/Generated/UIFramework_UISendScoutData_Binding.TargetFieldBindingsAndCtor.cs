// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_UISendScoutData_Binding
    {
        /// <summary>
        /// Sets TargetX on the UISendScoutData held in o from a float taken off the interpreter
        /// stack.
        /// </summary>
        static StackObject* AssignFromStack_TargetX_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The write that follows goes through a cast on o, which C# allows only for a
            // reference type, so the object o refers to is changed and no write-back is needed.
            float @TargetX = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.UISendScoutData)o).TargetX = @TargetX;
            // Returns the slot pointer as given, without freeing it.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Pushes TargetX of o at __ret for interpreted code to read.
        /// </summary>
        static StackObject* CopyToStack_TargetX_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendScoutData)o).TargetX;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// TargetZ setter in the same form as AssignFromStack_TargetX_1.
        /// </summary>
        static StackObject* AssignFromStack_TargetZ_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            float @TargetZ = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.UISendScoutData)o).TargetZ = @TargetZ;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_TargetZ_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendScoutData)o).TargetZ;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets TargetEntitySerial; the slot is converted to ulong to match the member's unsigned
        /// 64-bit type.
        /// </summary>
        static StackObject* AssignFromStack_TargetEntitySerial_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ulong @TargetEntitySerial = (ulong)typeof(ulong).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.UISendScoutData)o).TargetEntitySerial = @TargetEntitySerial;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Pushes TargetEntitySerial, a ulong, at __ret.
        /// </summary>
        static StackObject* CopyToStack_TargetEntitySerial_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendScoutData)o).TargetEntitySerial;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Constructs a UISendScoutData from a UInt64 and a Vector3 for interpreted code.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two arguments and no instance, so the new object goes to __esp minus 2, the slot p0
            // held.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The Vector3 was pushed last, so it is read first at __esp minus 1. The UInt64 below
            // it is at __esp minus 2.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.Vector3 @p1 = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt64 @p0 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order p0, p1, and the new object is pushed as
            // the one result.
            var result_of_this_method = new global::UIFramework.UISendScoutData(@p0, @p1);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
