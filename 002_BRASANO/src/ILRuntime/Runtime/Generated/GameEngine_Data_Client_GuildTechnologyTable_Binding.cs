/*
 * Registers ILRuntime redirections so that interpreted calls to four GuildTechnologyTable instance
 * methods run static wrappers instead of going through reflection. Register finds each method by
 * name and exact parameter types. Each wrapper reads its arguments off the interpreter stack, pops
 * the table instance with PopInstance, calls the real method and writes the result into the slot
 * the instance occupied.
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
    unsafe class GameEngine_Data_Client_GuildTechnologyTable_Binding
    {
        public static void Register(AppDomain app)
        {
            // DeclaredOnly limits the search to members declared on GuildTechnologyTable itself,
            // and the exact Type[] selects the overload by signature.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.GuildTechnologyTable);

            args = new Type[] { typeof(int) };
            method = type.GetMethod("GetTechListByLabel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTechListByLabel_0);

            args = new Type[] { typeof(uint) };
            method = type.GetMethod("GetRelativeTechList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetRelativeTechList_1);

            args = new Type[] { typeof(uint), typeof(uint) };
            method = type.GetMethod("GetTechAtLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTechAtLevel_2);

            args = new Type[] { typeof(uint) };
            method = type.GetMethod("GetMaxLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMaxLevel_3);
        }

        /// <summary>
        /// Converts the stack slot to the CLR table object and then frees the slot, so each wrapper
        /// reads its arguments before calling this and takes its return pointer from the instance
        /// slot.
        /// </summary>
        static GameEngine.Data.Client.GuildTechnologyTable PopInstance(ILIntepreter __intp, StackObject* ptr, IList<object> __mStack)
        {
            AppDomain domain = __intp.AppDomain;
            var instance = (GameEngine.Data.Client.GuildTechnologyTable)typeof(GameEngine.Data.Client.GuildTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr);
            return instance;
        }

        static StackObject* GetTechListByLabel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // With one argument, the instance sits two slots below the stack top and the argument
            // one slot below; the result overwrites the instance slot.
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr = ILIntepreter.Minus(__esp, 1);
            int labelid = ptr->Value;
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 2), __mStack);
            var result = instance.GetTechListByLabel(labelid);
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        static StackObject* GetRelativeTechList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr = ILIntepreter.Minus(__esp, 1);
            // The uint argument arrives in the int Value field and is cast back, keeping its bit
            // pattern.
            uint technologyId = (uint)ptr->Value;
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 2), __mStack);
            var result = instance.GetRelativeTechList(technologyId);
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        static StackObject* GetTechAtLevel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 3);
            // Arguments are read from the top down, so the last parameter, level, is at __esp - 1
            // and technologyId is at __esp - 2.
            StackObject* ptr = ILIntepreter.Minus(__esp, 1);
            uint level = (uint)ptr->Value;
            ptr = ILIntepreter.Minus(__esp, 2);
            uint technologyId = (uint)ptr->Value;
            // Three slots down is the instance, below both arguments, and its slot also receives
            // the result.
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 3), __mStack);
            var result = instance.GetTechAtLevel(technologyId, level);
            return ILIntepreter.PushObject(ret, __mStack, result, false);
        }

        static StackObject* GetMaxLevel_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr = ILIntepreter.Minus(__esp, 1);
            uint labelid = (uint)ptr->Value;
            var instance = PopInstance(__intp, ILIntepreter.Minus(__esp, 2), __mStack);
            uint result = instance.GetMaxLevel(labelid);
            // The uint result is stored in an Integer slot through a cast in the default unchecked
            // context; for example 3000000000 is held as -1294967296 with the same bits.
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = (int)result;
            // Returning ret + 1 makes the slot after the result the new stack top.
            return ret + 1;
        }
    }
}
