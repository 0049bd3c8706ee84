/*
 * Turns script calls to BuffTypeMapping's static methods GetAttributeType, GetAttributeTypeString
 * and both overloads of ExpandBuffCommandData into direct calls. Register picks each overload by
 * its exact parameter types and installs the matching redirection. Each redirection reads its
 * arguments from the stack top downward, so the last parameter is read first. It converts each
 * argument to its CLR type and frees the object slots, then makes the call. Finally it either
 * pushes the return value into the lowest argument slot or, for void methods, returns that slot as
 * the new stack top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Shared_Buff_BuffTypeMapping_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Shared.Buff.BuffTypeMapping);
            // The argument types must match exactly. The two ExpandBuffCommandData overloads
            // differ only in their second parameter, uint versus IList<uint>, so args alone
            // decides which one GetMethod returns.
            args = new Type[]{typeof(global::Main_TableDefine.CharDefine.HeroAbility)};
            method = type.GetMethod("GetAttributeType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAttributeType_0);
            args = new Type[]{typeof(System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>), typeof(System.UInt32)};
            method = type.GetMethod("ExpandBuffCommandData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ExpandBuffCommandData_1);
            args = new Type[]{typeof(global::Main_TableDefine.AttributeType)};
            method = type.GetMethod("GetAttributeTypeString", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAttributeTypeString_2);
            args = new Type[]{typeof(System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>), typeof(System.Collections.Generic.IList<System.UInt32>)};
            method = type.GetMethod("ExpandBuffCommandData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ExpandBuffCommandData_3);

        }


        static StackObject* GetAttributeType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is a single argument, so the return value overwrites that argument's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The HeroAbility argument sits on the stack as a number. The enum flags make
            // CheckCLRTypes convert it back to the enum type.
            global::Main_TableDefine.CharDefine.HeroAbility @type = (global::Main_TableDefine.CharDefine.HeroAbility)typeof(global::Main_TableDefine.CharDefine.HeroAbility).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::Game.Shared.Buff.BuffTypeMapping.GetAttributeType(@type);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* ExpandBuffCommandData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With two parameters, the new stack top after the call is the slot that held the list
            // argument, two below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // width is on top. A uint is held raw in the slot's Value, so it is read without
            // __mStack, and no Free is needed for it.
            System.UInt32 width = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData> list = (System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>)typeof(System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the list slot holds an object in __mStack, so only that slot is released.
            __intp.Free(ptr_of_this_method);

            global::Game.Shared.Buff.BuffTypeMapping.ExpandBuffCommandData(list, width);

            // Nothing is pushed and __ret is returned, which pops both arguments as a void call
            // requires.
            return __ret;
        }

        static StackObject* GetAttributeTypeString_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // AttributeType is restored from its numeric stack form the same way HeroAbility is in
            // GetAttributeType_0.
            global::Main_TableDefine.AttributeType @type = (global::Main_TableDefine.AttributeType)typeof(global::Main_TableDefine.AttributeType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::Game.Shared.Buff.BuffTypeMapping.GetAttributeTypeString(@type);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* ExpandBuffCommandData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Unlike ExpandBuffCommandData_1, the top argument here is an object, an IList<uint>.
            // It is converted and freed before the list below it is read.
            System.Collections.Generic.IList<System.UInt32> list = (System.Collections.Generic.IList<System.UInt32>)typeof(System.Collections.Generic.IList<System.UInt32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData> result = (System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>)typeof(System.Collections.Generic.List<Game.Shared.Buff.BuffCommandData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Void call: both slots were freed above and __ret becomes the new top.
            global::Game.Shared.Buff.BuffTypeMapping.ExpandBuffCommandData(result, list);

            return __ret;
        }



    }
}
