/*
 * Lets interpreted ILRuntime script code read and write the Title, Description and RectTransform
 * fields of the host UIFramework.UITipMapObjectData type without reflection on each access.
 * Register looks each field up by name and gives the AppDomain two kinds of accessor per field: a
 * boxed getter and setter that work on plain objects, and a copy/assign pair that works directly
 * on the interpreter's evaluation stack. Every accessor casts the incoming object to
 * UITipMapObjectData, so it only works when the interpreter passes an instance of that type.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIFramework_UITipMapObjectData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on UITipMapObjectData itself, so
            // these GetField calls would not find a field inherited from a base type.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::UIFramework.UITipMapObjectData);
            FieldInfo field;
            Type[] args;
            // Each field is registered twice. The getter and setter take and return boxed objects,
            // while the field binding moves the value straight between the field and an
            // interpreter stack slot.
            field = type.GetField("Title", flag);
            app.RegisterCLRFieldGetter(field, get_Title_0);
            app.RegisterCLRFieldSetter(field, set_Title_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Title_0, AssignFromStack_Title_0);
            field = type.GetField("Description", flag);
            app.RegisterCLRFieldGetter(field, get_Description_1);
            app.RegisterCLRFieldSetter(field, set_Description_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Description_1, AssignFromStack_Description_1);
            field = type.GetField("RectTransform", flag);
            app.RegisterCLRFieldGetter(field, get_RectTransform_2);
            app.RegisterCLRFieldSetter(field, set_RectTransform_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_RectTransform_2, AssignFromStack_RectTransform_2);


        }



        static object get_Title_0(ref object o)
        {
            return ((global::UIFramework.UITipMapObjectData)o).Title;
        }

        /// <summary>
        /// Reads Title and pushes it into the slot at __ret. PushObject returns the slot after the
        /// pushed value, and that pointer tells the interpreter where the stack top now is.
        /// </summary>
        static StackObject* CopyToStack_Title_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UITipMapObjectData)o).Title;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A v that is not a string makes the cast throw InvalidCastException, while a null v is
        /// accepted and clears the field.
        /// </summary>
        static void set_Title_0(ref object o, object v)
        {
            ((global::UIFramework.UITipMapObjectData)o).Title = (System.String)v;
        }

        static StackObject* AssignFromStack_Title_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject turns the stack slot into a managed object, and CheckCLRTypes converts it
            // to the field's CLR type before the cast.
            System.String @Title = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UITipMapObjectData)o).Title = Title;
            // Returns the same slot pointer it was given, because assigning reads the value
            // without moving the stack position.
            return ptr_of_this_method;
        }

        static object get_Description_1(ref object o)
        {
            return ((global::UIFramework.UITipMapObjectData)o).Description;
        }

        static StackObject* CopyToStack_Description_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UITipMapObjectData)o).Description;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Description_1(ref object o, object v)
        {
            ((global::UIFramework.UITipMapObjectData)o).Description = (System.String)v;
        }

        static StackObject* AssignFromStack_Description_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.String @Description = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UITipMapObjectData)o).Description = Description;
            return ptr_of_this_method;
        }

        static object get_RectTransform_2(ref object o)
        {
            return ((global::UIFramework.UITipMapObjectData)o).RectTransform;
        }

        static StackObject* CopyToStack_RectTransform_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UITipMapObjectData)o).RectTransform;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_RectTransform_2(ref object o, object v)
        {
            ((global::UIFramework.UITipMapObjectData)o).RectTransform = (UnityEngine.RectTransform)v;
        }

        static StackObject* AssignFromStack_RectTransform_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // RectTransform goes through the same ToObject and CheckCLRTypes path as the string
            // fields, and only the target type of the conversion and cast differs.
            UnityEngine.RectTransform @RectTransform = (UnityEngine.RectTransform)typeof(UnityEngine.RectTransform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UITipMapObjectData)o).RectTransform = RectTransform;
            return ptr_of_this_method;
        }



    }
}
