/*
 * Lets interpreted scripts call IUICompareData.CompareTo(object) as a direct native call. Register
 * looks up the exact overload by reflection and hands the AppDomain a stack-level handler. When
 * the interpreter reaches that call, the handler reads the instance and the argument off the
 * interpreter stack, calls the real method and writes the integer result back.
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
    unsafe class IUICompareData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::IUICompareData);

            args = new Type[]{typeof(System.Object)};
            // The exact parameter-type array selects only the CompareTo overload taking object.
            method = type.GetMethod("CompareTo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CompareTo_0);

        }

        static StackObject* CompareTo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The call uses two slots, the instance at esp-2 and the argument at esp-1, so the
            // result goes into the lower slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            //System.Object obj
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The argument is on top of the stack, so it is read and freed before the instance
            // below it.
            System.Object obj = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            //IUICompareData instance_of_this_method
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::IUICompareData instance_of_this_method = (global::IUICompareData)typeof(global::IUICompareData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CompareTo(obj);

            // The int result is stored in the slot the instance occupied.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret leaves exactly one value on the stack: two slots popped,
            // one pushed.
            return __ret + 1;
        }



    }
}
