/*
 * Lets ILRuntime-interpreted code call TransformCollector's static AddTransform and GetTransform,
 * both keyed by an int. Register finds each method by name and parameter types and redirects it to
 * a handler. AddTransform_0 consumes a key and a UnityEngine.Transform and pushes nothing.
 * GetTransform_1 consumes a key and pushes whatever GetTransform returns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class TransformCollector_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::TransformCollector);
            args = new Type[]{typeof(System.Int32), typeof(UnityEngine.Transform)};
            method = type.GetMethod("AddTransform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddTransform_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetTransform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTransform_1);
        }

        static StackObject* AddTransform_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two arguments and a void call: returning this deepest slot pops both, so the stack
            // is as it was before the arguments were pushed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The Transform is the last parameter, so it is on top. It is read and its slot freed
            // before the int key underneath is read.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Transform value_1 = (UnityEngine.Transform)typeof(UnityEngine.Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The key is an inline int, read from Value with no Free.
            System.Int32 key_1 = ptr_of_this_method->Value;

            global::TransformCollector.AddTransform(key_1, value_1);

            return __ret;
        }

        static StackObject* GetTransform_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // One int argument; PushObject puts the returned Transform into that same slot and
            // returns the slot past it.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 key_1 = ptr_of_this_method->Value;

            var result_of_this_method = global::TransformCollector.GetTransform(key_1);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
