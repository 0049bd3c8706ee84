/*
 * Redirects six getters of M2CGuildTechGroupData to stack handlers, so interpreted script reads
 * them without reflection. Every handler pops the message instance from the slot below the stack
 * pointer, frees it and reuses that slot for the result. RelateId, Exp and GroupId are written
 * inline as Integer values. StartTime, DueTime and Usage go through ILIntepreter.PushObject, which
 * picks the stack encoding from the value itself. Register pairs the getter names with the handler
 * delegates and must run on the AppDomain before script code reads these properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CGuildTechGroupData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CGuildTechGroupData);
            args = new Type[]{};
            // Each GetMethod call uses an empty argument array to match the parameterless getter.
            // The returned MethodBase is the key under which the handler is registered.
            method = type.GetMethod("get_RelateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RelateId_0);
            args = new Type[]{};
            method = type.GetMethod("get_StartTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StartTime_1);
            args = new Type[]{};
            method = type.GetMethod("get_DueTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DueTime_2);
            args = new Type[]{};
            method = type.GetMethod("get_Exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Exp_3);
            args = new Type[]{};
            method = type.GetMethod("get_Usage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Usage_4);
            args = new Type[]{};
            method = type.GetMethod("get_GroupId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GroupId_5);


        }


        /// <summary>
        /// The single argument is the message instance one slot below __esp. __ret aliases that
        /// slot, so the integer result takes the instance's place.
        /// </summary>
        static StackObject* get_RelateId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // For a reference-typed value the slot holds an index into __mStack, and ToObject
            // follows it to the managed object. CheckCLRTypes then adapts that object to the CLR
            // message type.
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases what the slot references so it can be overwritten with the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RelateId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// StartTime is not written as a raw Integer. PushObject stores it at __ret using the
        /// encoding its runtime type needs and returns the position above what it wrote.
        /// </summary>
        static StackObject* get_StartTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StartTime;

            // Returning PushObject's pointer directly sets the new stack top to wherever the
            // pushed value ends.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// DueTime follows the same flow as get_StartTime_1: the instance is popped from __esp - 1,
        /// and PushObject places the result in that same slot.
        /// </summary>
        static StackObject* get_DueTime_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DueTime;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Exp is written inline like RelateId, with no cast, so its type converts implicitly to
        /// int.
        /// </summary>
        static StackObject* get_Exp_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Exp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Usage takes the PushObject path. If its value is a reference, the slot ends up holding
        /// an index into __mStack instead of the value inline.
        /// </summary>
        static StackObject* get_Usage_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Usage;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// GroupId is written inline, but through an explicit int cast into the Value field.
        /// </summary>
        static StackObject* get_GroupId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechGroupData instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechGroupData)typeof(Game.Protobuf.Types.M2CGuildTechGroupData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GroupId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // Example: with __esp at slot n, the instance is read from n-1, GroupId is written to
            // n-1, and n is returned as the new top.
            return __ret + 1;
        }



    }
}
