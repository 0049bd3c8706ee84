/*
 * Routes interpreted calls to the two building-focus methods of CityCameraController into static
 * stubs that Register installs. The stub here unpacks a Vector3 target position and a completion
 * callback from the interpreter stack. It then calls the real method on the controller instance
 * beneath them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Camera_CityCameraController_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            
            Type[] args;
            Type type = typeof(global::BRASANO.Game.Camera.CityCameraController);
            args = new Type[]{typeof(UnityEngine.Vector3), typeof(System.Action)};
            method = type.GetMethod("MoveTargetBuildingPositionToScreenCenter", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveTargetBuildingPositionToScreenCenter_0);
            args = new Type[]{typeof(UnityEngine.Vector3), typeof(System.Single), typeof(System.Action)};
            method = type.GetMethod("MoveTargetBuildingPositionToScreenCenterAtY", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveTargetBuildingPositionToScreenCenterAtY_1);


        }


        /// <summary>
        /// Counting back from __esp, slot 1 is the callback, 2 is the position and 3 is the
        /// instance. __ret at minus 3 removes all of them, because the method returns nothing.
        /// </summary>
        static StackObject* MoveTargetBuildingPositionToScreenCenter_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.Camera.CityCameraController instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action @finishedFixScreenPos = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The vector starts as a zero vector, which ParseValue fills in place.
            UnityEngine.Vector3 @targetBuildingWorldPos = new UnityEngine.Vector3();
            // When a Vector3 value-type binder is registered, the struct is read straight from the
            // stack without boxing. The trailing true lets the binder free the slot, which is why
            // only the fallback branch calls Free.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref targetBuildingWorldPos, __intp, ptr_of_this_method, __mStack, true);
            }
            else
            {
                // Without a binder, the vector arrives as a boxed object and is unboxed here.
                targetBuildingWorldPos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::BRASANO.Game.Camera.CityCameraController instance_of_this_method = (global::BRASANO.Game.Camera.CityCameraController)typeof(global::BRASANO.Game.Camera.CityCameraController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MoveTargetBuildingPositionToScreenCenter(@targetBuildingWorldPos, @finishedFixScreenPos);

            return __ret;
        }



    }
}
