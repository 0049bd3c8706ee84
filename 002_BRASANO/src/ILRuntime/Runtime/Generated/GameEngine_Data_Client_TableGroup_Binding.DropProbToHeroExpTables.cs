/*
 * Lets code running in the ILRuntime interpreter read and replace the table members of a
 * TableGroup instance without reflection. Each member gets up to four static accessors that share
 * one numeric suffix. A getter and a setter work on plain boxed objects. A
 * CopyToStack/AssignFromStack pair works directly on the interpreter's evaluation stack, where
 * reference values sit in the managed list __mStack and the raw StackObject slot points into it.
 * No state is kept between calls: every accessor casts its target to TableGroup again and acts
 * only on that instance's member.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
	internal partial class GameEngine_Data_Client_TableGroup_Binding
	{
        /// <summary>
        /// Casts the boxed value to DropProbTable and stores it. A value of any other type fails
        /// the cast with InvalidCastException before the member is touched. Writing through a cast
        /// target like this only compiles because TableGroup is a reference type, so the change
        /// lands on the caller's object itself.
        /// </summary>
        private static void set_DropProbTable_33(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).DropProbTable = (GameEngine.Data.Client.DropProbTable)v;
        }

        /// <summary>
        /// Stores the value held in the slot at ptr_of_this_method into the member. The same
        /// pointer is returned, so this method neither pops nor pushes; adjusting the stack is left
        /// to the caller.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_DropProbTable_33(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            // StackObject.ToObject needs the domain to resolve slots that refer to
            // interpreter-side types into real objects.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the raw stack value to the declared CLR type before the
            // explicit cast. If the result is still not a DropProbTable, the cast throws and the
            // member keeps its previous table.
            GameEngine.Data.Client.DropProbTable @DropProbTable = (GameEngine.Data.Client.DropProbTable)typeof(GameEngine.Data.Client.DropProbTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).DropProbTable = @DropProbTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns the member boxed as object, for callers using the object-level accessor instead
        /// of the stack. An unset member comes back as null.
        /// </summary>
        private static object get_DuelRewardTable_34(ref System.Object o)
        {
            // A target that is not a TableGroup throws InvalidCastException here; a null target
            // throws NullReferenceException when the member is read.
            return ((GameEngine.Data.Client.TableGroup)o).DuelRewardTable;
        }

        /// <summary>
        /// Pushes the current DuelRewardTable into the slot at __ret and returns whatever
        /// PushObject hands back, which the caller takes as the new stack position.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_DuelRewardTable_34(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			// The member is read once into a local, so the pushed value is the one present at this
			// instant even if the table is replaced later.
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).DuelRewardTable;
            // For a reference value, PushObject keeps the object in __mStack and records its place
            // in the slot, which is why the managed list travels with the raw pointer.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// No check is made beyond the cast. Whatever reference arrives becomes the member, and
        /// every other holder of this TableGroup sees the new table.
        /// </summary>
        private static void set_DuelRewardTable_34(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).DuelRewardTable = (GameEngine.Data.Client.DuelRewardTable)v;
        }

        /// <summary>
        /// Same path as the other AssignFromStack accessors: fetch the domain, turn the slot into
        /// an object, adapt and cast it, assign it, then return the untouched pointer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_DuelRewardTable_34(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The typeof argument names the exact CLR type the stack value must become. Changing
            // it without changing the cast would let CheckCLRTypes produce an object the cast then
            // rejects.
            GameEngine.Data.Client.DuelRewardTable @DuelRewardTable = (GameEngine.Data.Client.DuelRewardTable)typeof(GameEngine.Data.Client.DuelRewardTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).DuelRewardTable = @DuelRewardTable;
            // The pointer still addresses the argument slot; the interpreter frees it once the
            // call returns.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of DuesTable. The ref parameter is never reassigned, so the caller's
        /// reference to the target stays as it was.
        /// </summary>
        private static object get_DuesTable_35(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).DuesTable;
        }

        /// <summary>
        /// Stack-side read of DuesTable: one member access and one push, with no conversion step,
        /// since the value is already a CLR object.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_DuesTable_35(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).DuesTable;
            // __ret is the slot the result goes into. The returned pointer, not __ret, is what the
            // interpreter continues from.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Replaces DuesTable wholesale. The previous table object is simply dropped from this
        /// TableGroup and is not modified.
        /// </summary>
        private static void set_DuesTable_35(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).DuesTable = (GameEngine.Data.Client.DuesTable)v;
        }

        /// <summary>
        /// Stack-side write of DuesTable. The conversion happens before the assignment, so a failed
        /// conversion never leaves the member half-set.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_DuesTable_35(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject reads the slot using __mStack for reference values. CheckCLRTypes then fits
            // the object to DuesTable, and the cast makes the result strongly typed for the
            // assignment.
            GameEngine.Data.Client.DuesTable @DuesTable = (GameEngine.Data.Client.DuesTable)typeof(GameEngine.Data.Client.DuesTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).DuesTable = @DuesTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of EmojiStickerTable with no side effects; calling it repeatedly returns the
        /// same reference until a setter replaces it.
        /// </summary>
        private static object get_EmojiStickerTable_36(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).EmojiStickerTable;
        }

        /// <summary>
        /// Copies the EmojiStickerTable reference, not the table contents, onto the interpreter
        /// stack. Script code that changes the table through it changes the shared object.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_EmojiStickerTable_36(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).EmojiStickerTable;
            // The push goes through the managed stack list, so the table stays reachable from the
            // interpreter for as long as the slot holds it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of EmojiStickerTable. Any cast failure surfaces as InvalidCastException in
        /// the calling script.
        /// </summary>
        private static void set_EmojiStickerTable_36(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).EmojiStickerTable = (GameEngine.Data.Client.EmojiStickerTable)v;
        }

        /// <summary>
        /// Reads one argument slot and writes it to EmojiStickerTable. Only ptr_of_this_method is
        /// examined; no other slots are read.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_EmojiStickerTable_36(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The domain from __intp is the one that owns the running code, so types defined in
            // scripts resolve against the right loaded assemblies.
            GameEngine.Data.Client.EmojiStickerTable @EmojiStickerTable = (GameEngine.Data.Client.EmojiStickerTable)typeof(GameEngine.Data.Client.EmojiStickerTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).EmojiStickerTable = @EmojiStickerTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of FollowerTable. The suffix 37 ties this getter to the three FollowerTable
        /// accessors below.
        /// </summary>
        private static object get_FollowerTable_37(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).FollowerTable;
        }

        /// <summary>
        /// Stack read of FollowerTable. The target o is the already-resolved instance, so no stack
        /// slot is read for it here.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_FollowerTable_37(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).FollowerTable;
            // Returning the pointer from PushObject keeps the stack accounting inside the
            // interpreter's own helper rather than computing it here.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of FollowerTable. The new value is visible at once to both the boxed getter
        /// and CopyToStack, since both read the same member.
        /// </summary>
        private static void set_FollowerTable_37(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).FollowerTable = (GameEngine.Data.Client.FollowerTable)v;
        }

        /// <summary>
        /// Stack write of FollowerTable, ordered domain, convert, cast, assign, return, like every
        /// AssignFromStack in this class.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_FollowerTable_37(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // If the slot holds something CheckCLRTypes cannot turn into a FollowerTable, the
            // explicit cast is the step that throws.
            GameEngine.Data.Client.FollowerTable @FollowerTable = (GameEngine.Data.Client.FollowerTable)typeof(GameEngine.Data.Client.FollowerTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).FollowerTable = @FollowerTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GrowFundTable; the result is typed object, so callers must cast it back
        /// themselves.
        /// </summary>
        private static object get_GrowFundTable_38(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GrowFundTable;
        }

        /// <summary>
        /// Stack read of GrowFundTable. Nothing is popped; only the slot at __ret is written.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GrowFundTable_38(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GrowFundTable;
            // A null member is pushed as a null reference like any other value.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GrowFundTable. A value of a derived type passes the cast and is stored as
        /// is.
        /// </summary>
        private static void set_GrowFundTable_38(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GrowFundTable = (GameEngine.Data.Client.GrowFundTable)v;
        }

        /// <summary>
        /// Stack write of GrowFundTable. Ownership of the slot stays with the interpreter; this
        /// method only reads it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GrowFundTable_38(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The conversion runs on the raw slot contents, so the caller must have placed the
            // value at ptr_of_this_method before the call.
            GameEngine.Data.Client.GrowFundTable @GrowFundTable = (GameEngine.Data.Client.GrowFundTable)typeof(GameEngine.Data.Client.GrowFundTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GrowFundTable = @GrowFundTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildBoxTable, used where the runtime handles member values as plain
        /// objects.
        /// </summary>
        private static object get_GuildBoxTable_39(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildBoxTable;
        }

        /// <summary>
        /// Stack read of GuildBoxTable: read the member, then hand it to PushObject.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildBoxTable_39(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildBoxTable;
            // PushObject works out how the value is stored in the slot, so this method needs no
            // type-specific push logic.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildBoxTable. Both the target and the value are cast, so either one
        /// having the wrong type throws.
        /// </summary>
        private static void set_GuildBoxTable_39(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildBoxTable = (GameEngine.Data.Client.GuildBoxTable)v;
        }

        /// <summary>
        /// Stack write of GuildBoxTable, the counterpart of CopyToStack_GuildBoxTable_39.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildBoxTable_39(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Converting before assigning means the TableGroup is never seen holding an
            // unconverted value.
            GameEngine.Data.Client.GuildBoxTable @GuildBoxTable = (GameEngine.Data.Client.GuildBoxTable)typeof(GameEngine.Data.Client.GuildBoxTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildBoxTable = @GuildBoxTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildDepotTable; no copying takes place, the member's reference is
        /// returned.
        /// </summary>
        private static object get_GuildDepotTable_40(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildDepotTable;
        }

        /// <summary>
        /// Stack read of GuildDepotTable for script code that reads the member directly.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildDepotTable_40(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildDepotTable;
            // The pushed reference shares the object with the member, so later writes to the
            // table's contents show through it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildDepotTable. Script writes made through the object-level path end up
        /// here.
        /// </summary>
        private static void set_GuildDepotTable_40(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildDepotTable = (GameEngine.Data.Client.GuildDepotTable)v;
        }

        /// <summary>
        /// Stack write of GuildDepotTable; every argument besides o is used only to read and
        /// convert the one slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildDepotTable_40(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Same three-step conversion as the other accessors: raw slot, then CLR object, then
            // typed GuildDepotTable.
            GameEngine.Data.Client.GuildDepotTable @GuildDepotTable = (GameEngine.Data.Client.GuildDepotTable)typeof(GameEngine.Data.Client.GuildDepotTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildDepotTable = @GuildDepotTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildMemberFunctionTable.
        /// </summary>
        private static object get_GuildMemberFunctionTable_41(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildMemberFunctionTable;
        }

        /// <summary>
        /// Stack read of GuildMemberFunctionTable. The result lands in the slot at __ret, whose
        /// pointer is supplied by the caller.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildMemberFunctionTable_41(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildMemberFunctionTable;
            // The interpreter goes on from the returned pointer, so handing back __ret instead
            // would leave the pushed value outside the live stack.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildMemberFunctionTable; there is no notification, so readers only see
        /// the change on their next read.
        /// </summary>
        private static void set_GuildMemberFunctionTable_41(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildMemberFunctionTable = (GameEngine.Data.Client.GuildMemberFunctionTable)v;
        }

        /// <summary>
        /// Stack write of GuildMemberFunctionTable, leaving the stack pointer where it found it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildMemberFunctionTable_41(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject looks reference values up in __mStack, so the list passed in must be the
            // one that belongs to this stack.
            GameEngine.Data.Client.GuildMemberFunctionTable @GuildMemberFunctionTable = (GameEngine.Data.Client.GuildMemberFunctionTable)typeof(GameEngine.Data.Client.GuildMemberFunctionTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildMemberFunctionTable = @GuildMemberFunctionTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildNameGenerateTable.
        /// </summary>
        private static object get_GuildNameGenerateTable_42(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildNameGenerateTable;
        }

        /// <summary>
        /// Stack read of GuildNameGenerateTable, with the same push path as the others.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildNameGenerateTable_42(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildNameGenerateTable;
            // Reference values end up in __mStack, so the GC keeps the table alive while the slot
            // holds it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildNameGenerateTable. Replacing the member has no effect on pointers
        /// already pushed by CopyToStack, which keep the old table.
        /// </summary>
        private static void set_GuildNameGenerateTable_42(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildNameGenerateTable = (GameEngine.Data.Client.GuildNameGenerateTable)v;
        }

        /// <summary>
        /// Stack write of GuildNameGenerateTable; the member is assigned exactly once, after
        /// conversion succeeds.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildNameGenerateTable_42(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The typeof target and the cast target are the same type, so a value CheckCLRTypes
            // accepts also passes the cast.
            GameEngine.Data.Client.GuildNameGenerateTable @GuildNameGenerateTable = (GameEngine.Data.Client.GuildNameGenerateTable)typeof(GameEngine.Data.Client.GuildNameGenerateTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildNameGenerateTable = @GuildNameGenerateTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildSuggestTable.
        /// </summary>
        private static object get_GuildSuggestTable_43(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildSuggestTable;
        }

        /// <summary>
        /// Stack read of GuildSuggestTable, the counterpart of
        /// AssignFromStack_GuildSuggestTable_43.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildSuggestTable_43(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildSuggestTable;
            // The push does not touch the TableGroup; it only publishes the current reference to
            // the stack.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildSuggestTable; the previous value is overwritten without being
        /// returned.
        /// </summary>
        private static void set_GuildSuggestTable_43(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildSuggestTable = (GameEngine.Data.Client.GuildSuggestTable)v;
        }

        /// <summary>
        /// Stack write of GuildSuggestTable, with the value taken only from the slot at
        /// ptr_of_this_method.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildSuggestTable_43(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A failure in ToObject, CheckCLRTypes or the cast leaves GuildSuggestTable unchanged,
            // since the assignment comes after all three.
            GameEngine.Data.Client.GuildSuggestTable @GuildSuggestTable = (GameEngine.Data.Client.GuildSuggestTable)typeof(GameEngine.Data.Client.GuildSuggestTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildSuggestTable = @GuildSuggestTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildTechnologyTable.
        /// </summary>
        private static object get_GuildTechnologyTable_44(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildTechnologyTable;
        }

        /// <summary>
        /// Stack read of GuildTechnologyTable; the target is resolved by the caller and passed in
        /// as o.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildTechnologyTable_44(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildTechnologyTable;
            // PushObject writes the slot and gives back the stack position the caller continues
            // from.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildTechnologyTable.
        /// </summary>
        private static void set_GuildTechnologyTable_44(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildTechnologyTable = (GameEngine.Data.Client.GuildTechnologyTable)v;
        }

        /// <summary>
        /// Stack write of GuildTechnologyTable; this method does not free the slot it reads.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildTechnologyTable_44(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Converting through the domain lets a value built on the script side be stored in
            // this CLR member.
            GameEngine.Data.Client.GuildTechnologyTable @GuildTechnologyTable = (GameEngine.Data.Client.GuildTechnologyTable)typeof(GameEngine.Data.Client.GuildTechnologyTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildTechnologyTable = @GuildTechnologyTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of GuildTitleTable.
        /// </summary>
        private static object get_GuildTitleTable_45(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).GuildTitleTable;
        }

        /// <summary>
        /// Stack read of GuildTitleTable; calling it twice pushes the same reference twice.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_GuildTitleTable_45(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).GuildTitleTable;
            // The returned pointer follows the interpreter's push convention rather than anything
            // computed here.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of GuildTitleTable; the cast is the only check made.
        /// </summary>
        private static void set_GuildTitleTable_45(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).GuildTitleTable = (GameEngine.Data.Client.GuildTitleTable)v;
        }

        /// <summary>
        /// Stack write of GuildTitleTable, reading one slot and returning its pointer untouched.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_GuildTitleTable_45(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Same conversion chain, with GuildTitleTable as the target type for both
            // CheckCLRTypes and the cast.
            GameEngine.Data.Client.GuildTitleTable @GuildTitleTable = (GameEngine.Data.Client.GuildTitleTable)typeof(GameEngine.Data.Client.GuildTitleTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).GuildTitleTable = @GuildTitleTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of HeroCharacteristicTable.
        /// </summary>
        private static object get_HeroCharacteristicTable_46(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroCharacteristicTable;
        }

        /// <summary>
        /// Stack read of HeroCharacteristicTable.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroCharacteristicTable_46(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroCharacteristicTable;
            // The value pushed is the member's reference, so the interpreter and TableGroup share
            // one table object.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of HeroCharacteristicTable.
        /// </summary>
        private static void set_HeroCharacteristicTable_46(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroCharacteristicTable = (GameEngine.Data.Client.HeroCharacteristicTable)v;
        }

        /// <summary>
        /// Stack write of HeroCharacteristicTable; the domain comes from the interpreter instance
        /// passed in, not from any static.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroCharacteristicTable_46(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A wrongly typed slot throws at the cast, and HeroCharacteristicTable keeps its
            // former value.
            GameEngine.Data.Client.HeroCharacteristicTable @HeroCharacteristicTable = (GameEngine.Data.Client.HeroCharacteristicTable)typeof(GameEngine.Data.Client.HeroCharacteristicTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).HeroCharacteristicTable = @HeroCharacteristicTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of HeroEquipSetBonusTable.
        /// </summary>
        private static object get_HeroEquipSetBonusTable_47(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroEquipSetBonusTable;
        }

        /// <summary>
        /// Stack read of HeroEquipSetBonusTable.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroEquipSetBonusTable_47(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroEquipSetBonusTable;
            // The push may add to __mStack, which is why the list is passed along with the raw
            // slot pointer.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of HeroEquipSetBonusTable.
        /// </summary>
        private static void set_HeroEquipSetBonusTable_47(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroEquipSetBonusTable = (GameEngine.Data.Client.HeroEquipSetBonusTable)v;
        }

        /// <summary>
        /// Stack write of HeroEquipSetBonusTable, converting before it assigns.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroEquipSetBonusTable_47(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes receives the object ToObject produced and returns the form the
            // HeroEquipSetBonusTable cast expects.
            GameEngine.Data.Client.HeroEquipSetBonusTable @HeroEquipSetBonusTable = (GameEngine.Data.Client.HeroEquipSetBonusTable)typeof(GameEngine.Data.Client.HeroEquipSetBonusTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).HeroEquipSetBonusTable = @HeroEquipSetBonusTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of HeroEquipUpgradeTable.
        /// </summary>
        private static object get_HeroEquipUpgradeTable_48(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroEquipUpgradeTable;
        }

        /// <summary>
        /// Stack read of HeroEquipUpgradeTable.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroEquipUpgradeTable_48(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroEquipUpgradeTable;
            // The slot at __ret receives the reference and the pointer from PushObject is
            // returned.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of HeroEquipUpgradeTable.
        /// </summary>
        private static void set_HeroEquipUpgradeTable_48(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroEquipUpgradeTable = (GameEngine.Data.Client.HeroEquipUpgradeTable)v;
        }

        /// <summary>
        /// Stack write of HeroEquipUpgradeTable; the argument slot is read but not cleared.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AssignFromStack_HeroEquipUpgradeTable_48(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<System.Object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The assignment that follows runs only when this conversion and cast both succeed.
            GameEngine.Data.Client.HeroEquipUpgradeTable @HeroEquipUpgradeTable = (GameEngine.Data.Client.HeroEquipUpgradeTable)typeof(GameEngine.Data.Client.HeroEquipUpgradeTable).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.TableGroup)o).HeroEquipUpgradeTable = @HeroEquipUpgradeTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed read of HeroExpTable; like the other getters it needs o to be a non-null
        /// TableGroup.
        /// </summary>
        private static object get_HeroExpTable_49(ref System.Object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroExpTable;
        }

        /// <summary>
        /// Stack read of HeroExpTable: a member read, then a push through PushObject.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CopyToStack_HeroExpTable_49(ref System.Object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __ret, IList<System.Object> __mStack)
        {
			var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroExpTable;
            // The result takes one slot at __ret, and the pointer PushObject returns is passed
            // straight back to the interpreter.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Boxed write of HeroExpTable; the object-level counterpart of the HeroExpTable getter,
        /// casting both target and value before storing.
        /// </summary>
        private static void set_HeroExpTable_49(ref System.Object o, System.Object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroExpTable = (GameEngine.Data.Client.HeroExpTable)v;
        }
	}
}
