/*
 * Lets interpreted scripts read the BuildingId property of the native
 * UIFramework.UIGuildBuildingCreateData class. Register redirects the property's getter to
 * get_BuildingId_0, which reads the instance off the interpreter stack and pushes the integer
 * result in its place.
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
    unsafe class UIFramework_UIGuildBuildingCreateData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIFramework.UIGuildBuildingCreateData);

            args = new Type[]{};
            // The getter is found by its method name with an empty parameter list.
            method = type.GetMethod("get_BuildingId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BuildingId_0);

        }


        static StackObject* get_BuildingId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance slot is reused for the result, so stack height is unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UIFramework.UIGuildBuildingCreateData instance_of_this_method = (UIFramework.UIGuildBuildingCreateData)typeof(UIFramework.UIGuildBuildingCreateData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before __ret, the same slot, is overwritten.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BuildingId;

            // The result is stored inline as an Integer slot rather than in __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
