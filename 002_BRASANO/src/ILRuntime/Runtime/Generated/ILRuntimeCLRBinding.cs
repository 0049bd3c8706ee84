/*
 * Lets ILRuntime-interpreted code read properties of several protobuf message types through direct
 * stack handlers instead of reflection. Each binding class has a Register method that looks up
 * parameterless public getters by their accessor names and maps each one to a static redirection
 * method on the given AppDomain. Each redirection takes the message instance from the top
 * interpreter stack slot, reads one property, and writes the result back into that same slot, so a
 * call consumes one slot and produces one. Integer and boolean results are stored inline in the
 * slot's Value field, and other results go through PushObject. The classes share no state, and a
 * redirection only applies once Register has run on the AppDomain the interpreter uses.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    partial class Game_Protobuf_Types_M2CGuildCityReinforceLeaderUpdate_Binding
    {
        /// <summary>
        /// Maps the CityId, LeaderId and ReinforceType getters of M2CGuildCityReinforceLeaderUpdate
        /// to their redirection methods on app. Later calls from interpreted code to those getters
        /// on this type use these handlers.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // m and args are reused for every lookup below, so each entry reassigns both before it
            // uses them.
            System.Reflection.MethodBase m;
            System.Type[] args;
            // All lookups in this method run against this one type, and the handlers cast the
            // stack instance to the same type.
            System.Type type = typeof(Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate);
            // DeclaredOnly limits the search to members declared on this type itself, so a getter
            // inherited from a base type would not be matched. Including both Instance and Static
            // lets the name match either kind of member.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
            // An empty argument array makes GetMethod choose the parameterless overload, which is
            // the shape of a property getter.
            args = new System.Type[] { };
            // A property getter appears as a method named get_ followed by the property name.
            // GetMethod matches that name exactly, case included.
            m = type.GetMethod("get_CityId", flag, null, args, null);
            // From here on, an interpreted read of CityId on this type runs get_CityId_0 instead
            // of calling the CLR getter.
            app.RegisterCLRMethodRedirection(m, get_CityId_0);
            args = new System.Type[] { };
            m = type.GetMethod("get_LeaderId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_LeaderId_1);
            args = new System.Type[] { };
            m = type.GetMethod("get_ReinforceType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_ReinforceType_2);
        }


        /// <summary>
        /// Handles CityId. On entry the instance sits in the top stack slot, and on return the
        /// integer result has replaced it in that same slot.
        /// </summary>
        static unsafe StackObject* get_CityId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain is needed to turn the stack slot back into a CLR object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret and ptr_of_this_method both point at esp - 1. The slot holding the instance is
            // reused for the return value, so the stack height is the same before and after the
            // call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot, using __mStack for object references. CheckCLRTypes with
            // Default flags then brings the value to the CLR type before the cast, and the cast
            // throws InvalidCastException if the object is of another type.
            Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            // The slot is freed only after ToObject has read the instance, because freeing it
            // first would lose the value being read.
            __intp.Free(ptr_of_this_method);

            // If the slot held null, the cast still succeeds, and this property access throws
            // NullReferenceException.
            var result_of_this_method = instance_of_this_method.CityId;

            // Integer results are written inline. ObjectType tells the interpreter how to read
            // Value, and no __mStack entry is needed.
            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit int cast puts the property value into the int Value field of the slot.
            __ret->Value = (int)result_of_this_method;
            // Returns one past the result slot, which becomes the new stack top. Example: with the
            // instance at slot N and esp at N+1 on entry, the result sits at N and the returned
            // pointer is N+1.
            return __ret + 1;
        }
        /// <summary>
        /// Handles ReinforceType with the same slot reuse as get_CityId_0. Instead of writing the
        /// result inline, it hands the value to PushObject.
        /// </summary>
        static unsafe StackObject* get_ReinforceType_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReinforceType;

            // PushObject decides how to store the value in __ret, putting object references into
            // __mStack. It returns the slot after __ret, just as the inline getters return __ret +
            // 1.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Redirections for M2CGuildCityReinforceSoldierUpdate. CityId is returned inline, and
    /// EntityIds, EntitySoliderCount and ReinforceType go through PushObject.
    /// </summary>
    class Game_Protobuf_Types_M2CGuildCityReinforceSoldierUpdate_Binding
    {
        /// <summary>
        /// Registers four getters. The handler suffixes 0 to 3 follow the order in which they are
        /// registered here.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.MethodBase m;
            System.Type[] args;
            System.Type type = typeof(Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate);
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
            args = new System.Type[] { };
            m = type.GetMethod("get_CityId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_CityId_0);
            args = new System.Type[] { };
            // EntityIds and EntitySoliderCount are matched by exactly these names.
            m = type.GetMethod("get_EntityIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_EntityIds_1);
            args = new System.Type[] { };
            m = type.GetMethod("get_EntitySoliderCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_EntitySoliderCount_2);
            args = new System.Type[] { };
            m = type.GetMethod("get_ReinforceType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_ReinforceType_3);
        }


        /// <summary>
        /// Same steps as the CityId handler of the leader update binding, but the cast targets this
        /// message type, so that handler cannot be reused for it.
        /// </summary>
        static unsafe StackObject* get_CityId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CityId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
        /// <summary>
        /// Returns EntityIds through PushObject, so the value is stored according to PushObject's
        /// rules for its runtime type rather than as a raw integer.
        /// </summary>
        static unsafe StackObject* get_EntityIds_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EntityIds;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// EntitySoliderCount also goes through PushObject and not through the inline Integer path.
        /// PushObject chooses the slot layout from the value it receives.
        /// </summary>
        static unsafe StackObject* get_EntitySoliderCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // As in every handler here, the instance must already be the only argument on the
            // stack. These getters take no parameters, so nothing else sits above it.
            Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EntitySoliderCount;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Same shape as get_ReinforceType_2 in the leader binding. Only the cast target differs.
        /// </summary>
        static unsafe StackObject* get_ReinforceType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReinforceType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Redirections for M2CGuildCityReinforceUpdate. CityId is returned inline, and Data,
    /// ReinforceType and Action go through PushObject.
    /// </summary>
    class Game_Protobuf_Types_M2CGuildCityReinforceUpdate_Binding
    {
        /// <summary>
        /// Registers four getters, in the order CityId, Data, ReinforceType, Action. The handler
        /// suffixes follow that order.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.MethodBase m;
            System.Type[] args;
            System.Type type = typeof(Game.Protobuf.Types.M2CGuildCityReinforceUpdate);
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
            args = new System.Type[] { };
            m = type.GetMethod("get_CityId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_CityId_0);
            args = new System.Type[] { };
            m = type.GetMethod("get_Data", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_Data_1);
            args = new System.Type[] { };
            m = type.GetMethod("get_ReinforceType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_ReinforceType_2);
            args = new System.Type[] { };
            m = type.GetMethod("get_Action", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_Action_3);
        }


        static unsafe StackObject* get_CityId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A message of any other type in this slot fails the cast. Each handler is therefore
            // valid only for the type it was registered against in Register.
            Game.Protobuf.Types.M2CGuildCityReinforceUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            // Once freed, the slot no longer refers to the instance. The local variable still
            // holds the instance for the property read below.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CityId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
        /// <summary>
        /// Handles Data. The value is handed to PushObject, which returns the new stack top.
        /// </summary>
        static unsafe StackObject* get_Data_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Data;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Handles ReinforceType in the same way as the other message bindings.
        /// </summary>
        static unsafe StackObject* get_ReinforceType_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReinforceType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Handles Action. It differs from get_Data_1 only in the property it reads.
        /// </summary>
        static unsafe StackObject* get_Action_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityReinforceUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityReinforceUpdate)typeof(Game.Protobuf.Types.M2CGuildCityReinforceUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Action;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Redirections for M2CGuildCityUpdate, covering only Action and Data. Both return their value
    /// through PushObject.
    /// </summary>
    class Game_Protobuf_Types_M2CGuildCityUpdate_Binding
    {
        /// <summary>
        /// Registers two getters. Action gets suffix 0 here because it is registered first, unlike
        /// in the reinforce update binding.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.MethodBase m;
            System.Type[] args;
            System.Type type = typeof(Game.Protobuf.Types.M2CGuildCityUpdate);
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
            args = new System.Type[] { };
            m = type.GetMethod("get_Action", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_Action_0);
            args = new System.Type[] { };
            m = type.GetMethod("get_Data", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_Data_1);
        }


        /// <summary>
        /// Reads Action from the instance in the top slot and hands the value to PushObject in that
        /// same slot.
        /// </summary>
        static unsafe StackObject* get_Action_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityUpdate)typeof(Game.Protobuf.Types.M2CGuildCityUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Action;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Reads Data in the same way as get_Action_0.
        /// </summary>
        static unsafe StackObject* get_Data_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildCityUpdate instance_of_this_method = (Game.Protobuf.Types.M2CGuildCityUpdate)typeof(Game.Protobuf.Types.M2CGuildCityUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Data;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Redirections for M2CGuildDepotDonate. All four getters write their result inline as an
    /// Integer slot, and the boolean is mapped to 1 or 0.
    /// </summary>
    class Game_Protobuf_Types_M2CGuildDepotDonate_Binding
    {
        /// <summary>
        /// Registers DonateResourceType, UseGold, CanUseMultiCount and AddAmount, in that order.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.MethodBase m;
            System.Type[] args;
            System.Type type = typeof(Game.Protobuf.Types.M2CGuildDepotDonate);
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly;
            args = new System.Type[] { };
            m = type.GetMethod("get_DonateResourceType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_DonateResourceType_0);
            args = new System.Type[] { };
            m = type.GetMethod("get_UseGold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_UseGold_1);
            args = new System.Type[] { };
            m = type.GetMethod("get_CanUseMultiCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_CanUseMultiCount_2);
            args = new System.Type[] { };
            m = type.GetMethod("get_AddAmount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(m, get_AddAmount_3);
        }


        /// <summary>
        /// Handles DonateResourceType with the same slot reuse as the other handlers, storing the
        /// result inline.
        /// </summary>
        static unsafe StackObject* get_DonateResourceType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildDepotDonate instance_of_this_method = (Game.Protobuf.Types.M2CGuildDepotDonate)typeof(Game.Protobuf.Types.M2CGuildDepotDonate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DonateResourceType;

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is written here, so the property's value must convert to the type of Value
            // implicitly for this line to compile.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        /// <summary>
        /// Handles UseGold, turning the boolean into an Integer slot.
        /// </summary>
        static unsafe StackObject* get_UseGold_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildDepotDonate instance_of_this_method = (Game.Protobuf.Types.M2CGuildDepotDonate)typeof(Game.Protobuf.Types.M2CGuildDepotDonate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UseGold;

            __ret->ObjectType = ObjectTypes.Integer;
            // Booleans are stored as Integer slots, with true as 1 and false as 0. Example: when
            // UseGold is true, the result slot ends with ObjectType Integer and Value 1.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
        /// <summary>
        /// Handles CanUseMultiCount, stored inline like DonateResourceType.
        /// </summary>
        static unsafe StackObject* get_CanUseMultiCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildDepotDonate instance_of_this_method = (Game.Protobuf.Types.M2CGuildDepotDonate)typeof(Game.Protobuf.Types.M2CGuildDepotDonate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CanUseMultiCount;

            __ret->ObjectType = ObjectTypes.Integer;
            // Assigned directly without a cast, like DonateResourceType.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        /// <summary>
        /// Handles AddAmount, stored inline as an Integer slot.
        /// </summary>
        static unsafe StackObject* get_AddAmount_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildDepotDonate instance_of_this_method = (Game.Protobuf.Types.M2CGuildDepotDonate)typeof(Game.Protobuf.Types.M2CGuildDepotDonate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AddAmount;

            __ret->ObjectType = ObjectTypes.Integer;
            // AddAmount is cast to int explicitly before storage, as CityId is in the other
            // bindings.
            __ret->Value = (int)result_of_this_method;
            // Like every inline getter here, returns the pointer one slot above the result, so the
            // instance slot has been swapped for the result.
            return __ret + 1;
        }



    }
}
