/*
 * Routes interpreted calls to seven property getters of M2CCrossServerPVPSetTroop to static
 * handlers that read and write the interpreter stack directly. Register has to run on the
 * AppDomain before scripts use these getters; it matches each by its generated accessor name among
 * parameterless instance members declared on the type. Every handler here takes the message from
 * the top slot, frees that slot, reads one property and writes the result back into it. TeamIndex
 * and Location are packed into the slot; object results go through the managed object list.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Reflection;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::Google.Protobuf.Collections;
    using global::Game.Protobuf;
    unsafe partial class Game_Protobuf_Types_M2CCrossServerPVPSetTroop_Binding
    {
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps a same-named getter inherited from a base type from being
            // matched; NonPublic lets non-public accessors match too.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop);
            args = new Type[]{};
            // Names follow the get_ prefix the compiler gives property getters, so they must track
            // the property names on the message type.
            method = type.GetMethod("get_TeamIndex", flag, null, args, null);
            // Registering a redirection replaces the interpreter's default call of the CLR
            // accessor with get_TeamIndex_0.
            app.RegisterCLRMethodRedirection(method, get_TeamIndex_0);
            args = new Type[]{};
            method = type.GetMethod("get_ChangedLocations", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ChangedLocations_1);
            args = new Type[]{};
            method = type.GetMethod("get_Location", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Location_2);
            args = new Type[]{};
            method = type.GetMethod("get_SimpleTroopData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SimpleTroopData_3);
            args = new Type[]{};
            method = type.GetMethod("get_TotalTroopPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TotalTroopPower_4);
            args = new Type[]{};
            method = type.GetMethod("get_RemovedEntity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemovedEntity_5);
            args = new Type[]{};
            method = type.GetMethod("get_AddedTroop", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AddedTroop_6);
        }
        /// <summary>
        /// With no arguments, the message is the only stack entry for this call and lies at __esp -
        /// 1, the slot also used for the result.
        /// </summary>
        static StackObject* get_TeamIndex_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A value of the wrong type makes the cast throw; a null message gets through and
            // throws NullReferenceException at the property read.
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance's slot is released before being overwritten with the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TeamIndex;

            // TeamIndex is a signed int and is written through an int pointer, unlike the uint
            // Location below.
            __ret->ObjectType = ObjectTypes.Integer;
            *(int*)&__ret->Value = result_of_this_method;
            // One past the result is the new stack top, leaving the stack as high as before the
            // call.
            return __ret + 1;
        }

        /// <summary>
        /// ChangedLocations is returned as an object reference, not packed into the slot.
        /// </summary>
        static StackObject* get_ChangedLocations_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ChangedLocations;

            // PushObject records the object in __mStack, points __ret at that entry and returns
            // the next slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Location is a uint and follows the packed-integer path.
        /// </summary>
        static StackObject* get_Location_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Location;

            // The bits are kept as is: a Location of 4294967295 in this Integer slot reads as -1
            // if taken as int.
            __ret->ObjectType = ObjectTypes.Integer;
            *(uint*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// SimpleTroopData goes through __mStack like ChangedLocations.
        /// </summary>
        static StackObject* get_SimpleTroopData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SimpleTroopData;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// RemovedEntity is also handed back as an object through __mStack.
        /// </summary>
        static StackObject* get_RemovedEntity_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RemovedEntity;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// AddedTroop uses the same object path; the caller finds the reference in the slot that
        /// held the message.
        /// </summary>
        static StackObject* get_AddedTroop_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AddedTroop;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
