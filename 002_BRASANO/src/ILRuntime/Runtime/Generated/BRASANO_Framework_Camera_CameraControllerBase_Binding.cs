/*
 * Exposes the public mainCamera field of CameraControllerBase to interpreted script through four
 * accessors that Register installs. The getter and setter work on boxed objects. CopyToStack and
 * AssignFromStack move the camera reference directly between the field and an interpreter stack
 * slot.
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
    unsafe class BRASANO_Framework_Camera_CameraControllerBase_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::BRASANO.Framework.Camera.CameraControllerBase);
            field = type.GetField("mainCamera", flag);
            app.RegisterCLRFieldGetter(field, get_mainCamera_0);
            app.RegisterCLRFieldSetter(field, set_mainCamera_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_mainCamera_0, AssignFromStack_mainCamera_0);

        }



        /// <summary>
        /// If o is of another type, the cast throws InvalidCastException; if o is null, the field
        /// access throws NullReferenceException.
        /// </summary>
        static object get_mainCamera_0(ref object o)
        {
            return ((global::BRASANO.Framework.Camera.CameraControllerBase)o).mainCamera;
        }

        static StackObject* CopyToStack_mainCamera_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Framework.Camera.CameraControllerBase)o).mainCamera;
            // PushObject stores the camera reference in the managed-object list, writes the slot
            // at __ret and returns the slot after it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_mainCamera_0(ref object o, object v)
        {
            ((global::BRASANO.Framework.Camera.CameraControllerBase)o).mainCamera = (UnityEngine.Camera)v;
        }

        static StackObject* AssignFromStack_mainCamera_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Camera @mainCamera = (UnityEngine.Camera)typeof(UnityEngine.Camera).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Framework.Camera.CameraControllerBase)o).mainCamera = mainCamera;
            // The slot pointer is returned unchanged, and the slot is not freed in this method.
            return ptr_of_this_method;
        }



    }
}
