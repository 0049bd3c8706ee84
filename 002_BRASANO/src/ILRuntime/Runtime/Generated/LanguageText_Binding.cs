/*
 * Exposes parts of LanguageText to interpreted scripts. GetLanguageSettingId(Text) is bound as a
 * method redirection. The References list field gets two kinds of access: a boxed getter/setter
 * pair and a pair of handlers that read and write the interpreter stack directly. Each field
 * accessor receives the owning instance as o and casts it to LanguageText.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class LanguageText_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::LanguageText);

            args = new Type[]{typeof(UnityEngine.UI.Text)};
            // The lookup is keyed on the single UnityEngine.UI.Text parameter.
            method = type.GetMethod("GetLanguageSettingId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLanguageSettingId_0);

            // The getter/setter pair serves object-based field access. The
            // CopyToStack/AssignFromStack pair serves field loads and stores done directly on the
            // interpreter stack.
            field = type.GetField("References", flag);
            app.RegisterCLRFieldGetter(field, get_References_0);
            app.RegisterCLRFieldSetter(field, set_References_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_References_0, AssignFromStack_References_0);


        }

        static object get_References_0(ref object o)
        {
            // Returns the list reference itself; casting o fails if it is not a LanguageText.
            return ((global::LanguageText)o).References;
        }
        static StackObject* CopyToStack_References_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::LanguageText)o).References;
            // Pushes the list as an object reference into __ret and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The cast throws InvalidCastException if v is not a List of UILanguageTextReference; null
        /// is accepted.
        /// </summary>
        static void set_References_0(ref object o, object v)
        {
            ((global::LanguageText)o).References = (System.Collections.Generic.List<global::LanguageText.UILanguageTextReference>)v;
        }
        static StackObject* AssignFromStack_References_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // Reads the object from the given slot, checks it against the list type and assigns it
            // to the field.
            AppDomain __domain = __intp.AppDomain;
            ((global::LanguageText)o).References = (System.Collections.Generic.List<global::LanguageText.UILanguageTextReference>)typeof(System.Collections.Generic.List<global::LanguageText.UILanguageTextReference>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The same slot pointer is returned unchanged.
            return ptr_of_this_method;
        }



    }
}
