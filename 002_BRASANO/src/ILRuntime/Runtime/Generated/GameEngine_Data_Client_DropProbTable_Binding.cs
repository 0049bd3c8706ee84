/*
 * Redirects interpreted calls to DropProbTable.GetRowData(int) to a native handler. The handler
 * takes the receiver and row id off the interpreter stack, calls the real method and pushes its
 * result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameEngine.Data.Client;
namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_DropProbTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.DropProbTable);
            args = new Type[]{typeof(System.Int32)};
            // The Type[] holding one Int32 selects the overload that takes a single int.
            method = type.GetMethod("GetRowData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetRowData_0);


        }


        static StackObject* GetRowData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // On entry the stack holds the receiver and then rowId, with __esp just past rowId;
            // the result will overwrite the receiver's slot, two below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @rowId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.DropProbTable instance_of_this_method = (GameEngine.Data.Client.DropProbTable)typeof(GameEngine.Data.Client.DropProbTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Frees the receiver's slot before the result is written into that same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetRowData(@rowId);
            // PushObject stores the returned row object at __ret and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
