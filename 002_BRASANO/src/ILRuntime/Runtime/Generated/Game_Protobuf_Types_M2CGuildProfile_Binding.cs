/*
 * Exposes three read-only properties of M2CGuildProfile to ILRuntime's interpreter as CLR method
 * redirections, so interpreted code reads SimpleData, GuildMemberList and CityCount by calling the
 * real getters directly. Register maps each getter, found by reflection, to a static handler. Each
 * handler pops the receiver from the interpreter's evaluation stack, reads the property, and
 * writes the result back into the same slot. Object results go through the managed object list,
 * while CityCount is written inline as an Integer slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CGuildProfile_Binding
    {
        /// <summary>
        /// Must run on the AppDomain before interpreted code calls these getters, so those calls
        /// reach the handlers below rather than generic reflection.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members M2CGuildProfile declares itself, and the
            // empty args array selects the parameterless get_ accessor.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildProfile);
            args = new Type[]{};
            method = type.GetMethod("get_SimpleData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SimpleData_0);
            args = new Type[]{};
            method = type.GetMethod("get_GuildMemberList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildMemberList_1);
            args = new Type[]{};
            method = type.GetMethod("get_CityCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CityCount_2);
        }

        /// <summary>
        /// A property getter takes only `this`, so the stack holds exactly one argument: the
        /// receiver in the slot just below __esp.
        /// </summary>
        static StackObject* get_SimpleData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the receiver's slot, so after the call the stack has shrunk by the
            // argument and grown by the result, for a net change of zero.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the value read from the slot into a form that casts to the real
            // CLR type, so a wrong receiver fails at the cast.
            global::Game.Protobuf.Types.M2CGuildProfile instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildProfile)typeof(global::Game.Protobuf.Types.M2CGuildProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver slot is freed before the result is written, because __ret points at
            // that same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SimpleData;

            // PushObject stores the reference in __mStack, records its index in the slot, and
            // returns the new stack top just past __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_GuildMemberList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildProfile instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildProfile)typeof(global::Game.Protobuf.Types.M2CGuildProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildMemberList;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_CityCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildProfile instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildProfile)typeof(global::Game.Protobuf.Types.M2CGuildProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CityCount;

            // A numeric result skips __mStack entirely: the type tag and the value go straight
            // into the slot, and __ret + 1 becomes the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
