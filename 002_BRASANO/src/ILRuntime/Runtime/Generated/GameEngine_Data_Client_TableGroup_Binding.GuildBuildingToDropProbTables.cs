/*
 * Gives the ILRuntime interpreter typed read and write access to the table fields of a TableGroup
 * instance, without going through reflection. Each field has up to four static helpers that share
 * a numeric suffix. The get_ helper returns the field as object. The CopyToStack_ helper pushes it
 * onto the interpreter's evaluation stack. The set_ helper casts a boxed value and stores it, and
 * the AssignFromStack_ helper reads a stack slot, converts it to the field's CLR type and stores
 * it. Every helper casts its ref object target to TableGroup, so any other target type throws
 * InvalidCastException before the field is touched.
 */
using System;
using System.Collections.Generic;
using GameEngine.Data.Client;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_TableGroup_Binding
    {
        /// <summary>
        /// Stores into GuildBuildingTable the value held in the stack slot at ptr_of_this_method.
        /// The steps run in order: read the slot, convert it, cast it, assign it. If the converted
        /// value is not a GuildBuildingTable, the cast throws before anything is written.
        /// </summary>
        static StackObject* AssignFromStack_GuildBuildingTable_16(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // StackObject.ToObject needs the AppDomain to interpret the slot's contents and build
            // the value it holds.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the raw slot value to the CLR type named by typeof, and the
            // explicit cast then checks the result. Both steps must happen before the assignment
            // on the next line, which casts the target.
            GameEngine.Data.Client.GuildBuildingTable @GuildBuildingTable = (GameEngine.Data.Client.GuildBuildingTable)typeof(GameEngine.Data.Client.GuildBuildingTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildBuildingTable = @GuildBuildingTable;
            // Returns the same pointer it was given, so this helper leaves the stack position
            // where it was.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns the CitySkinTable field as object. This serves callers that read fields by value
        /// instead of pushing them onto the interpreter stack.
        /// </summary>
        static object get_CitySkinTable_17(ref object o)
        {
            // The cast to TableGroup is the only check made on the target; passing a different
            // object type throws InvalidCastException here.
            return ((GameEngine.Data.Client.TableGroup)o).CitySkinTable;
        }

        /// <summary>
        /// Reads CitySkinTable from the target and writes it into the slot at __ret. The pointer
        /// returned is the one PushObject gives back after the write.
        /// </summary>
        static StackObject* CopyToStack_CitySkinTable_17(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            // The field is read before the push so the value written matches the field at this
            // moment.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CitySkinTable;
            // __mStack travels with the raw slot pointer because PushObject keeps object values in
            // that managed list rather than inside the unmanaged slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts v and stores it in CitySkinTable. A value of another type throws
        /// InvalidCastException and nothing is stored. Assigning through the cast compiles only
        /// because TableGroup is a reference type, so the caller's instance is changed, not a copy.
        /// </summary>
        static void set_CitySkinTable_17(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CitySkinTable = (GameEngine.Data.Client.CitySkinTable)v;
        }

        /// <summary>
        /// Stack-based counterpart of set_CitySkinTable_17. It uses the same cast rule, but the
        /// value comes from the slot at ptr_of_this_method instead of a boxed argument.
        /// </summary>
        static StackObject* AssignFromStack_CitySkinTable_17(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The conversion must come before the cast; the cast alone cannot check an
            // interpreter-side value against the CLR field type.
            GameEngine.Data.Client.CitySkinTable @CitySkinTable = (GameEngine.Data.Client.CitySkinTable)typeof(GameEngine.Data.Client.CitySkinTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CitySkinTable = @CitySkinTable;
            // Returning the input pointer unchanged means the slot read here is not consumed by
            // this helper.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for MissionTable; it follows the same pattern as get_CitySkinTable_17 with
        /// suffix 18.
        /// </summary>
        static object get_MissionTable_18(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).MissionTable;
        }

        /// <summary>
        /// Pushes the MissionTable field into the slot at __ret and returns the pointer PushObject
        /// reports.
        /// </summary>
        static StackObject* CopyToStack_MissionTable_18(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).MissionTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores a boxed MissionTable. The target cast runs first, so a wrong target throws before
        /// v is examined, and a wrong v throws before the store.
        /// </summary>
        static void set_MissionTable_18(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).MissionTable = (GameEngine.Data.Client.MissionTable)v;
        }

        /// <summary>
        /// Reads the MissionTable value from the interpreter slot, converts it through
        /// CheckCLRTypes, then assigns it to the target's field.
        /// </summary>
        static StackObject* AssignFromStack_MissionTable_18(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.MissionTable @MissionTable = (GameEngine.Data.Client.MissionTable)typeof(GameEngine.Data.Client.MissionTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).MissionTable = @MissionTable;
            // The unchanged pointer is returned as with every AssignFromStack_ helper here.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns RewardBoxGroupSettingTable as object; the suffix 19 ties it to the three helpers
        /// below.
        /// </summary>
        static object get_RewardBoxGroupSettingTable_19(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).RewardBoxGroupSettingTable;
        }

        /// <summary>
        /// Copies RewardBoxGroupSettingTable into the interpreter slot at __ret; the target is only
        /// read, never changed.
        /// </summary>
        static StackObject* CopyToStack_RewardBoxGroupSettingTable_19(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).RewardBoxGroupSettingTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Replaces the target's RewardBoxGroupSettingTable with v after casting it. The earlier
        /// value is simply overwritten.
        /// </summary>
        static void set_RewardBoxGroupSettingTable_19(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).RewardBoxGroupSettingTable = (GameEngine.Data.Client.RewardBoxGroupSettingTable)v;
        }

        /// <summary>
        /// Slot-driven setter for RewardBoxGroupSettingTable. The AppDomain and __mStack are both
        /// needed to rebuild the object held in the slot.
        /// </summary>
        static StackObject* AssignFromStack_RewardBoxGroupSettingTable_19(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.RewardBoxGroupSettingTable @RewardBoxGroupSettingTable = (GameEngine.Data.Client.RewardBoxGroupSettingTable)typeof(GameEngine.Data.Client.RewardBoxGroupSettingTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).RewardBoxGroupSettingTable = @RewardBoxGroupSettingTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns BunkerTable as object for suffix 20.
        /// </summary>
        static object get_BunkerTable_20(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BunkerTable;
        }

        /// <summary>
        /// Pushes BunkerTable onto the stack at __ret. The read and the push touch only the target
        /// and the stack slot, so calling this twice gives two pushes of the same value.
        /// </summary>
        static StackObject* CopyToStack_BunkerTable_20(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BunkerTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts v to BunkerTable and stores it on the TableGroup passed by reference.
        /// </summary>
        static void set_BunkerTable_20(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BunkerTable = (GameEngine.Data.Client.BunkerTable)v;
        }

        /// <summary>
        /// Converts the slot at ptr_of_this_method into a BunkerTable and stores it. An
        /// incompatible slot value throws InvalidCastException during the cast.
        /// </summary>
        static StackObject* AssignFromStack_BunkerTable_20(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.BunkerTable @BunkerTable = (GameEngine.Data.Client.BunkerTable)typeof(GameEngine.Data.Client.BunkerTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).BunkerTable = @BunkerTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for BuffStatusTable, suffix 21.
        /// </summary>
        static object get_BuffStatusTable_21(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BuffStatusTable;
        }

        /// <summary>
        /// Reads BuffStatusTable and hands it to PushObject together with __mStack, returning the
        /// resulting stack pointer.
        /// </summary>
        static StackObject* CopyToStack_BuffStatusTable_21(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BuffStatusTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v as BuffStatusTable. v must be a BuffStatusTable or the cast fails.
        /// </summary>
        static void set_BuffStatusTable_21(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BuffStatusTable = (GameEngine.Data.Client.BuffStatusTable)v;
        }

        /// <summary>
        /// Assigns BuffStatusTable from the interpreter slot after conversion by CheckCLRTypes; the
        /// stack pointer comes back unchanged.
        /// </summary>
        static StackObject* AssignFromStack_BuffStatusTable_21(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.BuffStatusTable @BuffStatusTable = (GameEngine.Data.Client.BuffStatusTable)typeof(GameEngine.Data.Client.BuffStatusTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).BuffStatusTable = @BuffStatusTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns SkillTable as object for suffix 22.
        /// </summary>
        static object get_SkillTable_22(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SkillTable;
        }

        /// <summary>
        /// Pushes SkillTable into the slot at __ret, following the same steps as the other
        /// CopyToStack_ helpers.
        /// </summary>
        static StackObject* CopyToStack_SkillTable_22(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SkillTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts and stores SkillTable; only the TableGroup target is changed.
        /// </summary>
        static void set_SkillTable_22(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SkillTable = (GameEngine.Data.Client.SkillTable)v;
        }

        /// <summary>
        /// Reads, converts and assigns SkillTable from the slot. It does not release or clear the
        /// slot it read.
        /// </summary>
        static StackObject* AssignFromStack_SkillTable_22(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SkillTable @SkillTable = (GameEngine.Data.Client.SkillTable)typeof(GameEngine.Data.Client.SkillTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).SkillTable = @SkillTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for WorldBossTable, suffix 23.
        /// </summary>
        static object get_WorldBossTable_23(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).WorldBossTable;
        }

        /// <summary>
        /// Writes WorldBossTable into the stack slot at __ret and returns the pointer from
        /// PushObject.
        /// </summary>
        static StackObject* CopyToStack_WorldBossTable_23(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).WorldBossTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores a boxed WorldBossTable into the target after the explicit cast.
        /// </summary>
        static void set_WorldBossTable_23(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).WorldBossTable = (GameEngine.Data.Client.WorldBossTable)v;
        }

        /// <summary>
        /// Slot-based assignment of WorldBossTable using the read, convert, cast, assign order.
        /// </summary>
        static StackObject* AssignFromStack_WorldBossTable_23(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.WorldBossTable @WorldBossTable = (GameEngine.Data.Client.WorldBossTable)typeof(GameEngine.Data.Client.WorldBossTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).WorldBossTable = @WorldBossTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns AssociationTable as object, suffix 24.
        /// </summary>
        static object get_AssociationTable_24(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).AssociationTable;
        }

        /// <summary>
        /// Pushes AssociationTable onto the interpreter stack at __ret.
        /// </summary>
        static StackObject* CopyToStack_AssociationTable_24(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).AssociationTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts v to AssociationTable and stores it on the target.
        /// </summary>
        static void set_AssociationTable_24(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).AssociationTable = (GameEngine.Data.Client.AssociationTable)v;
        }

        /// <summary>
        /// Rebuilds the slot value with the AppDomain and __mStack, adapts it to AssociationTable
        /// and stores it.
        /// </summary>
        static StackObject* AssignFromStack_AssociationTable_24(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.AssociationTable @AssociationTable = (GameEngine.Data.Client.AssociationTable)typeof(GameEngine.Data.Client.AssociationTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).AssociationTable = @AssociationTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for BanditCastleTable, suffix 25.
        /// </summary>
        static object get_BanditCastleTable_25(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BanditCastleTable;
        }

        /// <summary>
        /// Pushes BanditCastleTable into the slot at __ret and returns the resulting pointer.
        /// </summary>
        static StackObject* CopyToStack_BanditCastleTable_25(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BanditCastleTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v as BanditCastleTable; a mismatched type throws before the field changes.
        /// </summary>
        static void set_BanditCastleTable_25(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BanditCastleTable = (GameEngine.Data.Client.BanditCastleTable)v;
        }

        /// <summary>
        /// Converts the slot at ptr_of_this_method to BanditCastleTable, stores it, and leaves the
        /// stack pointer as it was.
        /// </summary>
        static StackObject* AssignFromStack_BanditCastleTable_25(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.BanditCastleTable @BanditCastleTable = (GameEngine.Data.Client.BanditCastleTable)typeof(GameEngine.Data.Client.BanditCastleTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).BanditCastleTable = @BanditCastleTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns BuildingUpgradeDetailTable as object, suffix 26.
        /// </summary>
        static object get_BuildingUpgradeDetailTable_26(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeDetailTable;
        }

        /// <summary>
        /// Reads BuildingUpgradeDetailTable and pushes it at __ret.
        /// </summary>
        static StackObject* CopyToStack_BuildingUpgradeDetailTable_26(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeDetailTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts and stores BuildingUpgradeDetailTable on the target TableGroup.
        /// </summary>
        static void set_BuildingUpgradeDetailTable_26(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeDetailTable = (GameEngine.Data.Client.BuildingUpgradeDetailTable)v;
        }

        /// <summary>
        /// Slot-driven setter for BuildingUpgradeDetailTable; conversion happens before the cast,
        /// as in the other stack setters.
        /// </summary>
        static StackObject* AssignFromStack_BuildingUpgradeDetailTable_26(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.BuildingUpgradeDetailTable @BuildingUpgradeDetailTable = (GameEngine.Data.Client.BuildingUpgradeDetailTable)typeof(GameEngine.Data.Client.BuildingUpgradeDetailTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeDetailTable = @BuildingUpgradeDetailTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for CastleLevelTable, suffix 27.
        /// </summary>
        static object get_CastleLevelTable_27(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CastleLevelTable;
        }

        /// <summary>
        /// Pushes CastleLevelTable onto the interpreter stack and returns the pointer PushObject
        /// gives back.
        /// </summary>
        static StackObject* CopyToStack_CastleLevelTable_27(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CastleLevelTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores a boxed CastleLevelTable after casting it.
        /// </summary>
        static void set_CastleLevelTable_27(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CastleLevelTable = (GameEngine.Data.Client.CastleLevelTable)v;
        }

        /// <summary>
        /// Reads CastleLevelTable from the slot, adapts it with CheckCLRTypes and assigns it.
        /// </summary>
        static StackObject* AssignFromStack_CastleLevelTable_27(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.CastleLevelTable @CastleLevelTable = (GameEngine.Data.Client.CastleLevelTable)typeof(GameEngine.Data.Client.CastleLevelTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CastleLevelTable = @CastleLevelTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns CastleRealmTable as object, suffix 28.
        /// </summary>
        static object get_CastleRealmTable_28(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CastleRealmTable;
        }

        /// <summary>
        /// Writes CastleRealmTable into the slot at __ret.
        /// </summary>
        static StackObject* CopyToStack_CastleRealmTable_28(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CastleRealmTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts v to CastleRealmTable and stores it on the target.
        /// </summary>
        static void set_CastleRealmTable_28(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CastleRealmTable = (GameEngine.Data.Client.CastleRealmTable)v;
        }

        /// <summary>
        /// Assigns CastleRealmTable from the interpreter slot; the returned pointer equals
        /// ptr_of_this_method.
        /// </summary>
        static StackObject* AssignFromStack_CastleRealmTable_28(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.CastleRealmTable @CastleRealmTable = (GameEngine.Data.Client.CastleRealmTable)typeof(GameEngine.Data.Client.CastleRealmTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CastleRealmTable = @CastleRealmTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for CaveTable, suffix 29.
        /// </summary>
        static object get_CaveTable_29(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CaveTable;
        }

        /// <summary>
        /// Pushes CaveTable at __ret and returns the resulting stack pointer.
        /// </summary>
        static StackObject* CopyToStack_CaveTable_29(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CaveTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v as CaveTable after the explicit cast.
        /// </summary>
        static void set_CaveTable_29(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CaveTable = (GameEngine.Data.Client.CaveTable)v;
        }

        /// <summary>
        /// Converts the slot value to CaveTable and assigns it, using the same steps as the other
        /// AssignFromStack_ helpers.
        /// </summary>
        static StackObject* AssignFromStack_CaveTable_29(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.CaveTable @CaveTable = (GameEngine.Data.Client.CaveTable)typeof(GameEngine.Data.Client.CaveTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CaveTable = @CaveTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns CharacterTitleTable as object, suffix 30.
        /// </summary>
        static object get_CharacterTitleTable_30(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CharacterTitleTable;
        }

        /// <summary>
        /// Pushes CharacterTitleTable into the slot at __ret.
        /// </summary>
        static StackObject* CopyToStack_CharacterTitleTable_30(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CharacterTitleTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts and stores CharacterTitleTable.
        /// </summary>
        static void set_CharacterTitleTable_30(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CharacterTitleTable = (GameEngine.Data.Client.CharacterTitleTable)v;
        }

        /// <summary>
        /// Slot-based setter for CharacterTitleTable; an incompatible slot value throws at the
        /// cast.
        /// </summary>
        static StackObject* AssignFromStack_CharacterTitleTable_30(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.CharacterTitleTable @CharacterTitleTable = (GameEngine.Data.Client.CharacterTitleTable)typeof(GameEngine.Data.Client.CharacterTitleTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CharacterTitleTable = @CharacterTitleTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for CityManagementTable, suffix 31.
        /// </summary>
        static object get_CityManagementTable_31(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CityManagementTable;
        }

        /// <summary>
        /// Reads CityManagementTable and pushes it onto the interpreter stack.
        /// </summary>
        static StackObject* CopyToStack_CityManagementTable_31(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CityManagementTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v as CityManagementTable on the referenced target.
        /// </summary>
        static void set_CityManagementTable_31(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CityManagementTable = (GameEngine.Data.Client.CityManagementTable)v;
        }

        /// <summary>
        /// Rebuilds, converts and assigns CityManagementTable from the slot at ptr_of_this_method.
        /// </summary>
        static StackObject* AssignFromStack_CityManagementTable_31(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.CityManagementTable @CityManagementTable = (GameEngine.Data.Client.CityManagementTable)typeof(GameEngine.Data.Client.CityManagementTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).CityManagementTable = @CityManagementTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns ContentSensitiveTable as object, suffix 32.
        /// </summary>
        static object get_ContentSensitiveTable_32(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ContentSensitiveTable;
        }

        /// <summary>
        /// Pushes ContentSensitiveTable at __ret and returns the pointer from PushObject.
        /// </summary>
        static StackObject* CopyToStack_ContentSensitiveTable_32(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ContentSensitiveTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts v to ContentSensitiveTable and stores it.
        /// </summary>
        static void set_ContentSensitiveTable_32(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ContentSensitiveTable = (GameEngine.Data.Client.ContentSensitiveTable)v;
        }

        /// <summary>
        /// Assigns ContentSensitiveTable from the interpreter slot after CheckCLRTypes conversion,
        /// leaving the stack pointer unchanged.
        /// </summary>
        static StackObject* AssignFromStack_ContentSensitiveTable_32(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.ContentSensitiveTable @ContentSensitiveTable = (GameEngine.Data.Client.ContentSensitiveTable)typeof(GameEngine.Data.Client.ContentSensitiveTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).ContentSensitiveTable = @ContentSensitiveTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns DropProbTable as object, suffix 33.
        /// </summary>
        static object get_DropProbTable_33(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).DropProbTable;
        }

        /// <summary>
        /// Pushes DropProbTable into the slot at __ret. Like the other push helpers, it reads the
        /// field without changing the target.
        /// </summary>
        static StackObject* CopyToStack_DropProbTable_33(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).DropProbTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
