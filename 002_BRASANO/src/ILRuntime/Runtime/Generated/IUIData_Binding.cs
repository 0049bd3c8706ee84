/*
 * Lets interpreted scripts call IUIData's observer methods directly instead of through reflection.
 * Register binds AddObserver, RemoveObserver, NotifyAll and RemoveAllObserver to stack handlers
 * and registers an array factory for the type. Each handler pops its arguments from the top down,
 * then the instance, and calls the real method. All four methods are void, so each handler returns
 * the base of the consumed slots and pushes nothing.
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
    unsafe class IUIData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::IUIData);

            // AddObserver and RemoveObserver are both looked up by their single IUIDataObserver
            // parameter, which matches only those overloads.
            args = new Type[]{typeof(global::IUIDataObserver)};
            method = type.GetMethod("AddObserver", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddObserver_0);
            args = new Type[]{typeof(global::IUIDataObserver)};
            method = type.GetMethod("RemoveObserver", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveObserver_1);
            // An empty type array matches only the parameterless overload of NotifyAll, and the
            // same holds for RemoveAllObserver below.
            args = new Type[]{};
            method = type.GetMethod("NotifyAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, NotifyAll_2);
            args = new Type[]{};
            method = type.GetMethod("RemoveAllObserver", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveAllObserver_3);

            // Allows interpreted code to create an IUIData[] of length s natively, for example s =
            // 3 yields a three-element array of nulls.
            app.RegisterCLRCreateArrayInstance(type, s => new global::IUIData[s]);


        }

        static StackObject* AddObserver_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The instance and the observer take two slots, so __ret points at the instance slot
            // at esp-2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            //global::IUIDataObserver observer
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The observer was pushed last and sits at esp-1, so it is read and freed first.
            global::IUIDataObserver observer = (global::IUIDataObserver)typeof(global::IUIDataObserver).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //IUIData instance_of_this_method
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is one slot lower, at esp-2.
            global::IUIData instance_of_this_method = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddObserver(observer);

            // Returning __ret without writing to it pops both slots and leaves no result, as fits
            // a void method.
            return __ret;
        }

        static StackObject* RemoveObserver_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // This uses the same two-slot layout as AddObserver: the instance at esp-2 and the
            // observer at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            //global::IUIDataObserver observer
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::IUIDataObserver observer = (global::IUIDataObserver)typeof(global::IUIDataObserver).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //IUIData instance_of_this_method
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::IUIData instance_of_this_method = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The observer object read from the stack is passed through unchanged.
            instance_of_this_method.RemoveObserver(observer);

            return __ret;
        }

        static StackObject* NotifyAll_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Only the instance is on the stack, so one slot is consumed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            //IUIData instance_of_this_method
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::IUIData instance_of_this_method = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.NotifyAll();

            // The instance slot is dropped and nothing is pushed.
            return __ret;
        }

        static StackObject* RemoveAllObserver_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Like NotifyAll, this takes only the instance, at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            //IUIData instance_of_this_method
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::IUIData instance_of_this_method = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RemoveAllObserver();

            // The stack shrinks by the one instance slot.
            return __ret;
        }



    }
}
