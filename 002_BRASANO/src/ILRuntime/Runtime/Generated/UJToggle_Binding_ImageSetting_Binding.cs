/*
 * Gives interpreted script direct access to the sourceImg field of UJToggle.ImageSetting, the item
 * type of UJToggle's ImageSettings list. Register attaches a boxed getter and setter and a stack
 * copy and assign pair to that one field. It must run on the AppDomain before script reads or
 * writes the field.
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
    unsafe class UJToggle_Binding_ImageSetting_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the field lookup to fields declared on ImageSetting itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::UJToggle.ImageSetting);
            field = type.GetField("sourceImg", flag);
            app.RegisterCLRFieldGetter(field, get_sourceImg_0);
            app.RegisterCLRFieldSetter(field, set_sourceImg_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_sourceImg_0, AssignFromStack_sourceImg_0);


        }



        /// <summary>
        /// Returns the Image reference held by the object passed in.
        /// </summary>
        static object get_sourceImg_0(ref object o)
        {
            return ((global::UJToggle.ImageSetting)o).sourceImg;
        }

        /// <summary>
        /// Pushes that Image into the slot at __ret and returns the slot above it.
        /// </summary>
        static StackObject* CopyToStack_sourceImg_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJToggle.ImageSetting)o).sourceImg;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigning through the cast compiles only because ImageSetting is a reference type, so
        /// the change lands on the shared object rather than on a copy.
        /// </summary>
        static void set_sourceImg_0(ref object o, object v)
        {
            ((global::UJToggle.ImageSetting)o).sourceImg = (UnityEngine.UI.Image)v;
        }

        /// <summary>
        /// Adapts the slot's object to UnityEngine.UI.Image, stores it, and returns the same slot
        /// pointer.
        /// </summary>
        static StackObject* AssignFromStack_sourceImg_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.UI.Image @sourceImg = (UnityEngine.UI.Image)typeof(UnityEngine.UI.Image).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::UJToggle.ImageSetting)o).sourceImg = @sourceImg;
            return ptr_of_this_method;
        }



    }
}
