/*
 * Routes interpreted calls to five property getters of M2CCountryUpdate to static stack handlers
 * rather than reflective invocation. Register must run on the AppDomain before scripts read these
 * properties; it finds each parameterless accessor and pairs it with a handler. Each handler takes
 * the message from the top interpreter slot, reads one property, and writes the result into that
 * same slot. Numeric results are packed into the slot; object results are kept in the managed
 * object list.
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
    unsafe class Game_Protobuf_Types_M2CCountryUpdate_Binding
    {
        /// <summary>
        /// Accessors are found by their generated names, get_ plus the property name; after a
        /// property rename GetMethod would return null for that name.
        /// </summary>
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public with NonPublic and Instance accepts an instance accessor of any visibility;
            // DeclaredOnly ignores members inherited from base types.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CCountryUpdate);
            // An empty parameter-type array selects the overload taking no arguments.
            args = new Type[]{};
            method = type.GetMethod("get_CountryId", flag, null, args, null);
            // From here the interpreter sends script calls of get_CountryId to get_CountryId_0.
            app.RegisterCLRMethodRedirection(method, get_CountryId_0);
            args = new Type[]{};
            method = type.GetMethod("get_GuildData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildData_1);
            args = new Type[]{};
            method = type.GetMethod("get_GuildCountry", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildCountry_2);
            args = new Type[]{};
            method = type.GetMethod("get_Policy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Policy_3);
            args = new Type[]{};
            method = type.GetMethod("get_PositionData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PositionData_4);
        }
        /// <summary>
        /// A no-argument instance call has only the message on the stack: on entry __esp points one
        /// past it, so it sits at __esp - 1.
        /// </summary>
        static StackObject* get_CountryId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the instance's slot, so the call pops one value and pushes one,
            // leaving stack height unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the slot's content into the CLR value the cast expects; a wrong
            // type throws InvalidCastException, and a null message passes the cast but throws
            // NullReferenceException on the property read.
            global::Game.Protobuf.Types.M2CCountryUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CCountryUpdate)typeof(global::Game.Protobuf.Types.M2CCountryUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance's slot before it is reused for the return value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CountryId;

            // The uint is stored bit for bit in a slot tagged Integer: 4294967295 read back as a
            // signed int gives -1.
            __ret->ObjectType = ObjectTypes.Integer;
            *(uint*)&__ret->Value = result_of_this_method;
            // The returned pointer is the new stack top, one slot above the result.
            return __ret + 1;
        }

        /// <summary>
        /// GuildData is an object, so unlike the uint getters its value is not packed into the
        /// slot.
        /// </summary>
        static StackObject* get_GuildData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCountryUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CCountryUpdate)typeof(global::Game.Protobuf.Types.M2CCountryUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildData;

            // PushObject puts the object into __mStack, makes __ret refer to it and returns the
            // slot above.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_GuildCountry_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCountryUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CCountryUpdate)typeof(global::Game.Protobuf.Types.M2CCountryUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildCountry;

            // GuildCountry is stored as a raw uint, as in get_CountryId_0.
            __ret->ObjectType = ObjectTypes.Integer;
            *(uint*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Policy_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCountryUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CCountryUpdate)typeof(global::Game.Protobuf.Types.M2CCountryUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Policy;

            // Policy is also a uint written unchanged into an Integer slot.
            __ret->ObjectType = ObjectTypes.Integer;
            *(uint*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_PositionData_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCountryUpdate instance_of_this_method = (global::Game.Protobuf.Types.M2CCountryUpdate)typeof(global::Game.Protobuf.Types.M2CCountryUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PositionData;

            // PositionData is an object and is handed over through __mStack like GuildData.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
