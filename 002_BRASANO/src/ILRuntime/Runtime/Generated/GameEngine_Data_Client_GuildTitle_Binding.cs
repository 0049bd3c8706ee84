/*
 * Redirects interpreted calls to the Name and Buff getters of GuildTitle to static wrappers. Each
 * wrapper takes the instance off the interpreter stack and pushes the getter's value back as an
 * integer. Register looks up each getter by its compiled accessor name with an empty parameter
 * list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_GuildTitle_Binding
    {
        public static void Register(AppDomain app)
        {
            // Public, Instance and DeclaredOnly restrict the lookup to public members declared on
            // GuildTitle, so an inherited getter would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.GuildTitle);

            args = new Type[0];
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_0);

            args = new Type[0];
            method = type.GetMethod("get_Buff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Buff_1);
        }

        /// <summary>
        /// Frees the instance slot after converting it, so the caller takes its return pointer
        /// first and writes the result into that slot.
        /// </summary>
        static GameEngine.Data.Client.GuildTitle PopInstance(ILIntepreter __intp, StackObject* ptr, IList<object> __mStack)
        {
            AppDomain domain = __intp.AppDomain;
            var instance = (GameEngine.Data.Client.GuildTitle)typeof(GameEngine.Data.Client.GuildTitle).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr);
            return instance;
        }

        /// <summary>
        /// Writes an integer result into the given slot and returns the next slot as the new stack
        /// top.
        /// </summary>
        static StackObject* PushInt(StackObject* ret, int value)
        {
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = value;
            return ret + 1;
        }

        static StackObject* get_Name_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // A getter takes no arguments, so the instance is the top slot and that slot is reused
            // for the result.
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            // Name goes through PushInt, so its value is stored in an Integer slot rather than as
            // an object reference.
            return PushInt(ret, instance.Name);
        }

        static StackObject* get_Buff_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 1), __mStack);
            return PushInt(ret, instance.Buff);
        }
    }
}
