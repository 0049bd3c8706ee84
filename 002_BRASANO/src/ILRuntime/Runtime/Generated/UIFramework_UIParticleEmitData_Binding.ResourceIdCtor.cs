// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_UIParticleEmitData_Binding
    {
        /// <summary>
        /// Constructs a UIParticleEmitData from a ResourceId, a Vector3 and an Int64 for
        /// interpreted code.
        /// </summary>
        static StackObject* Ctor_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A constructor call has no instance on the stack, only its three arguments. The new
            // object is written at __esp minus 3, where p0 was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // Arguments come off the top down: p2 (Int64) first, then p1 (Vector3), then p0
            // (ResourceId).
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Int64 @p2 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::UnityEngine.Vector3 @p1 = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Main_TableDefine.ResourceId @p0 = (global::Main_TableDefine.ResourceId)typeof(global::Main_TableDefine.ResourceId).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The new object is pushed as the single result, so three slots go in and one comes
            // out.
            var result_of_this_method = new global::UIFramework.UIParticleEmitData(@p0, @p1, @p2);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
