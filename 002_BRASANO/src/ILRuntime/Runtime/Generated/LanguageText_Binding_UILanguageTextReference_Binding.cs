/*
 * Exposes LanguageText.UILanguageTextReference to interpreted scripts. SetText(string) is bound as
 * a stack-level method redirection. The LanguageSettingId field gets a boxed getter and setter
 * plus stack-level copy and assign handlers, all registered in Register. The field is an Int64, so
 * the boxed accessors box and unbox a long.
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
    unsafe partial class LanguageText_Binding_UILanguageTextReference_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // The nested type is addressed by its full name, LanguageText.UILanguageTextReference.
            Type type = typeof(global::LanguageText.UILanguageTextReference);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetText_0);

            field = type.GetField("LanguageSettingId", flag);
            app.RegisterCLRFieldGetter(field, get_LanguageSettingId_0);
            app.RegisterCLRFieldSetter(field, set_LanguageSettingId_0);
            // The stack handlers named here are passed to the runtime alongside the boxed
            // accessors.
            app.RegisterCLRFieldBinding(field, CopyToStack_LanguageSettingId_0, AssignFromStack_LanguageSettingId_0);


        }

        static StackObject* SetText_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The instance at esp-2 and the string at esp-1 make two consumed slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            //System.String str
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The string is on top and is read and freed before the instance.
            System.String str = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //LanguageText.UILanguageTextReference instance_of_this_method
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance lies below the argument.
            global::LanguageText.UILanguageTextReference instance_of_this_method = (global::LanguageText.UILanguageTextReference)typeof(global::LanguageText.UILanguageTextReference).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetText(str);

            // SetText is void, so both slots are dropped without a result.
            return __ret;
        }



        static object get_LanguageSettingId_0(ref object o)
        {
            // Returns the Int64 boxed as object.
            return ((global::LanguageText.UILanguageTextReference)o).LanguageSettingId;
        }

        /// <summary>
        /// Unboxing needs a boxed long exactly: a boxed int in v throws InvalidCastException rather
        /// than widening.
        /// </summary>
        static void set_LanguageSettingId_0(ref object o, object v)
        {
            ((global::LanguageText.UILanguageTextReference)o).LanguageSettingId = (System.Int64)v;
        }



    }
}
