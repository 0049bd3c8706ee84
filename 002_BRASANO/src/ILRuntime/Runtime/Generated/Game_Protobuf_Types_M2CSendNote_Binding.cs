/*
 * Gives interpreted code a direct path to the Id getter of the send note message. Register binds
 * the getter to get_Id_0, which reads the instance from the stack and writes Id as an inline
 * integer rather than as an object reference.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CSendNote_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CSendNote);
            args = new Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_0);
        }

        static StackObject* get_Id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CSendNote instance_of_this_method = (Game.Protobuf.Types.M2CSendNote)typeof(Game.Protobuf.Types.M2CSendNote).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.Id;
            // Integer results live inline in the stack slot with no entry in the managed object
            // list, unlike object results, which go through PushObject.
            __ret->ObjectType = ObjectTypes.Integer;
            // unchecked keeps the cast from throwing if Id's type is wider or unsigned; for
            // example, a uint value of 4294967295 would be stored as -1.
            __ret->Value = unchecked((int)result);
            return __ret + 1;
        }
    }
}
