/*
 * Redirects interpreted reads of the IsInCooldown property on Game.Protobuf.Entity.BuffStateData
 * to a static stub registered on the ILRuntime AppDomain. The stub takes the instance from the top
 * stack slot and frees it. It then reads the property and writes the boolean back into that same
 * slot as an Integer of 1 or 0.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    class Game_Protobuf_Entity_BuffStateData_Binding
    {
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            System.Reflection.MethodBase method;
            global::System.Type[] args;
            global::System.Type type = typeof(global::Game.Protobuf.Entity.BuffStateData);
            args = new global::System.Type[]{};
            // The getter is found under its accessor name, get_IsInCooldown, with no parameters,
            // among public members declared on the type itself.
            method = type.GetMethod("get_IsInCooldown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsInCooldown_0);
        }


        static unsafe StackObject* get_IsInCooldown_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Entity.BuffStateData instance_of_this_method = (global::Game.Protobuf.Entity.BuffStateData)typeof(global::Game.Protobuf.Entity.BuffStateData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsInCooldown;

            // The bool is stored as an Integer slot, true as 1 and false as 0. Returning __ret + 1
            // leaves exactly one value where the instance was.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
