/*
 * Lets interpreted scripts call two static methods on ImageTextLoaderAdapt without reflection:
 * LoadImage and AddNotReleasePath. Register resolves each method by its exact parameter types and
 * binds it to a stack handler. Because the methods are static, the stack holds only their
 * arguments. Each handler reads them from the top down, which is the reverse of declaration order,
 * then makes the static call.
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
    unsafe class ImageTextLoaderAdapt_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::ImageTextLoaderAdapt);

            // The four types must match LoadImage's parameters in declaration order: path, image,
            // recorder and cache flag.
            args = new Type[]{typeof(System.String), typeof(UnityEngine.UI.Image), typeof(global::SimpleIconRecorder), typeof(System.Boolean)};
            method = type.GetMethod("LoadImage", flag, null, args, null);
            // The handler later reads these four arguments back in reverse order.
            app.RegisterCLRMethodRedirection(method, LoadImage_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("AddNotReleasePath", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddNotReleasePath_1);

        }

        static StackObject* LoadImage_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // There is no instance slot, so the four arguments fill esp-4 through esp-1 and __ret
            // points at the first argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            //System.Boolean use_cache
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // use_cache is the last parameter and so sits on top; as a primitive it is read inline
            // and needs no Free.
            System.Boolean use_cache = ptr_of_this_method->Value == 1;

            //global::SimpleIconRecorder recorder
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The recorder is the third parameter, one slot below the top.
            global::SimpleIconRecorder recorder = (global::SimpleIconRecorder)typeof(global::SimpleIconRecorder).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //UnityEngine.UI.Image img
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The Image is the second parameter, at esp-3.
            UnityEngine.UI.Image img = (UnityEngine.UI.Image)typeof(UnityEngine.UI.Image).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //System.String img_path
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // img_path is the first parameter and so is deepest, at esp-4.
            System.String img_path = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // This is a static call with arguments passed in declaration order, so no instance is
            // involved.
            global::ImageTextLoaderAdapt.LoadImage(img_path, img, recorder, use_cache);

            // All four argument slots are dropped and nothing is pushed.
            return __ret;
        }

        static StackObject* AddNotReleasePath_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The single string argument occupies the only consumed slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            //System.String path
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String path = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // Returning __ret removes the argument slot, as fits a void static method.
            global::ImageTextLoaderAdapt.AddNotReleasePath(path);

            return __ret;
        }



    }
}
