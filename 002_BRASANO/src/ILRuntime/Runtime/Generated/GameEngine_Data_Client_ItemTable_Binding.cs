/*
 * Lets interpreted script code call two lookup methods of the host ItemTable class directly
 * instead of going through reflection. Register finds each method by name and exact parameter
 * types and maps it to a static handler. When the interpreter reaches a call to one of these
 * methods, it runs the handler. The handler reads the enum argument and the table instance off the
 * interpreter stack, calls the real method and leaves the returned object where the inputs were.
 * Register has to run on the domain before scripts make these calls, or the redirection is not in
 * place.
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

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_ItemTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Only public methods declared on ItemTable itself can match, static or instance, and
            // not inherited ones. The Type array passed to GetMethod must match the parameter list
            // exactly.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.ItemTable);

            args = new Type[]{typeof(global::Main_TableDefine.ItemType)};
            method = type.GetMethod("GetItemListByType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemListByType_0);

            args = new Type[]{typeof(global::Main_TableDefine.BuffSystemDef.BuffOrderCmd)};
            method = type.GetMethod("GetBuffItemListByCmd", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetBuffItemListByCmd_1);
        }
        private static StackObject* GetItemListByType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The caller pushed the instance first and the argument second, so __esp-1 holds the
            // ItemType and __esp-2 holds the table. __ret points at the instance slot, and the
            // result overwrites the two inputs there.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes with the enum flags turns the boxed stack value back into an ItemType
            // value.
            global::Main_TableDefine.ItemType @type = (global::Main_TableDefine.ItemType)typeof(global::Main_TableDefine.ItemType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // Each slot is released right after it is read, because its contents now live in the
            // local variable.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.ItemTable instance_of_this_method = (GameEngine.Data.Client.ItemTable)typeof(GameEngine.Data.Client.ItemTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the instance slot held null, this call throws NullReferenceException.
            var result_of_this_method = instance_of_this_method.GetItemListByType(@type);
            // PushObject stores the returned object in the __ret slot and returns the new stack
            // top just above it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static StackObject* GetBuffItemListByCmd_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Works like GetItemListByType_0; the only difference is that the top slot holds a
            // BuffOrderCmd enum.
            global::Main_TableDefine.BuffSystemDef.BuffOrderCmd cmd = (global::Main_TableDefine.BuffSystemDef.BuffOrderCmd)typeof(global::Main_TableDefine.BuffSystemDef.BuffOrderCmd).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.ItemTable instance_of_this_method = (GameEngine.Data.Client.ItemTable)typeof(GameEngine.Data.Client.ItemTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetBuffItemListByCmd(cmd);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
