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
    unsafe partial class SceneTransitDataGenerator_Binding
    {
        /// <summary>
        /// Calls the static SceneTransitDataGenerator.GenerateFromZoneToZoneQuestStageData with a
        /// string, a UInt64 and a Vector3 taken from the interpreter stack.
        /// </summary>
        static StackObject* GenerateFromZoneToZoneQuestStageData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A static call has no instance slot, so exactly three slots are consumed. The result
            // is written over the first argument, p0, at __esp minus 3.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // Arguments are unpacked from the top down: p2 was pushed last and sits at __esp minus
            // 1, while p0 was pushed first and sits at __esp minus 3.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.Vector3 @p2 = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt64 @p1 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::System.String @p0 = (global::System.String)typeof(global::System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call passes p0, p1 and p2 in declared order, even though they were read in
            // reverse.
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateFromZoneToZoneQuestStageData(@p0, @p1, @p2);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Static wrapper for GenerateToZoneCloseUIAndQuestStage, which takes a string, a UInt64, a
        /// UInt32 and a Boolean.
        /// </summary>
        static StackObject* GenerateToZoneCloseUIAndQuestStage_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four arguments and no instance: p0 is at __esp minus 4, p1 at minus 3, p2 at minus 2
            // and p3 at minus 1. The result goes to __esp minus 4, so the stack ends three slots
            // shorter.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast unboxes the object from CheckCLRTypes. Unboxing needs the exact type, so
            // the value must already be a Boolean here.
            global::System.Boolean @p3 = (global::System.Boolean)typeof(global::System.Boolean).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.UInt32 @p2 = (global::System.UInt32)typeof(global::System.UInt32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::System.UInt64 @p1 = (global::System.UInt64)typeof(global::System.UInt64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::System.String @p0 = (global::System.String)typeof(global::System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The string p0 was freed before this call, but the local still refers to it, so the
            // generator receives it intact.
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateToZoneCloseUIAndQuestStage(@p0, @p1, @p2, @p3);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
