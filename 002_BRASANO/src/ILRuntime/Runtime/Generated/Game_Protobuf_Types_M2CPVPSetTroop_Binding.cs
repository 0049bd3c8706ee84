/*
 * Lets interpreted script code read six properties of the M2CPVPSetTroop message through direct
 * handler calls instead of reflection. Register looks up each property's parameterless getter by
 * name and maps it to a static handler in the app domain, so the redirection only takes effect
 * once Register has run. Every handler pops the message instance from the evaluation stack, reads
 * one property, and writes the result back into the slot the instance occupied. Location and
 * TroopPower come back as raw Integer slots, while ChangedLocations, TroopData, RemoveEntity and
 * Troop are pushed as object references on the managed stack.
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
    unsafe class Game_Protobuf_Types_M2CPVPSetTroop_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the lookup to getters declared on M2CPVPSetTroop itself, so a
            // property inherited from a base type would not be matched; the getters here are
            // instance members, found through the Instance flag.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CPVPSetTroop);
            // An empty Type array selects the overload that takes no parameters, which is the
            // shape of a property getter.
            args = new Type[]{};
            method = type.GetMethod("get_ChangedLocations", flag, null, args, null);
            // After this call, a script access to ChangedLocations runs get_ChangedLocations_0
            // rather than invoking the getter through reflection.
            app.RegisterCLRMethodRedirection(method, get_ChangedLocations_0);
            args = new Type[]{};
            method = type.GetMethod("get_Location", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Location_1);
            args = new Type[]{};
            method = type.GetMethod("get_TroopData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopData_2);
            args = new Type[]{};
            method = type.GetMethod("get_TroopPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopPower_3);
            args = new Type[]{};
            method = type.GetMethod("get_RemoveEntity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemoveEntity_4);
            args = new Type[]{};
            method = type.GetMethod("get_Troop", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Troop_5);
        }
        
        
        
        /// <summary>
        /// On entry __esp points one past the top stack slot, and that top slot holds the instance
        /// the getter is called on; the handler returns the new top pointer after placing the
        /// result.
        /// </summary>
        static StackObject* get_ChangedLocations_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result overwrites the slot that held the instance, since a getter consumes one
            // argument and produces one value, so the stack height is unchanged after the call.
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the object the slot refers to from __mStack, and CheckCLRTypes
            // converts it to its CLR form before the cast; a value that is not an M2CPVPSetTroop
            // makes the cast throw.
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released only after the instance is held in a local, and it must be
            // released before ret reuses it for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ChangedLocations;

            // PushObject stores the returned reference in __mStack at the ret slot and returns the
            // pointer just past it, which becomes the caller's stack top.
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }

        static StackObject* get_Location_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Location;

            // Integer results skip the managed stack: the type tag and the value go straight into
            // the unmanaged slot, and __ret + 1 is the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit cast fits Location into the 32-bit Value field; for a Location of 3 the
            // slot ends up tagged Integer with Value 3.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same pop, free and push order as get_ChangedLocations_0, with TroopData returned as an
        /// object reference.
        /// </summary>
        static StackObject* get_TroopData_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopData;

            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }

        static StackObject* get_TroopPower_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopPower;

            __ret->ObjectType = ObjectTypes.Integer;
            // TroopPower is assigned without a cast, so its type converts implicitly to int.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns RemoveEntity as an object reference in the receiver's former slot.
        /// </summary>
        static StackObject* get_RemoveEntity_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RemoveEntity;

            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns Troop as an object reference in the receiver's former slot.
        /// </summary>
        static StackObject* get_Troop_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CPVPSetTroop instance_of_this_method = (Game.Protobuf.Types.M2CPVPSetTroop)typeof(Game.Protobuf.Types.M2CPVPSetTroop).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Troop;

            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }



    }
}
