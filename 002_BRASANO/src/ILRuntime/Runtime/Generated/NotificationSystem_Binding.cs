/*
 * Redirects three static methods of NotificationSystem so that interpreted code can call
 * SetNotifyActive, SetNotify and RemoveNotify directly. Register looks each method up by its exact
 * parameter types. Each handler reads its arguments off the interpreter stack, starting with the
 * last argument at esp-1 and working backward. It then calls the method and returns a pointer that
 * pops all the arguments, since none of the three returns a value.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe class NotificationSystem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::NotificationSystem);
            args = new Type[]{typeof(System.Int32), typeof(System.Boolean)};
            method = type.GetMethod("SetNotifyActive", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNotifyActive_0);

            args = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.Int32) };
            method = type.GetMethod("SetNotify", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNotify_1);

            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("RemoveNotify", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveNotify_2);

        }

        /// <summary>
        /// A static call has no instance slot: the two arguments occupy esp-2 and esp-1, and __ret
        /// = esp-2 drops both.
        /// </summary>
        static StackObject* SetNotifyActive_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool arrives as an Integer slot, and only the value 1 counts as true.
            System.Boolean @active = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 id = ptr_of_this_method->Value;

            global::NotificationSystem.SetNotifyActive(id, active);
            return __ret;
        }

        static StackObject* SetNotify_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The three arguments sit in pushed order: intendType at esp-3, inTime at esp-2 and
            // type at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 type = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // DateTime is read back as an object from the managed stack, with IsValueType passed
            // to CheckCLRTypes. Free then releases that entry.
            System.DateTime inTime = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 intendType = ptr_of_this_method->Value;

            // Arguments are passed in declaration order, the reverse of the order in which they
            // were read.
            global::NotificationSystem.SetNotify(intendType, inTime, type);
            return __ret;
        }

        /// <summary>
        /// Neither int argument needs Free, because each value sits directly in its slot.
        /// </summary>
        static StackObject* RemoveNotify_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 type = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 intendType = ptr_of_this_method->Value;

            global::NotificationSystem.RemoveNotify(intendType, type);
            return __ret;
        }

    }
}
