/*
 * Exposes the Vector3 field CameraForwardPos of UIUpdateCameraData to interpreted script. The
 * boxed getter and setter serve object-based access. The CopyToStack and AssignFromStack pair
 * moves the value directly: each takes the Vector3 value-type binder path when CLRBindings has a
 * binder and falls back to boxing otherwise.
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
    unsafe class BRASANO_Game_Camera_UIUpdateCameraData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::BRASANO.Game.Camera.UIUpdateCameraData);
            field = type.GetField("CameraForwardPos", flag);
            app.RegisterCLRFieldGetter(field, get_CameraForwardPos_0);
            app.RegisterCLRFieldSetter(field, set_CameraForwardPos_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_CameraForwardPos_0, AssignFromStack_CameraForwardPos_0);

        }



        /// <summary>
        /// Returns the Vector3 boxed as an object.
        /// </summary>
        static object get_CameraForwardPos_0(ref object o)
        {
            return ((global::BRASANO.Game.Camera.UIUpdateCameraData)o).CameraForwardPos;
        }

        static StackObject* CopyToStack_CameraForwardPos_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ((global::BRASANO.Game.Camera.UIUpdateCameraData)o).CameraForwardPos;
            // PushValue writes the vector into the slot at __ret, so this function returns __ret
            // plus 1 itself. With no binder, PushObject boxes the vector and returns the next
            // slot.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            else
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Unboxing needs v to be a boxed Vector3. A null v throws NullReferenceException, and any
        /// other type throws InvalidCastException.
        /// </summary>
        static void set_CameraForwardPos_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Camera.UIUpdateCameraData)o).CameraForwardPos = (UnityEngine.Vector3)v;
        }

        static StackObject* AssignFromStack_CameraForwardPos_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Vector3 @CameraForwardPos = new UnityEngine.Vector3();
            // With the binder, ParseValue reads the vector in place, and its true argument frees
            // the slot.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref CameraForwardPos, __intp, ptr_of_this_method, __mStack, true);
            }
            else
            {
                CameraForwardPos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            }
            ((global::BRASANO.Game.Camera.UIUpdateCameraData)o).CameraForwardPos = CameraForwardPos;
            // Returns the slot pointer it was given.
            return ptr_of_this_method;
        }



    }
}
