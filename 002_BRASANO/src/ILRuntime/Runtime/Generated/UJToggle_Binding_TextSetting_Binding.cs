/*
 * Gives interpreted script direct access to the sourceText field of UJToggle.TextSetting, the item
 * type of UJToggle's TextSettings list. Register attaches a boxed getter and setter and a stack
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
    unsafe class UJToggle_Binding_TextSetting_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the field lookup to fields declared on TextSetting itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::UJToggle.TextSetting);
            field = type.GetField("sourceText", flag);
            app.RegisterCLRFieldGetter(field, get_sourceText_0);
            app.RegisterCLRFieldSetter(field, set_sourceText_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_sourceText_0, AssignFromStack_sourceText_0);


        }



        /// <summary>
        /// Returns the Text reference held by the object passed in.
        /// </summary>
        static object get_sourceText_0(ref object o)
        {
            return ((global::UJToggle.TextSetting)o).sourceText;
        }

        /// <summary>
        /// Pushes that Text into the slot at __ret and returns the slot above it.
        /// </summary>
        static StackObject* CopyToStack_sourceText_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJToggle.TextSetting)o).sourceText;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigning through the cast compiles only because TextSetting is a reference type, so the
        /// change lands on the shared object rather than on a copy.
        /// </summary>
        static void set_sourceText_0(ref object o, object v)
        {
            ((global::UJToggle.TextSetting)o).sourceText = (UnityEngine.UI.Text)v;
        }

        /// <summary>
        /// Adapts the slot's object to UnityEngine.UI.Text, stores it, and returns the same slot
        /// pointer.
        /// </summary>
        static StackObject* AssignFromStack_sourceText_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.UI.Text @sourceText = (UnityEngine.UI.Text)typeof(UnityEngine.UI.Text).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::UJToggle.TextSetting)o).sourceText = @sourceText;
            return ptr_of_this_method;
        }



    }
}
