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
    unsafe partial class BRASANO_Game_Camera_CityCameraController_Binding
    {
        /// <summary>
        /// Instance call with three arguments, so it takes four slots. The controller is at __esp
        /// minus 4, and the Vector3, the float and the Action follow at minus 3, 2 and 1. The
        /// arguments are read from the top down, which is the reverse of the parameter list.
        /// </summary>
        static StackObject* MoveTargetBuildingPositionToScreenCenterAtY_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The method returns nothing, so __ret, the controller's old slot, is returned as the
            // new stack top and nothing is pushed there. All four slots are dropped in one step.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Action @p2 = (global::System.Action)typeof(global::System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::System.Single @p1 = (global::System.Single)typeof(global::System.Single).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::UnityEngine.Vector3 @p0 = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::BRASANO.Game.Camera.CityCameraController instance_of_this_method = (global::BRASANO.Game.Camera.CityCameraController)typeof(global::BRASANO.Game.Camera.CityCameraController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call runs only after all four slots have been read and freed, so the method gets
            // plain CLR values and the stack holds no references to them.
            instance_of_this_method.MoveTargetBuildingPositionToScreenCenterAtY(@p0, @p1, @p2);
            return __ret;
        }
    }
}
