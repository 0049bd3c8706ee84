/*
 * Redirects five parameterless getters of M2CGuildReinforceHero (HeroId, Star, Level, Rank and
 * OverStar) so ILRuntime-interpreted code calls them through static handlers. Register looks up
 * each get_ accessor by reflection and pairs it with the matching handler. Every handler follows
 * the same steps: read the receiver from the slot below __esp, free that slot, read the property,
 * and write the number back into the same slot as an Integer. HeroId and OverStar are cast to int
 * before being stored, while Star, Level and Rank are assigned directly.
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
    unsafe class Game_Protobuf_Types_M2CGuildReinforceHero_Binding
    {
        /// <summary>
        /// Call once per AppDomain before interpreted code touches these properties; each lookup
        /// uses the same flags and an empty parameter list.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero);
            // The numeric suffix on each handler name only tells the handlers apart. Binding
            // relies on the delegate passed to RegisterCLRMethodRedirection, not on the suffix.
            args = new Type[]{};
            method = type.GetMethod("get_HeroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroId_0);
            args = new Type[]{};
            method = type.GetMethod("get_Star", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Star_1);
            args = new Type[]{};
            method = type.GetMethod("get_Level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Level_2);
            args = new Type[]{};
            method = type.GetMethod("get_Rank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Rank_3);
            args = new Type[]{};
            method = type.GetMethod("get_OverStar", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_OverStar_4);
        }

        /// <summary>
        /// Trace for a stack [.., msg] with __esp just past msg: __ret and ptr_of_this_method both
        /// point at msg. msg is read and freed, and the slot is then overwritten with Integer
        /// HeroId. Returning __ret + 1 leaves [.., HeroId] with the depth unchanged.
        /// </summary>
        static StackObject* get_HeroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result goes in the slot where the receiver was, which keeps the stack balanced
            // for a one-argument call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforceHero instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforceHero)typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot must be freed before the result is written, since __ret aliases it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroId;

            // The type tag is set together with Value so that the interpreter reads the slot as an
            // int, not as an object index.
            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit cast is needed because Value is an int field and HeroId's type does not
            // convert to int implicitly.
            __ret->Value = (int)result_of_this_method;
            // __ret + 1 is the new stack top handed back to the interpreter.
            return __ret + 1;
        }

        /// <summary>
        /// Same slot handling as get_HeroId_0; Star is stored with no cast, so it converts to int
        /// implicitly.
        /// </summary>
        static StackObject* get_Star_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforceHero instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforceHero)typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Star;

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is needed here, unlike HeroId and OverStar.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the receiver with Level as an inline Integer, using the same free-then-write
        /// order as the other handlers.
        /// </summary>
        static StackObject* get_Level_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforceHero instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforceHero)typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the receiver with Rank as an inline Integer; Rank converts to int implicitly.
        /// </summary>
        static StackObject* get_Rank_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforceHero instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforceHero)typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Rank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Mirrors get_HeroId_0, including the explicit int cast on the result.
        /// </summary>
        static StackObject* get_OverStar_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CGuildReinforceHero instance_of_this_method = (global::Game.Protobuf.Types.M2CGuildReinforceHero)typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OverStar;

            __ret->ObjectType = ObjectTypes.Integer;
            // OverStar needs the cast to fit the int Value field, as HeroId does.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }



    }
}
