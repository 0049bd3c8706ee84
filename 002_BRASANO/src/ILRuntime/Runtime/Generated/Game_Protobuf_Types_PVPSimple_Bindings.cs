/*
 * Lets script code running in the ILRuntime interpreter read properties of four protobuf message
 * types by calling the native getters directly, rather than through the interpreter's general
 * reflection path. Each Register method looks up parameterless getters by name and maps each one
 * to a static stub with RegisterCLRMethodRedirection. Every stub works the same way: it takes the
 * message instance from the single argument slot, frees that slot, reads the property natively,
 * and writes the result back into the same slot. Integer results are stored inline in the slot,
 * while strings, nested messages and collections are pushed as references through the managed
 * object stack. Register has to run on the AppDomain before interpreted code makes these calls, or
 * those calls will not reach the stubs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Binds the six PVPSimplePlayerData getters: the four id getters write their value inline, and
    /// Name and GuildName push object references.
    /// </summary>
    unsafe class Game_Protobuf_Types_PVPSimplePlayerData_Binding
    {
        /// <summary>
        /// Looks up each getter on the message type and pairs it with the stub whose numeric suffix
        /// matches its registration order, 0 through 5.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // As a BindingFlags value, 30 combines DeclaredOnly, Instance, Static and Public, so
            // only public members declared on this type itself are found, not ones inherited from
            // a base type.
            BindingFlags flag = (BindingFlags)30;
            MethodBase method;
            System.Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.PVPSimplePlayerData);
            // An empty Type array tells GetMethod to match only an overload taking no parameters,
            // which is the shape every property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_PlayerId", flag, null, args, null);
            // After this call, an interpreted read of PlayerId runs get_PlayerId_0 instead of the
            // interpreter's generic invocation.
            app.RegisterCLRMethodRedirection(method, get_PlayerId_0);
            args = new Type[]{};
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_1);
            args = new Type[]{};
            method = type.GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_2);
            args = new Type[]{};
            method = type.GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_3);
            args = new Type[]{};
            method = type.GetMethod("get_AvatarIconId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AvatarIconId_4);
            args = new Type[]{};
            method = type.GetMethod("get_AvatarFrameId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AvatarFrameId_5);
        }

        /// <summary>
        /// __esp points one slot past the top of the interpreter stack, and __mStack holds the
        /// managed objects that reference-typed slots point to. The stub consumes one slot (the
        /// instance) and produces one slot (the result), so the stack depth does not change across
        /// the call.
        /// </summary>
        static StackObject* get_PlayerId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // For an instance getter, the only argument is the implicit instance in the slot just
            // below __esp, and that same slot is reused to hold the return value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // __p addresses the same slot as __ret; the two names separate the argument role from
            // the result role.
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot to its object through __mStack, and CheckCLRTypes adapts
            // it to the CLR type before the cast, which requires the object to be a
            // PVPSimplePlayerData.
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            // The slot is released before the result is written into it; freeing it afterwards
            // would act on the result instead of the consumed instance.
            __intp.Free(__p);

            // This is an ordinary CLR property read, so any logic inside the getter runs natively.
            var result_of_this_method = instance_of_this_method.PlayerId;

            // The slot is tagged Integer, so the interpreter reads the value from Value and not
            // from __mStack. For example, a PlayerId of 1001 leaves the slot as {Integer, 1001}.
            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit int cast fits the property's value into the slot's Value field.
            __ret->Value = (int)result_of_this_method;
            // The returned pointer is one past the result slot, which becomes the caller's new
            // stack top.
            return __ret + 1;
        }

        static StackObject* get_Name_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.Name;

            // A string is a reference, so PushObject stores it in __mStack, points the return slot
            // at it, and returns the new stack top itself instead of __ret + 1.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_GuildId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // Stored the same way as PlayerId: it is cast to int and tagged Integer in the reused
            // instance slot.
            var result_of_this_method = instance_of_this_method.GuildId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_GuildName_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // The guild name takes the same reference path as Name, through PushObject.
            var result_of_this_method = instance_of_this_method.GuildName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_AvatarIconId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // The avatar icon id is cast to int and written inline like the other ids.
            var result_of_this_method = instance_of_this_method.AvatarIconId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_AvatarFrameId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimplePlayerData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimplePlayerData)typeof(global::Game.Protobuf.Types.PVPSimplePlayerData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // The frame id follows the same inline Integer path, and the stack top again ends one
            // past the result.
            var result_of_this_method = instance_of_this_method.AvatarFrameId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }



    }
    /// <summary>
    /// Binds five PVPSimpleProfileCard getters: Rank, TroopPower and Score are stored as integers,
    /// while Profile and TroopData are pushed as references.
    /// </summary>
    unsafe class Game_Protobuf_Types_PVPSimpleProfileCard_Binding
    {
        /// <summary>
        /// Uses the same lookup and registration pattern, with stubs numbered 0 to 4 in
        /// registration order.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)30;
            MethodBase method;
            System.Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard);
            args = new Type[]{};
            method = type.GetMethod("get_Rank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Rank_0);
            args = new Type[]{};
            method = type.GetMethod("get_Profile", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Profile_1);
            args = new Type[]{};
            method = type.GetMethod("get_TroopData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopData_2);
            args = new Type[]{};
            method = type.GetMethod("get_TroopPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopPower_3);
            args = new Type[]{};
            method = type.GetMethod("get_Score", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Score_4);
        }

        /// <summary>
        /// The Rank stub reuses the instance slot for its result, like every stub in this file.
        /// </summary>
        static StackObject* get_Rank_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleProfileCard instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleProfileCard)typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.Rank;

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is written here, so Rank's type converts implicitly to int when it is stored
            // in Value.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Profile_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleProfileCard instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleProfileCard)typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // Profile is an object, so it goes onto __mStack and the slot refers to it. Its fields
            // are then reachable through their own redirected getters, such as the PlayerData ones
            // above.
            var result_of_this_method = instance_of_this_method.Profile;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_TroopData_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleProfileCard instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleProfileCard)typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.TroopData;

            // The troop data object is pushed by reference the same way, so the script side
            // receives the object the getter returned.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_TroopPower_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleProfileCard instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleProfileCard)typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.TroopPower;

            __ret->ObjectType = ObjectTypes.Integer;
            // TroopPower is assigned without a cast, so its type must already convert implicitly
            // to int.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Score_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleProfileCard instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleProfileCard)typeof(global::Game.Protobuf.Types.PVPSimpleProfileCard).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.Score;

            __ret->ObjectType = ObjectTypes.Integer;
            // Score follows the same uncast inline Integer storage as Rank and TroopPower.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
    /// <summary>
    /// Binds three PVPSimpleRank getters: two profile collections pushed as references, and
    /// RankDateId stored as an integer.
    /// </summary>
    unsafe class Game_Protobuf_Types_PVPSimpleRank_Binding
    {
        /// <summary>
        /// Registration order LeaderRankProfiles, RankProfiles, RankDateId matches stub suffixes 0,
        /// 1 and 2.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)30;
            MethodBase method;
            System.Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.PVPSimpleRank);
            args = new Type[]{};
            method = type.GetMethod("get_LeaderRankProfiles", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LeaderRankProfiles_0);
            args = new Type[]{};
            method = type.GetMethod("get_RankProfiles", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RankProfiles_1);
            args = new Type[]{};
            method = type.GetMethod("get_RankDateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RankDateId_2);
        }

        /// <summary>
        /// The leader profiles collection is returned by reference through PushObject.
        /// </summary>
        static StackObject* get_LeaderRankProfiles_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleRank instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleRank)typeof(global::Game.Protobuf.Types.PVPSimpleRank).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // The collection object the getter returns is what gets pushed; no elements are read
            // or converted here.
            var result_of_this_method = instance_of_this_method.LeaderRankProfiles;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_RankProfiles_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleRank instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleRank)typeof(global::Game.Protobuf.Types.PVPSimpleRank).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            // RankProfiles goes through the same reference path as LeaderRankProfiles.
            var result_of_this_method = instance_of_this_method.RankProfiles;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// RankDateId is the only value-typed getter on this message and the only one written
        /// inline.
        /// </summary>
        static StackObject* get_RankDateId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleRank instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleRank)typeof(global::Game.Protobuf.Types.PVPSimpleRank).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.RankDateId;

            __ret->ObjectType = ObjectTypes.Integer;
            // Assigned without a cast, so RankDateId's type converts implicitly to int in Value.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
    unsafe partial class Game_Protobuf_Types_PVPSimpleTroopData_Binding
    {
        /// <summary>
        /// Registers five parameterless getters on PVPSimpleTroopData, numbered 0 to 4 in the order
        /// they are looked up. Location is stored as an integer, while HeroIds and HeroData are
        /// pushed as references.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)30;
            MethodBase method;
            System.Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.PVPSimpleTroopData);
            args = new Type[]{};
            method = type.GetMethod("get_Location", flag, null, args, null);
            // Location's stub casts its value to int before storing it inline.
            app.RegisterCLRMethodRedirection(method, get_Location_0);
            args = new Type[]{};
            method = type.GetMethod("get_EntityId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EntityId_1);
            args = new Type[]{};
            method = type.GetMethod("get_HeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroIds_2);
            args = new Type[]{};
            method = type.GetMethod("get_SoldierCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SoldierCount_3);
            args = new Type[]{};
            method = type.GetMethod("get_HeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroData_4);
        }

        /// <summary>
        /// Uses the same single-slot pattern: the instance comes in at __esp minus one and the
        /// result goes out in that slot.
        /// </summary>
        static StackObject* get_Location_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleTroopData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleTroopData)typeof(global::Game.Protobuf.Types.PVPSimpleTroopData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.Location;

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit int cast puts Location into the Integer slot the interpreter expects.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// HeroIds is a collection read natively and handed back by reference.
        /// </summary>
        static StackObject* get_HeroIds_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleTroopData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleTroopData)typeof(global::Game.Protobuf.Types.PVPSimpleTroopData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.HeroIds;

            // PushObject records the collection in __mStack and returns the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// HeroData is pushed by reference like HeroIds, leaving one result slot where the instance
        /// was.
        /// </summary>
        static StackObject* get_HeroData_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* __p = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.PVPSimpleTroopData instance_of_this_method = (global::Game.Protobuf.Types.PVPSimpleTroopData)typeof(global::Game.Protobuf.Types.PVPSimpleTroopData).CheckCLRTypes(StackObject.ToObject(__p, __domain, __mStack));
            __intp.Free(__p);

            var result_of_this_method = instance_of_this_method.HeroData;

            // As in every reference stub here, the stack depth after the call equals the depth
            // before it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
