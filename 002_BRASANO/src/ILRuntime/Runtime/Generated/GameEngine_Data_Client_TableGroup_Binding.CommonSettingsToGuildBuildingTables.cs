/*
 * Lets interpreted script code read and write the table properties of
 * GameEngine.Data.Client.TableGroup through static accessor methods. For a property, a get method
 * returns the value boxed as object, a CopyToStack method writes it into an interpreter stack
 * slot, a set method assigns from an object argument, and an AssignFromStack method reads the new
 * value out of a stack slot. Every method casts the ref object instance to TableGroup, so a null
 * or foreign instance throws before any property is read or written. The stack methods share one
 * flow, in which the interpreter's AppDomain and the managed object list __mStack turn StackObject
 * pointers into objects and back.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_TableGroup_Binding
    {
        /// <summary>
        /// Returns CommonSettingsTable boxed as object; a null o gives NullReferenceException and a
        /// non-TableGroup o gives InvalidCastException, never a null result.
        /// </summary>
        static object get_CommonSettingsTable_0(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CommonSettingsTable;
        }
        /// <summary>
        /// Getter for interpreter calls: instead of returning the value, it writes it into the slot
        /// at __ret, passing __mStack so PushObject can store the object that slot refers to.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_CommonSettingsTable_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The property is read before anything is pushed, so a failing cast on o throws while
            // the slot at __ret is still untouched.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CommonSettingsTable;
            // The pointer PushObject hands back is returned as is, so the caller gets the stack
            // position that PushObject reports after the write.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v is cast to CommonSettingsTable; passing, for example, a BuildingUpgradeTable throws
        /// InvalidCastException and the property keeps its old value.
        /// </summary>
        static void set_CommonSettingsTable_0(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CommonSettingsTable = (GameEngine.Data.Client.CommonSettingsTable)v;
        }
        /// <summary>
        /// Setter for interpreter calls: the new value comes from the slot at ptr_of_this_method
        /// rather than from an object argument, and the slot is only read.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_CommonSettingsTable_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // StackObject.ToObject needs the AppDomain to resolve what the slot holds, so it is
            // taken from the interpreter first.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes with TypeFlags.Default lets ILRuntime adjust the raw stack value
            // toward the CLR type CommonSettingsTable before the cast; a value that still does not
            // match throws InvalidCastException and no assignment happens.
            GameEngine.Data.Client.CommonSettingsTable @CommonSettingsTable = (GameEngine.Data.Client.CommonSettingsTable)typeof(GameEngine.Data.Client.CommonSettingsTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).CommonSettingsTable = @CommonSettingsTable;
            // The incoming pointer is returned unchanged, so this method leaves the caller's stack
            // position where it was.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of BuildingUpgradeTable; the only checks are the casts on o, so whatever the
        /// property holds, null included, is returned.
        /// </summary>
        static object get_BuildingUpgradeTable_1(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeTable;
        }
        /// <summary>
        /// Pushes the current BuildingUpgradeTable into the slot at __ret, so interpreted code
        /// receives the value without a separate boxed getter call.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BuildingUpgradeTable_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // Reading into a local first keeps the cast on o ahead of the push, as in the other
            // CopyToStack methods.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeTable;
            // The returned pointer comes straight from PushObject and is not adjusted here.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Assignment goes through the property setter of TableGroup, so any logic that setter has
        /// runs here too; a wrong type for v throws InvalidCastException first.
        /// </summary>
        static void set_BuildingUpgradeTable_1(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeTable = (GameEngine.Data.Client.BuildingUpgradeTable)v;
        }
        /// <summary>
        /// Reads the new BuildingUpgradeTable from the interpreter stack and stores it on the
        /// TableGroup cast from o.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BuildingUpgradeTable_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain must match the interpreter that owns the slot, which is why it comes from
            // __intp and not from elsewhere.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Conversion happens in three steps: ToObject reads the slot, CheckCLRTypes adjusts
            // the object to BuildingUpgradeTable, and the explicit cast enforces the type.
            GameEngine.Data.Client.BuildingUpgradeTable @BuildingUpgradeTable = (GameEngine.Data.Client.BuildingUpgradeTable)typeof(GameEngine.Data.Client.BuildingUpgradeTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BuildingUpgradeTable = @BuildingUpgradeTable;
            // Returning ptr_of_this_method as received means the method adds no stack movement of
            // its own.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns BattlefieldSettingTable boxed as object for interpreted callers that take
        /// results as object.
        /// </summary>
        static object get_BattlefieldSettingTable_2(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BattlefieldSettingTable;
        }
        /// <summary>
        /// Same flow as the other CopyToStack methods: cast o, read BattlefieldSettingTable, push
        /// it at __ret.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BattlefieldSettingTable_2(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // If o is not a TableGroup, InvalidCastException is thrown here and the stack is never
            // written.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BattlefieldSettingTable;
            // __mStack is passed through so that PushObject can keep the object the slot refers
            // to.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// A null v casts without error, so the property is then set to null.
        /// </summary>
        static void set_BattlefieldSettingTable_2(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldSettingTable = (GameEngine.Data.Client.BattlefieldSettingTable)v;
        }
        /// <summary>
        /// Writes BattlefieldSettingTable from the value that interpreted code left in the stack
        /// slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BattlefieldSettingTable_2(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // Fetched per call from __intp, since ToObject needs the domain to read the slot.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // For example, a slot holding a BattlefieldHQTable fails the final cast with
            // InvalidCastException, and BattlefieldSettingTable keeps its old value.
            GameEngine.Data.Client.BattlefieldSettingTable @BattlefieldSettingTable = (GameEngine.Data.Client.BattlefieldSettingTable)typeof(GameEngine.Data.Client.BattlefieldSettingTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldSettingTable = @BattlefieldSettingTable;
            // The pointer is returned without change, as in every AssignFromStack method here.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of BattlefieldHQTable through the TableGroup cast from o.
        /// </summary>
        static object get_BattlefieldHQTable_3(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BattlefieldHQTable;
        }
        /// <summary>
        /// Pushes BattlefieldHQTable into the slot at __ret and returns the pointer PushObject
        /// yields.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BattlefieldHQTable_3(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The property getter runs once, before the push.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BattlefieldHQTable;
            // __intp is not needed for a push; only __ret and __mStack reach PushObject.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Casts v to BattlefieldHQTable before assigning; a value of another type throws and
        /// nothing is stored.
        /// </summary>
        static void set_BattlefieldHQTable_3(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldHQTable = (GameEngine.Data.Client.BattlefieldHQTable)v;
        }
        /// <summary>
        /// Stores the value read from the stack slot into BattlefieldHQTable.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BattlefieldHQTable_3(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain is needed by StackObject.ToObject on the next line.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The value passes through CheckCLRTypes before the cast, so the check runs on the
            // adjusted object and not on the raw stack entry.
            GameEngine.Data.Client.BattlefieldHQTable @BattlefieldHQTable = (GameEngine.Data.Client.BattlefieldHQTable)typeof(GameEngine.Data.Client.BattlefieldHQTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldHQTable = @BattlefieldHQTable;
            // No stack movement here; the caller keeps using the pointer it passed in.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns BattlefieldCityTable as object; a null o ends in NullReferenceException.
        /// </summary>
        static object get_BattlefieldCityTable_4(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BattlefieldCityTable;
        }
        /// <summary>
        /// Interpreter getter for BattlefieldCityTable that writes into the slot at __ret instead
        /// of returning the value.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BattlefieldCityTable_4(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // Cast and read come first, so errors surface before the push.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BattlefieldCityTable;
            // The result is the pointer PushObject returns for that slot.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Plain setter; v must be a BattlefieldCityTable or null, otherwise InvalidCastException
        /// is thrown.
        /// </summary>
        static void set_BattlefieldCityTable_4(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldCityTable = (GameEngine.Data.Client.BattlefieldCityTable)v;
        }
        /// <summary>
        /// Reads BattlefieldCityTable's new value from the interpreter stack instead of an object
        /// argument.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BattlefieldCityTable_4(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The interpreter's AppDomain resolves what the slot at ptr_of_this_method holds.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // TypeFlags.Default asks CheckCLRTypes for no special handling before the cast to
            // BattlefieldCityTable.
            GameEngine.Data.Client.BattlefieldCityTable @BattlefieldCityTable = (GameEngine.Data.Client.BattlefieldCityTable)typeof(GameEngine.Data.Client.BattlefieldCityTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldCityTable = @BattlefieldCityTable;
            // The caller's stack pointer comes back unchanged.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of BattlefieldWalledCityTable.
        /// </summary>
        static object get_BattlefieldWalledCityTable_5(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BattlefieldWalledCityTable;
        }
        /// <summary>
        /// Writes BattlefieldWalledCityTable into the slot at __ret, with __mStack holding the
        /// object that slot refers to.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BattlefieldWalledCityTable_5(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // A non-TableGroup o throws here, before the slot is touched.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BattlefieldWalledCityTable;
            // Returns the pointer from PushObject without adjusting it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Casts v and assigns it; for example, passing a BattlefieldCityTable here throws
        /// InvalidCastException.
        /// </summary>
        static void set_BattlefieldWalledCityTable_5(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldWalledCityTable = (GameEngine.Data.Client.BattlefieldWalledCityTable)v;
        }
        /// <summary>
        /// Sets BattlefieldWalledCityTable from the slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BattlefieldWalledCityTable_5(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // ToObject on the next line needs this domain.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Read, adjust with CheckCLRTypes, then cast; a mismatch after adjustment throws
            // InvalidCastException before the assignment.
            GameEngine.Data.Client.BattlefieldWalledCityTable @BattlefieldWalledCityTable = (GameEngine.Data.Client.BattlefieldWalledCityTable)typeof(GameEngine.Data.Client.BattlefieldWalledCityTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldWalledCityTable = @BattlefieldWalledCityTable;
            // The pointer is handed back as received.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns BattlefieldArmyTable boxed; null or foreign instances throw instead of returning
        /// a value.
        /// </summary>
        static object get_BattlefieldArmyTable_6(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).BattlefieldArmyTable;
        }
        /// <summary>
        /// Interpreter getter: pushes BattlefieldArmyTable rather than returning it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_BattlefieldArmyTable_6(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The read happens before the push, so a bad o leaves the slot at __ret unchanged.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).BattlefieldArmyTable;
            // Returns what PushObject reports for the written slot.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Assigns v cast to BattlefieldArmyTable; null is accepted and clears the property.
        /// </summary>
        static void set_BattlefieldArmyTable_6(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldArmyTable = (GameEngine.Data.Client.BattlefieldArmyTable)v;
        }
        /// <summary>
        /// Stores BattlefieldArmyTable from a value on the interpreter stack.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_BattlefieldArmyTable_6(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain comes from the interpreter running the call.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // For example, a slot holding an ArmyTable fails the cast to BattlefieldArmyTable, so
            // BattlefieldArmyTable keeps its old value.
            GameEngine.Data.Client.BattlefieldArmyTable @BattlefieldArmyTable = (GameEngine.Data.Client.BattlefieldArmyTable)typeof(GameEngine.Data.Client.BattlefieldArmyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).BattlefieldArmyTable = @BattlefieldArmyTable;
            // No change to the stack pointer is made here.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of CastleBuffTable.
        /// </summary>
        static object get_CastleBuffTable_7(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CastleBuffTable;
        }
        /// <summary>
        /// Pushes CastleBuffTable into the slot at __ret so interpreted code can use it without
        /// another boxed call.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_CastleBuffTable_7(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The cast on o runs first, so a wrong instance type throws before the push.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CastleBuffTable;
            // The pointer from PushObject is the method's result.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v must be a CastleBuffTable or null; any other type throws InvalidCastException.
        /// </summary>
        static void set_CastleBuffTable_7(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CastleBuffTable = (GameEngine.Data.Client.CastleBuffTable)v;
        }
        /// <summary>
        /// Sets CastleBuffTable from the value in the slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_CastleBuffTable_7(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain is needed to turn the slot into an object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes runs on the object from ToObject before the explicit cast to
            // CastleBuffTable.
            GameEngine.Data.Client.CastleBuffTable @CastleBuffTable = (GameEngine.Data.Client.CastleBuffTable)typeof(GameEngine.Data.Client.CastleBuffTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).CastleBuffTable = @CastleBuffTable;
            // Returns the same pointer it received.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns HeroOverDataTable boxed as object.
        /// </summary>
        static object get_HeroOverDataTable_8(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroOverDataTable;
        }
        /// <summary>
        /// Writes HeroOverDataTable into the slot at __ret instead of returning it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroOverDataTable_8(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // Cast and property read happen before anything is pushed.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroOverDataTable;
            // The pointer PushObject gives back is returned unchanged.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Casts v to HeroOverDataTable; a value of another type throws and the property is left
        /// alone.
        /// </summary>
        static void set_HeroOverDataTable_8(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroOverDataTable = (GameEngine.Data.Client.HeroOverDataTable)v;
        }
        /// <summary>
        /// Assigns HeroOverDataTable from the interpreter stack slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroOverDataTable_8(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // ToObject relies on this domain to resolve the slot's contents.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // TypeFlags.Default requests no special handling in CheckCLRTypes; the cast then
            // enforces HeroOverDataTable.
            GameEngine.Data.Client.HeroOverDataTable @HeroOverDataTable = (GameEngine.Data.Client.HeroOverDataTable)typeof(GameEngine.Data.Client.HeroOverDataTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).HeroOverDataTable = @HeroOverDataTable;
            // Returns ptr_of_this_method without moving it.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of QuestStageTable; the value is returned as the property holds it.
        /// </summary>
        static object get_QuestStageTable_9(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).QuestStageTable;
        }
        /// <summary>
        /// Pushes QuestStageTable into the interpreter slot at __ret.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_QuestStageTable_9(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // A null o throws NullReferenceException here, before the push.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).QuestStageTable;
            // __mStack lets PushObject store the object the slot refers to; the pointer it returns
            // is passed back.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Assigns QuestStageTable from v after a cast that rejects other types with
        /// InvalidCastException.
        /// </summary>
        static void set_QuestStageTable_9(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).QuestStageTable = (GameEngine.Data.Client.QuestStageTable)v;
        }
        /// <summary>
        /// Sets QuestStageTable from the value that interpreted code placed in the stack slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_QuestStageTable_9(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain from __intp is what ToObject needs.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // For example, a slot holding a HeroTable makes the cast to QuestStageTable throw, and
            // no assignment takes place.
            GameEngine.Data.Client.QuestStageTable @QuestStageTable = (GameEngine.Data.Client.QuestStageTable)typeof(GameEngine.Data.Client.QuestStageTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).QuestStageTable = @QuestStageTable;
            // The caller's pointer is returned as received.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns HeroTable boxed as object.
        /// </summary>
        static object get_HeroTable_10(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroTable;
        }
        /// <summary>
        /// Interpreter getter that pushes HeroTable into the slot at __ret.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroTable_10(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // Reading first keeps every cast ahead of the stack write.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroTable;
            // The result is PushObject's returned pointer.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v is cast to HeroTable; null clears the property and other types throw.
        /// </summary>
        static void set_HeroTable_10(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroTable = (GameEngine.Data.Client.HeroTable)v;
        }
        /// <summary>
        /// Sets HeroTable from the value in the slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroTable_10(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // ToObject needs this domain to read the slot.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The value goes through ToObject, then CheckCLRTypes, then an explicit cast to
            // HeroTable, and only then is it stored.
            GameEngine.Data.Client.HeroTable @HeroTable = (GameEngine.Data.Client.HeroTable)typeof(GameEngine.Data.Client.HeroTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).HeroTable = @HeroTable;
            // The stack pointer is not moved.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of CastleTable through the TableGroup cast from o.
        /// </summary>
        static object get_CastleTable_11(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).CastleTable;
        }
        /// <summary>
        /// Pushes CastleTable into the slot at __ret instead of returning it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_CastleTable_11(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // A non-TableGroup o throws InvalidCastException here, before the stack is touched.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).CastleTable;
            // Returns the pointer from PushObject.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Assigns v cast to CastleTable; passing a CastleBuffTable, for example, throws
        /// InvalidCastException.
        /// </summary>
        static void set_CastleTable_11(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).CastleTable = (GameEngine.Data.Client.CastleTable)v;
        }
        /// <summary>
        /// Sets CastleTable from the interpreter stack slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_CastleTable_11(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain is needed to turn the slot into an object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes with TypeFlags.Default adjusts the stack value before the cast to
            // CastleTable.
            GameEngine.Data.Client.CastleTable @CastleTable = (GameEngine.Data.Client.CastleTable)typeof(GameEngine.Data.Client.CastleTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).CastleTable = @CastleTable;
            // Returns the incoming pointer unchanged.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns ResourceTable boxed as object.
        /// </summary>
        static object get_ResourceTable_12(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ResourceTable;
        }
        /// <summary>
        /// Writes ResourceTable into the slot at __ret for interpreted callers.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_ResourceTable_12(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The property is read once, before the push.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ResourceTable;
            // __intp is not passed on; PushObject needs only the slot pointer and __mStack.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v must be a ResourceTable or null; any other type throws and nothing is assigned.
        /// </summary>
        static void set_ResourceTable_12(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ResourceTable = (GameEngine.Data.Client.ResourceTable)v;
        }
        /// <summary>
        /// Sets ResourceTable from the value in the interpreter's stack slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_ResourceTable_12(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain comes from the interpreter that owns the slot.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A slot whose object cannot become a ResourceTable throws InvalidCastException at the
            // cast, so the property stays as it was.
            GameEngine.Data.Client.ResourceTable @ResourceTable = (GameEngine.Data.Client.ResourceTable)typeof(GameEngine.Data.Client.ResourceTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).ResourceTable = @ResourceTable;
            // No stack movement; the same pointer goes back.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of ItemTable.
        /// </summary>
        static object get_ItemTable_13(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ItemTable;
        }
        /// <summary>
        /// Pushes ItemTable into the slot at __ret and returns PushObject's pointer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_ItemTable_13(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // Cast and read come before the push, so errors surface first.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ItemTable;
            // The returned pointer is whatever PushObject reports.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Casts v to ItemTable; for example, a ResourceTable argument throws InvalidCastException
        /// before the property is touched.
        /// </summary>
        static void set_ItemTable_13(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ItemTable = (GameEngine.Data.Client.ItemTable)v;
        }
        /// <summary>
        /// Sets ItemTable from the value in the slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_ItemTable_13(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // ToObject on the next line needs this domain.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The stack value is read, adjusted by CheckCLRTypes and cast to ItemTable before it
            // is stored.
            GameEngine.Data.Client.ItemTable @ItemTable = (GameEngine.Data.Client.ItemTable)typeof(GameEngine.Data.Client.ItemTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).ItemTable = @ItemTable;
            // Returns the pointer without advancing it.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns HeroAbilityTypeTable boxed as object.
        /// </summary>
        static object get_HeroAbilityTypeTable_14(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroAbilityTypeTable;
        }
        /// <summary>
        /// Interpreter getter that writes HeroAbilityTypeTable into the slot at __ret.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroAbilityTypeTable_14(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // A null o fails here with NullReferenceException, so nothing is pushed.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroAbilityTypeTable;
            // __mStack goes to PushObject with the value; the pointer it returns is the result.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v is cast to HeroAbilityTypeTable; other types throw, and null clears the property.
        /// </summary>
        static void set_HeroAbilityTypeTable_14(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroAbilityTypeTable = (GameEngine.Data.Client.HeroAbilityTypeTable)v;
        }
        /// <summary>
        /// Assigns HeroAbilityTypeTable from the value on the interpreter stack.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroAbilityTypeTable_14(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain resolves the slot's contents in ToObject.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With TypeFlags.Default, CheckCLRTypes applies no special handling before the cast to
            // HeroAbilityTypeTable.
            GameEngine.Data.Client.HeroAbilityTypeTable @HeroAbilityTypeTable = (GameEngine.Data.Client.HeroAbilityTypeTable)typeof(GameEngine.Data.Client.HeroAbilityTypeTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).HeroAbilityTypeTable = @HeroAbilityTypeTable;
            // The caller's pointer is returned unchanged.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of ArmyTable.
        /// </summary>
        static object get_ArmyTable_15(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ArmyTable;
        }
        /// <summary>
        /// Pushes ArmyTable into the slot at __ret instead of returning it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_ArmyTable_15(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The read comes before the push, so a bad o leaves the stack as it was.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ArmyTable;
            // The pointer comes straight from PushObject.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Assigns v cast to ArmyTable; for example, a BattlefieldArmyTable argument throws
        /// InvalidCastException.
        /// </summary>
        static void set_ArmyTable_15(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ArmyTable = (GameEngine.Data.Client.ArmyTable)v;
        }
        /// <summary>
        /// Sets ArmyTable from the stack slot at ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_ArmyTable_15(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack)
        {
            // The domain is taken from __intp for ToObject.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The object read from the slot goes through CheckCLRTypes and an explicit cast to
            // ArmyTable before it is assigned.
            GameEngine.Data.Client.ArmyTable @ArmyTable = (GameEngine.Data.Client.ArmyTable)typeof(GameEngine.Data.Client.ArmyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((GameEngine.Data.Client.TableGroup)o).ArmyTable = @ArmyTable;
            // Returns ptr_of_this_method as received.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns GuildBuildingTable boxed as object; a null or foreign o throws instead.
        /// </summary>
        static object get_GuildBuildingTable_16(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildBuildingTable;
        }
        /// <summary>
        /// Writes GuildBuildingTable into the slot at __ret for interpreted callers.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildBuildingTable_16(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, System.Collections.Generic.IList<object> __mStack)
        {
            // The cast on o and the property read run before any stack write.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildBuildingTable;
            // Returns the pointer that PushObject reports for the written slot.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Casts v to GuildBuildingTable and assigns it; a value of another type throws
        /// InvalidCastException, and null clears the property.
        /// </summary>
        static void set_GuildBuildingTable_16(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildBuildingTable = (GameEngine.Data.Client.GuildBuildingTable)v;
        }
    }
}
