/*
 * Lets scripts running in the ILRuntime interpreter read a CastleLevel's properties and write its
 * Armies property through direct native calls instead of reflection. Register looks up each
 * accessor on the CLR type and maps it to one of the static handlers below, and the interpreter
 * then runs that handler whenever script code calls the accessor. Every handler follows the same
 * stack protocol. It reads arguments from the slots just below the stack top, converts the
 * instance slot to a CastleLevel and frees that slot. It then calls the real accessor and writes
 * any result into the lowest argument slot. Register has to be called on an AppDomain for these
 * handlers to be used, since nothing else here references them.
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
    /// <summary>
    /// Marked unsafe because the handlers work on the interpreter's evaluation stack through raw
    /// StackObject pointers.
    /// </summary>
    unsafe class GameEngine_Data_Client_CastleLevel_Binding
    {
        /// <summary>
        /// Each accessor is found by its exact name and parameter list, using the get_X/set_X names
        /// C# gives to property accessors. Renaming a property in CastleLevel, or changing its
        /// type, therefore requires changing the matching lookup here.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to members declared on CastleLevel itself, so an
            // accessor inherited from a base class would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.CastleLevel);
            // An empty Type array selects the parameterless overload, which is the form every
            // property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_GuildIcon", flag, null, args, null);
            // From here on, a script call to this getter runs get_GuildIcon_0 instead of the CLR
            // method itself.
            app.RegisterCLRMethodRedirection(method, get_GuildIcon_0);
            args = new Type[]{};
            method = type.GetMethod("get_ArrowtowerHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ArrowtowerHp_1);
            args = new Type[]{};
            method = type.GetMethod("get_ArrowtowerAtk", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ArrowtowerAtk_2);
            args = new Type[]{};
            method = type.GetMethod("get_Armies", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Armies_3);
            args = new Type[]{};
            method = type.GetMethod("get_DonateGetExp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DonateGetExp_4);
            args = new Type[]{};
            method = type.GetMethod("get_GetResourceId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GetResourceId_5);
            args = new Type[]{};
            method = type.GetMethod("get_GetResourceCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GetResourceCount_6);
            args = new Type[]{};
            method = type.GetMethod("get_ReqExp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ReqExp_7);
            args = new Type[]{};
            method = type.GetMethod("get_ArrowtowerText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ArrowtowerText_8);
            args = new Type[]{};
            method = type.GetMethod("get_GarrisonMax", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GarrisonMax_9);
            args = new Type[]{};
            method = type.GetMethod("get_TroopMax", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopMax_10);
            args = new Type[]{};
            method = type.GetMethod("get_MapIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MapIcon_11);
            args = new Type[]{};
            method = type.GetMethod("get_CastleLv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CastleLv_12);
            // The setter takes the new value as its single Int32 parameter, so the lookup must
            // pass that type to match set_Armies.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_Armies", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Armies_13);
        }

        /// <summary>
        /// Getter handler. On entry its only argument, the CastleLevel instance, sits in the slot
        /// directly below __esp.
        /// </summary>
        static StackObject* get_GuildIcon_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The return slot is the same slot as the instance argument. A getter consumes one
            // slot and produces one, so the result overwrites the instance and the stack height is
            // unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject fetches the object the slot refers to, and CheckCLRTypes adapts
            // it to the CLR type. The cast throws InvalidCastException if the result is not a
            // CastleLevel.
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before the result is written into that same slot.
            __intp.Free(ptr_of_this_method);

            // A null instance raises NullReferenceException here, just as a direct call would.
            var result_of_this_method = instance_of_this_method.GuildIcon;
            // A reference-typed result is not stored inline. PushObject puts the object into
            // __mStack, records it in the __ret slot and returns the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same protocol as get_GuildIcon_0, but writes the value inline into the slot as
        /// an integer.
        /// </summary>
        static StackObject* get_ArrowtowerHp_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ArrowtowerHp;

            // Value-typed results skip __mStack. The slot is tagged Integer and the number goes
            // straight into Value.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret leaves exactly the result on the stack. For example, with
            // __esp at slot n the instance was at n-1; the result now occupies n-1 and the new top
            // is n.
            return __ret + 1;
        }

        static StackObject* get_ArrowtowerAtk_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ArrowtowerAtk;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// set_Armies_13 writes this same property, so scripts can both read and change Armies
        /// through the bindings.
        /// </summary>
        static StackObject* get_Armies_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Armies;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_DonateGetExp_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DonateGetExp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Like get_GuildIcon_0, this getter pushes its result as an object instead of storing it
        /// inline.
        /// </summary>
        static StackObject* get_GetResourceId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetResourceId;
            // The returned object replaces the instance in the return slot via __mStack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_GetResourceCount_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetResourceCount;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_ReqExp_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReqExp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// ArrowtowerText is stored inline as an Integer, like the numeric getters, so scripts
        /// receive a number and not an object reference.
        /// </summary>
        static StackObject* get_ArrowtowerText_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ArrowtowerText;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Differs from the other numeric getters only in the explicit cast to int before the value
        /// is stored.
        /// </summary>
        static StackObject* get_GarrisonMax_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GarrisonMax;

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit cast is needed because the property's type does not convert implicitly
            // to the int-typed Value field.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same explicit-cast pattern as get_GarrisonMax_9.
        /// </summary>
        static StackObject* get_TroopMax_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopMax;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Object-result getter, working the same way as get_GuildIcon_0.
        /// </summary>
        static StackObject* get_MapIcon_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MapIcon;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Integer-result getter, working the same way as get_ArrowtowerHp_1.
        /// </summary>
        static StackObject* get_CastleLv_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CastleLv;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Setter handler with two arguments. The instance is at __esp-2 and the new value is at
        /// __esp-1, in the order the caller pushed them.
        /// </summary>
        static StackObject* set_Armies_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A void call consumes both argument slots and produces nothing, so the new top is the
            // lower argument slot, two below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read inline from the slot, so no managed-stack lookup is needed for this
            // primitive.
            System.Int32 @value = (int)ptr_of_this_method->Value;
            // The pointer is reused to reach the instance slot. That slot is the one that refers
            // into __mStack, and it is the only one freed.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.CastleLevel instance_of_this_method = (GameEngine.Data.Client.CastleLevel)typeof(GameEngine.Data.Client.CastleLevel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment goes straight to the native object, so CLR code holding the same
            // CastleLevel sees the new value.
            instance_of_this_method.Armies = value;

            // Returned without +1, so both argument slots are popped. For example, a top at n
            // becomes n-2.
            return __ret;
        }
    }
}
