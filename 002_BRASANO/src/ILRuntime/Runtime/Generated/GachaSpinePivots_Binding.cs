using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
#if DEBUG && !DISABLE_ILRUNTIME_DEBUG
using AutoList = System.Collections.Generic.List<object>;
#else
using AutoList = ILRuntime.Other.UncheckedList<object>;
#endif
namespace ILRuntime.Runtime.Generated
{
    unsafe class GachaSpinePivots_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::GachaSpinePivots);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_SetVauleFromWnd", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SetVauleFromWnd_0);
            field = type.GetField("pivots", flag);
            app.RegisterCLRFieldGetter(field, get_pivots_0);
            app.RegisterCLRFieldSetter(field, set_pivots_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_pivots_0, AssignFromStack_pivots_0);


        }

        static StackObject* set_SetVauleFromWnd_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GachaSpinePivots instance_of_this_method = (global::GachaSpinePivots)typeof(global::GachaSpinePivots).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetVauleFromWnd = value;

            return __ret;
        }

        static object get_pivots_0(ref object o)
        {
            return ((global::GachaSpinePivots)o).pivots;
        }

        static StackObject* CopyToStack_pivots_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaSpinePivots)o).pivots;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_pivots_0(ref object o, object v)
        {
            ((global::GachaSpinePivots)o).pivots = (System.Collections.Generic.List<global::GachaSpinePivots.PivotInfo>)v;
        }

        static StackObject* AssignFromStack_pivots_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaSpinePivots instance_of_this_method = (global::GachaSpinePivots)o;
            instance_of_this_method.pivots = (System.Collections.Generic.List<global::GachaSpinePivots.PivotInfo>)typeof(System.Collections.Generic.List<global::GachaSpinePivots.PivotInfo>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }



    }
}
