/*
 * Lets interpreted ILRuntime script code read and write the Flag field of LoadingShortUIData, and
 * construct the type, without reflection on each access. Register looks up the field and the
 * parameterless constructor once. It then gives the AppDomain two boxed accessors for Flag, two
 * accessors that work on interpreter stack slots, and a redirection for the constructor. None of
 * these delegates take effect until Register has run on the AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIFramework_LoadingShortUIData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on LoadingShortUIData itself, and
            // the remaining flags let private and static members be found too.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UIFramework.LoadingShortUIData);
            field = type.GetField("Flag", flag);
            app.RegisterCLRFieldGetter(field, get_Flag_0);
            app.RegisterCLRFieldSetter(field, set_Flag_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Flag_0, AssignFromStack_Flag_0);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_Flag_0(ref object o)
        {
            return ((global::UIFramework.LoadingShortUIData)o).Flag;
        }

        static StackObject* CopyToStack_Flag_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.LoadingShortUIData)o).Flag;
            // The enum value is boxed by PushObject and kept in the managed object list, not
            // inline in the slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Flag_0(ref object o, object v)
        {
            ((global::UIFramework.LoadingShortUIData)o).Flag = (global::UIFramework.LoadingShortFlag)v;
        }

        static StackObject* AssignFromStack_Flag_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::UIFramework.LoadingShortFlag @Flag = (global::UIFramework.LoadingShortFlag)typeof(global::UIFramework.LoadingShortFlag).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            ((global::UIFramework.LoadingShortUIData)o).Flag = @Flag;
            // Returns the pointer it was given, so this method itself leaves the stack position
            // unchanged.
            return ptr_of_this_method;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor has no arguments, so subtracting zero makes the current top the
            // result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::UIFramework.LoadingShortUIData result_of_this_method = new global::UIFramework.LoadingShortUIData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
