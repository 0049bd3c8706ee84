/*
 * Exposes eight properties of the M2CQueryPlayerProfile message to interpreted script code by
 * redirecting calls to their getters to static handlers. Register finds each parameterless getter
 * declared on the type and binds it to its handler in the app domain. At call time a handler takes
 * the message instance from the top of the evaluation stack, frees that slot, reads one property,
 * and writes the result into the same slot. CharacterId, Avatar, Frame, CountryId and GuildId are
 * returned as Integer slots; Name, GuildName and Ack are pushed as references on the managed
 * stack.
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
    unsafe class Game_Protobuf_Types_M2CQueryPlayerProfile_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits matching to getters declared on M2CQueryPlayerProfile; the
            // Instance flag is what lets these non-static accessors be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CQueryPlayerProfile);
            // Each lookup passes an empty parameter list, so only the parameterless get_ accessor
            // of that name can match.
            args = new Type[]{};
            method = type.GetMethod("get_CharacterId", flag, null, args, null);
            // Getters are located by their get_ accessor names, so each string has to match the
            // property name exactly for the lookup to find it.
            app.RegisterCLRMethodRedirection(method, get_CharacterId_0);
            args = new Type[]{};
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_1);
            args = new Type[]{};
            method = type.GetMethod("get_Avatar", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Avatar_2);
            args = new Type[]{};
            method = type.GetMethod("get_Frame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Frame_3);
            args = new Type[]{};
            method = type.GetMethod("get_CountryId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CountryId_4);
            args = new Type[]{};
            method = type.GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_5);
            args = new Type[]{};
            method = type.GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_6);
            args = new Type[]{};
            method = type.GetMethod("get_Ack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Ack_7);
        }
                 
        /// <summary>
        /// Reads CharacterId from the message at the top of the stack and replaces that stack entry
        /// with the value as an Integer.
        /// </summary>
        static StackObject* get_CharacterId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret sits one below __esp, on the instance's own slot, so the value produced by
            // this getter takes the place of its receiver.
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance is resolved through __mStack and CheckCLRTypes before the cast; a
            // receiver of another type makes the cast throw.
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing comes after the instance is in a local and before __ret is written, because
            // both use the same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CharacterId;

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit cast stores CharacterId in the int Value field; the Integer tag tells
            // the interpreter to read it back as a 32-bit number.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
                 
        /// <summary>
        /// Name is returned by reference: the handler follows the same pop-and-free order, then
        /// pushes the object onto the managed stack.
        /// </summary>
        static StackObject* get_Name_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;

            // ret is passed rather than __esp because the result must land in the freed receiver
            // slot; PushObject returns the pointer after it.
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }
                 
        /// <summary>
        /// Returns Avatar as an Integer slot in place of the receiver.
        /// </summary>
        static StackObject* get_Avatar_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Avatar;

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is needed since Avatar converts implicitly to int; with Avatar 12 the slot
            // ends as Integer 12.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
                 
        /// <summary>
        /// Returns Frame as an Integer slot, assigned without a cast like Avatar.
        /// </summary>
        static StackObject* get_Frame_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Frame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
                 
        /// <summary>
        /// Returns CountryId as an Integer slot in place of the receiver.
        /// </summary>
        static StackObject* get_CountryId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CountryId;

            __ret->ObjectType = ObjectTypes.Integer;
            // As with CharacterId, the value goes through an explicit int cast to fit the Value
            // field.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
                 
        /// <summary>
        /// Returns GuildName as an object reference, using the same steps as get_Name_1.
        /// </summary>
        static StackObject* get_GuildName_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildName;

            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }
                 
        /// <summary>
        /// Returns GuildId as an Integer slot in place of the receiver.
        /// </summary>
        static StackObject* get_GuildId_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildId;

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit int cast fits GuildId into the slot's Value field before it is tagged
            // Integer.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
                 
        /// <summary>
        /// Returns Ack as an object reference in the receiver's former slot.
        /// </summary>
        static StackObject* get_Ack_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = __esp - 1;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CQueryPlayerProfile instance_of_this_method = (Game.Protobuf.Types.M2CQueryPlayerProfile)typeof(Game.Protobuf.Types.M2CQueryPlayerProfile).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Ack;

            // The reference goes into __mStack at the ret slot, and the returned pointer becomes
            // the caller's new stack top.
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }


    }
}
