/*
 * Connects interpreted ILRuntime script code to the native UIFramework.UIBulletin class so scripts
 * can read and write its public fields and construct it directly. Register looks up each field and
 * the (string, string[]) constructor once, then gives the AppDomain delegates for them. Each field
 * is reachable two ways: through object-level get/set delegates that box values, and through
 * stack-level delegates that move a value between an interpreter StackObject slot and the field.
 * Ctor_0 stands in for the constructor call: it reads its two arguments off the evaluation stack,
 * frees them and pushes the new instance in their place.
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

using Object = System.Object;
using RType = ILRuntime.CLR.TypeSystem.ILType;
using Enum = System.Enum;
using Exception = System.Exception;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds no state; every member is static and works only on the object, interpreter and stack
    /// pointers it is handed.
    /// </summary>
    unsafe class UIFramework_UIBulletin_Binding
    {
        /// <summary>
        /// Each of the eight fields gets the same three registrations; the numeric suffix on each
        /// delegate name only keeps the names distinct.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            System.Reflection.FieldInfo field;
            Type[] args;
            Type type = typeof(UIFramework.UIBulletin);
            // The flags limit lookup to public members declared on UIBulletin itself, so a
            // same-named field inherited from a base class is not matched.
            field = type.GetField("Content", flag);
            app.RegisterCLRFieldGetter(field, get_Content_0);
            app.RegisterCLRFieldSetter(field, set_Content_0);
            // This pair works on raw stack slots, while the getter and setter registered just
            // above take and return boxed objects.
            app.RegisterCLRFieldBinding(field, CopyToStack_Content_0, AssignFromStack_Content_0);
            field = type.GetField("WebCount", flag);
            app.RegisterCLRFieldGetter(field, get_WebCount_1);
            app.RegisterCLRFieldSetter(field, set_WebCount_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_WebCount_1, AssignFromStack_WebCount_1);
            field = type.GetField("Text_1", flag);
            app.RegisterCLRFieldGetter(field, get_Text_1_2);
            app.RegisterCLRFieldSetter(field, set_Text_1_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_Text_1_2, AssignFromStack_Text_1_2);
            field = type.GetField("Text_2", flag);
            app.RegisterCLRFieldGetter(field, get_Text_2_3);
            app.RegisterCLRFieldSetter(field, set_Text_2_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_Text_2_3, AssignFromStack_Text_2_3);
            field = type.GetField("Text_3", flag);
            app.RegisterCLRFieldGetter(field, get_Text_3_4);
            app.RegisterCLRFieldSetter(field, set_Text_3_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_Text_3_4, AssignFromStack_Text_3_4);
            field = type.GetField("Web_1", flag);
            app.RegisterCLRFieldGetter(field, get_Web_1_5);
            app.RegisterCLRFieldSetter(field, set_Web_1_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_Web_1_5, AssignFromStack_Web_1_5);
            field = type.GetField("Web_2", flag);
            app.RegisterCLRFieldGetter(field, get_Web_2_6);
            app.RegisterCLRFieldSetter(field, set_Web_2_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_Web_2_6, AssignFromStack_Web_2_6);
            field = type.GetField("Web_3", flag);
            app.RegisterCLRFieldGetter(field, get_Web_3_7);
            app.RegisterCLRFieldSetter(field, set_Web_3_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_Web_3_7, AssignFromStack_Web_3_7);

            // The constructor is matched by exact parameter types, so only the overload taking a
            // string followed by a string array is redirected.
            args = new Type[]{typeof(System.String), typeof(System.String[])};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        /// <summary>
        /// Boxed read for the object-level path; o is cast to UIBulletin, so any other object type
        /// throws InvalidCastException.
        /// </summary>
        static object get_Content_0(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Content;
        }

        /// <summary>
        /// Reads Content and writes it into the slot at __ret.
        /// </summary>
        static StackObject* CopyToStack_Content_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Content;
            // A string is a reference, so PushObject keeps it in the managed list __mStack and
            // returns the slot after __ret as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v is cast straight to string, so a non-string value throws, while null is stored as
        /// null.
        /// </summary>
        static void set_Content_0(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Content = (System.String)v;
        }

        /// <summary>
        /// Reads the string held by the slot at ptr_of_this_method and stores it in Content.
        /// </summary>
        static StackObject* AssignFromStack_Content_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject fetches the value the slot refers to, and CheckCLRTypes converts it to the
            // CLR form string expects before the cast.
            var @Content = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Content = @Content;
            // Returns the same pointer it was given; it neither frees nor steps past the slot it
            // read.
            return ptr_of_this_method;
        }

        static object get_WebCount_1(ref object o)
        {
            return ((UIFramework.UIBulletin)o).WebCount;
        }

        /// <summary>
        /// WebCount is an integer, so it is written inline into the slot instead of going through
        /// __mStack.
        /// </summary>
        static StackObject* CopyToStack_WebCount_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).WebCount;
            // Marking the slot Integer makes the interpreter read Value as the number with no list
            // entry; a WebCount of 3 leaves ObjectType Integer and Value 3.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Only one slot is used, so the new top is the slot right after __ret.
            return __ret + 1;
        }

        /// <summary>
        /// The object must be a boxed Int32; unboxing any other boxed numeric type, such as a long,
        /// throws.
        /// </summary>
        static void set_WebCount_1(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).WebCount = (System.Int32)v;
        }

        static StackObject* AssignFromStack_WebCount_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Takes the raw Value field of the slot as the int without looking at its ObjectType.
            var @WebCount = ptr_of_this_method->Value;
            ((UIFramework.UIBulletin)o).WebCount = @WebCount;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Text_1 through Text_3 and Web_1 through Web_3 below repeat the Content pattern exactly,
        /// each differing only in the string field it touches.
        /// </summary>
        static object get_Text_1_2(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Text_1;
        }

        static StackObject* CopyToStack_Text_1_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Text_1;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Text_1_2(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Text_1 = (System.String)v;
        }

        /// <summary>
        /// Same conversion as for Content: the slot's object is fetched, converted by CheckCLRTypes
        /// and cast to string before assignment.
        /// </summary>
        static StackObject* AssignFromStack_Text_1_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Text_1 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Text_1 = @Text_1;
            return ptr_of_this_method;
        }

        static object get_Text_2_3(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Text_2;
        }

        static StackObject* CopyToStack_Text_2_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Text_2;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Text_2_3(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Text_2 = (System.String)v;
        }

        static StackObject* AssignFromStack_Text_2_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Text_2 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Text_2 = @Text_2;
            return ptr_of_this_method;
        }

        static object get_Text_3_4(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Text_3;
        }

        static StackObject* CopyToStack_Text_3_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Text_3;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Text_3_4(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Text_3 = (System.String)v;
        }

        static StackObject* AssignFromStack_Text_3_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Text_3 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Text_3 = @Text_3;
            return ptr_of_this_method;
        }

        static object get_Web_1_5(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Web_1;
        }

        static StackObject* CopyToStack_Web_1_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Web_1;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Web_1_5(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Web_1 = (System.String)v;
        }

        /// <summary>
        /// As with the other string fields, a value that is not a string after CheckCLRTypes makes
        /// the cast throw before Web_1 changes.
        /// </summary>
        static StackObject* AssignFromStack_Web_1_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Web_1 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Web_1 = @Web_1;
            return ptr_of_this_method;
        }

        static object get_Web_2_6(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Web_2;
        }

        static StackObject* CopyToStack_Web_2_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Web_2;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Web_2_6(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Web_2 = (System.String)v;
        }

        static StackObject* AssignFromStack_Web_2_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Web_2 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Web_2 = @Web_2;
            return ptr_of_this_method;
        }

        static object get_Web_3_7(ref object o)
        {
            return ((UIFramework.UIBulletin)o).Web_3;
        }

        static StackObject* CopyToStack_Web_3_7(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIBulletin)o).Web_3;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Web_3_7(ref object o, object v)
        {
            ((UIFramework.UIBulletin)o).Web_3 = (System.String)v;
        }

        static StackObject* AssignFromStack_Web_3_7(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @Web_3 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIBulletin)o).Web_3 = @Web_3;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Runs in place of new UIBulletin(key, data) in script code; arguments were pushed left to
        /// right, so data sits on top of the stack.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result goes where the first argument sat: two slots are consumed and one is
            // produced, so the stack ends one slot shorter.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The top slot (esp - 1) holds the last argument, data.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String[] @data = (System.String[])typeof(System.String[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each argument slot is freed once its value has been read, so __ret can be rewritten
            // below without leaving stale references.
            __intp.Free(ptr_of_this_method);

            // esp - 2 holds the first argument, key, which is also the slot the result will
            // occupy.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are passed in declared order even though they were read last-first.
            var result_of_this_method = new UIFramework.UIBulletin(@key, @data);
            // Writes the new instance into __ret and returns the slot after it as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
