/*
 * Redirects the parameterless getters of CastleUnitInfo named in Register to static handlers, so
 * script code in the ILRuntime interpreter reads them without reflection. Each handler shown
 * follows one sequence: take the instance from the slot just below the stack top, free that slot,
 * read the property on the real object, and write the result into the same slot. Name results go
 * through PushObject into the managed object list. Ids and the protection flag are written
 * directly as integers. Register has to run on the AppDomain for these redirections to be used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_CastleUnitInfo_Binding
    {
        /// <summary>
        /// For each getter, an empty Type array selects the parameterless get_ accessor, and the
        /// found MethodBase is paired with a handler. The interpreter then calls the handler in
        /// place of the property.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on CastleUnitInfo itself, so
            // inherited getters are not matched by these flags.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.Map.CastleUnitInfo);

            args = new Type[]{};
            method = type.GetMethod("get_PlayerId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlayerId_0);

            args = new Type[]{};
            method = type.GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_1);

            args = new Type[]{};
            method = type.GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_2);

            args = new Type[]{};
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_3);

            args = new Type[]{};
            method = type.GetMethod("get_IsProtected", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsProtected_4);

            args = new Type[]{};
            method = type.GetMethod("get_AvatarIconId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AvatarIconId_5);

            args = new Type[]{};
            method = type.GetMethod("get_AvatarFrameId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AvatarFrameId_6);

            args = new Type[]{};
            method = type.GetMethod("get_PVPKill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PVPKill_7);

            args = new Type[]{};
            method = type.GetMethod("get_Power", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Power_8);
        }

        /// <summary>
        /// The interpreter passes the stack top in __esp, and the single argument, the instance,
        /// sits one slot below it. That slot is read as the instance and then reused for the return
        /// value. For example, with the top at slot 8, slot 7 is read, slot 7 is written, and slot
        /// 8 is returned.
        /// </summary>
        static StackObject* get_GuildId_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            // The object is fetched via __mStack and converted by CheckCLRTypes before the
            // explicit cast, which throws if the instance is not a CastleUnitInfo.
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            // Freeing the slot first drops its reference, so the same cell can take the result.
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.GuildId;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // The (int) cast produces the int that the Integer-typed slot holds, and the pointer
            // after the slot becomes the new top.
            ptr_of_this_method->Value = (int)activeCast_result;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_GuildName_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.GuildName;
            // PushObject puts the string result into __mStack and records it against this slot.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, activeCast_result);
        }

        static StackObject* get_Name_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.Name;
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, activeCast_result);
        }

        static StackObject* get_IsProtected_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.IsProtected;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // The bool is stored as an Integer slot, with 1 for true and 0 for false.
            ptr_of_this_method->Value = activeCast_result ? 1 : 0;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_AvatarIconId_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.AvatarIconId;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // AvatarIconId is cast to int to fit the Value field, in the same way as GuildId.
            ptr_of_this_method->Value = (int)activeCast_result;
            return ptr_of_this_method + 1;
        }

        static StackObject* get_AvatarFrameId_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var ptr_of_container = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.CastleUnitInfo obj = (global::BRASANO.Game.Map.CastleUnitInfo)typeof(global::BRASANO.Game.Map.CastleUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_container, __domain, __mStack));
            __intp.Free(ptr_of_container);

            var activeCast_result = obj.AvatarFrameId;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            // AvatarFrameId follows the same integer path, leaving the new top one slot past the
            // returned value.
            ptr_of_this_method->Value = (int)activeCast_result;
            return ptr_of_this_method + 1;
        }


    }
}
