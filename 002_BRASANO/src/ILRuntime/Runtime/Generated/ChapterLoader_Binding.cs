/*
 * Lets interpreted code construct ChapterLoader objects and call its ReleaseAll and
 * SetAndLoadChapter instance methods through native handlers. Each handler reads arguments in
 * reverse, from the last argument at __esp-1 down to the instance or first argument. It frees each
 * reference slot after reading it and invokes the real member. It then returns the slot where the
 * arguments started. The constructor handler also pushes the new ChapterLoader into that slot, so
 * the caller receives the object as the expression's result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ChapterLoader_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            Type[] args;
            Type type = typeof(global::ChapterLoader);
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type.GetMethod("ReleaseAll", flag, null, args, null), ReleaseAll_0);

            args = new Type[]{typeof(System.String), typeof(System.Action<UnityEngine.GameObject>), typeof(System.Boolean), typeof(System.Collections.Generic.List<System.String>)};
            app.RegisterCLRMethodRedirection(type.GetMethod("SetAndLoadChapter", flag, null, args, null), SetAndLoadChapter_1);

            args = new Type[]{typeof(UnityEngine.Transform), typeof(System.String)};
            // GetConstructor with (Transform, string) selects the two-argument constructor, and
            // Ctor_0 serves it in place of the normal object creation.
            app.RegisterCLRMethodRedirection(type.GetConstructor(flag, null, args, null), Ctor_0);

        }


        static StackObject* ReleaseAll_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no parameters, the only stack entry is the instance itself at __esp-1, which is
            // also where the stack top is reset.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            global::ChapterLoader instance_of_this_method = (global::ChapterLoader)typeof(global::ChapterLoader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ReleaseAll();
            return __ret;
        }

        static StackObject* SetAndLoadChapter_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five slots are in use. The ChapterLoader instance is at __esp-5, then path,
            // onLoadChapterFinished, forcePreLoad and configFilePaths run up to __esp-1. They are
            // read from the top down.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.String> @configFilePaths = (System.Collections.Generic.List<System.String>)typeof(System.Collections.Generic.List<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // forcePreLoad is stored in the slot itself, so it gets no Free call, and only a Value
            // of 1 means true.
            System.Boolean @forcePreLoad = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            // The callback goes through CheckCLRTypes with the delegate flag, so a delegate held
            // by the interpreter can be converted to Action<GameObject>.
            System.Action<UnityEngine.GameObject> @onLoadChapterFinished = (System.Action<UnityEngine.GameObject>)typeof(System.Action<UnityEngine.GameObject>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 4);
            System.String @path = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 5);
            global::ChapterLoader instance_of_this_method = (global::ChapterLoader)typeof(global::ChapterLoader).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetAndLoadChapter(@path, @onLoadChapterFinished, @forcePreLoad, @configFilePaths);
            return __ret;
        }

        static StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A constructor has no instance slot: path is at __esp-1 and tranParent at __esp-2.
            // __ret = __esp-2 is where the new object will be written.
            StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @path = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Transform @tranParent = (UnityEngine.Transform)typeof(UnityEngine.Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = new global::ChapterLoader(@tranParent, @path);

            // Pushing the result at __ret overwrites the first argument slot, and the returned
            // pointer one past it becomes the stack top. The stack shrinks from two entries to
            // one.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    } // class ChapterLoader_Binding
} // namespace ILRuntime.Runtime.Generated
