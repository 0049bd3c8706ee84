/*
 * Lets interpreted script code read and write the table fields of a
 * GameEngine.Data.Client.TableGroup instance by direct field access, for each field from
 * HeroExpTable through TechnologyTable. For one field, up to four static helpers share a numeric
 * suffix. get_ returns the field as object, and set_ casts an object into it. CopyToStack_ pushes
 * the field onto the interpreter's evaluation stack, and AssignFromStack_ reads a stack slot and
 * stores it into the field. Nothing is kept between calls: every helper works only on the
 * TableGroup passed in as o and, for the stack helpers, on the StackObject pointer and managed
 * object list __mStack it is given.
 */
using System;
using System.Collections.Generic;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_TableGroup_Binding
    {
        /// <summary>
        /// Moves one value from the interpreter stack into TableGroup.HeroExpTable. It reads the
        /// slot at ptr_of_this_method, converts it to a CLR HeroExpTable and assigns it to the
        /// TableGroup held in o. The slot is only read, never popped.
        /// </summary>
        static StackObject* AssignFromStack_HeroExpTable_49(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // StackObject.ToObject needs the domain together with __mStack to resolve the slot
            // into an object, so the domain is fetched before the conversion.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the raw stack value to the declared field type before the
            // explicit cast. If the result is not a HeroExpTable, the cast throws
            // InvalidCastException and the field keeps its old value. A null result passes the
            // cast and clears the field.
            GameEngine.Data.Client.HeroExpTable @HeroExpTable = (GameEngine.Data.Client.HeroExpTable)typeof(GameEngine.Data.Client.HeroExpTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).HeroExpTable = @HeroExpTable;
            // The pointer comes back unchanged, so moving past the consumed slot is left to the
            // caller.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Untyped read of HeroRankTable, returned as object. If o holds something other than a
        /// TableGroup, the cast throws InvalidCastException. If o is null, the field access throws
        /// NullReferenceException.
        /// </summary>
        static object get_HeroRankTable_50(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroRankTable;
        }

        /// <summary>
        /// Writes the field's current value into the stack slot at __ret. It returns whatever
        /// PushObject gives back as the new stack position, which the caller continues from.
        /// </summary>
        static StackObject* CopyToStack_HeroRankTable_50(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            // The field is read once into a local before pushing. Reassigning the field afterwards
            // does not change what was already written into the slot.
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroRankTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Untyped write that pairs with get_HeroRankTable_50. The cast of v is evaluated before
        /// the store, so a wrongly typed v throws InvalidCastException and leaves the field
        /// untouched. Unlike AssignFromStack_, there is no CheckCLRTypes step, so v must already be
        /// a HeroRankTable or null.
        /// </summary>
        static void set_HeroRankTable_50(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroRankTable = (GameEngine.Data.Client.HeroRankTable)v;
        }

        /// <summary>
        /// Same stack-to-field path as the HeroExpTable helper. o is taken by ref, but storing to a
        /// field through a cast expression is only legal in C# for a reference type. The assignment
        /// therefore lands on the shared TableGroup instance whether or not the ref is used.
        /// </summary>
        static StackObject* AssignFromStack_HeroRankTable_50(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.HeroRankTable @HeroRankTable = (GameEngine.Data.Client.HeroRankTable)typeof(GameEngine.Data.Client.HeroRankTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).HeroRankTable = @HeroRankTable;
            // Returning the untouched pointer means this helper consumes no stack space itself.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Reads HeroStarTable. The suffix 51 ties this getter to the set_, CopyToStack_ and
        /// AssignFromStack_ helpers for the same field.
        /// </summary>
        static object get_HeroStarTable_51(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).HeroStarTable;
        }

        static StackObject* CopyToStack_HeroStarTable_51(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).HeroStarTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A null v passes the cast and clears HeroStarTable. Any object of a different type throws
        /// InvalidCastException before the assignment happens.
        /// </summary>
        static void set_HeroStarTable_51(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).HeroStarTable = (GameEngine.Data.Client.HeroStarTable)v;
        }

        /// <summary>
        /// Stores the stack value at ptr_of_this_method into HeroStarTable. A failed conversion or
        /// cast throws before the field is written.
        /// </summary>
        static StackObject* AssignFromStack_HeroStarTable_51(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The conversion to the CLR type runs first, so the cast sees the adapted value rather
            // than the raw stack representation.
            GameEngine.Data.Client.HeroStarTable @HeroStarTable = (GameEngine.Data.Client.HeroStarTable)typeof(GameEngine.Data.Client.HeroStarTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).HeroStarTable = @HeroStarTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns ItemmallTable as object. The caller has to cast it back to use it as a table.
        /// </summary>
        static object get_ItemmallTable_52(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ItemmallTable;
        }

        /// <summary>
        /// Pushes ItemmallTable to __ret. A null field is pushed as is, since there is no check
        /// before PushObject.
        /// </summary>
        static StackObject* CopyToStack_ItemmallTable_52(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ItemmallTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns ItemmallTable from an untyped value. Both casts, o to TableGroup and v to
        /// ItemmallTable, must succeed for the store to happen.
        /// </summary>
        static void set_ItemmallTable_52(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ItemmallTable = (GameEngine.Data.Client.ItemmallTable)v;
        }

        /// <summary>
        /// Moves the stack value into ItemmallTable. ptr_of_this_method must point at a slot that
        /// ToObject can resolve through the current AppDomain and __mStack.
        /// </summary>
        static StackObject* AssignFromStack_ItemmallTable_52(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.ItemmallTable @ItemmallTable = (GameEngine.Data.Client.ItemmallTable)typeof(GameEngine.Data.Client.ItemmallTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).ItemmallTable = @ItemmallTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns KingdomWarRewardTable typed as object. The TableGroup itself is not changed.
        /// </summary>
        static object get_KingdomWarRewardTable_53(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).KingdomWarRewardTable;
        }

        /// <summary>
        /// Copies KingdomWarRewardTable onto the stack. The returned pointer, not __ret, marks
        /// where the next value should go.
        /// </summary>
        static StackObject* CopyToStack_KingdomWarRewardTable_53(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).KingdomWarRewardTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Replaces KingdomWarRewardTable with v after casting. No conversion step runs here.
        /// </summary>
        static void set_KingdomWarRewardTable_53(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).KingdomWarRewardTable = (GameEngine.Data.Client.KingdomWarRewardTable)v;
        }

        /// <summary>
        /// Reads a stack slot into KingdomWarRewardTable. Only the field changes; the stack slot
        /// itself is left in place.
        /// </summary>
        static StackObject* AssignFromStack_KingdomWarRewardTable_53(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.KingdomWarRewardTable @KingdomWarRewardTable = (GameEngine.Data.Client.KingdomWarRewardTable)typeof(GameEngine.Data.Client.KingdomWarRewardTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).KingdomWarRewardTable = @KingdomWarRewardTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns LanguageStringTable as object. It throws if o is null or not a TableGroup.
        /// </summary>
        static object get_LanguageStringTable_54(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).LanguageStringTable;
        }

        /// <summary>
        /// Pushes LanguageStringTable so interpreted code receives it as a return value on its
        /// stack.
        /// </summary>
        static StackObject* CopyToStack_LanguageStringTable_54(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).LanguageStringTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets LanguageStringTable from v. A value of any other type makes the cast throw before
        /// the field is touched.
        /// </summary>
        static void set_LanguageStringTable_54(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).LanguageStringTable = (GameEngine.Data.Client.LanguageStringTable)v;
        }

        /// <summary>
        /// Converts the slot at ptr_of_this_method and assigns it to LanguageStringTable, then
        /// hands the same pointer back.
        /// </summary>
        static StackObject* AssignFromStack_LanguageStringTable_54(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The type check and conversion run before the field is touched, so a bad slot leaves
            // LanguageStringTable as it was.
            GameEngine.Data.Client.LanguageStringTable @LanguageStringTable = (GameEngine.Data.Client.LanguageStringTable)typeof(GameEngine.Data.Client.LanguageStringTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).LanguageStringTable = @LanguageStringTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns LanguageStringFirstTable, which is a separate field from LanguageStringTable and
        /// has its own suffix, 55.
        /// </summary>
        static object get_LanguageStringFirstTable_55(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).LanguageStringFirstTable;
        }

        /// <summary>
        /// Pushes LanguageStringFirstTable onto the stack at __ret.
        /// </summary>
        static StackObject* CopyToStack_LanguageStringFirstTable_55(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).LanguageStringFirstTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v into LanguageStringFirstTable. A null v clears it.
        /// </summary>
        static void set_LanguageStringFirstTable_55(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).LanguageStringFirstTable = (GameEngine.Data.Client.LanguageStringFirstTable)v;
        }

        /// <summary>
        /// Writes the converted stack value into LanguageStringFirstTable.
        /// </summary>
        static StackObject* AssignFromStack_LanguageStringFirstTable_55(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.LanguageStringFirstTable @LanguageStringFirstTable = (GameEngine.Data.Client.LanguageStringFirstTable)typeof(GameEngine.Data.Client.LanguageStringFirstTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).LanguageStringFirstTable = @LanguageStringFirstTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns MapBuffWineTable as object.
        /// </summary>
        static object get_MapBuffWineTable_56(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).MapBuffWineTable;
        }

        /// <summary>
        /// Pushes MapBuffWineTable. The value is read at call time, so a later set_ or
        /// AssignFromStack_ does not change what was already pushed.
        /// </summary>
        static StackObject* CopyToStack_MapBuffWineTable_56(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).MapBuffWineTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns MapBuffWineTable from an untyped object, with no CheckCLRTypes adaptation.
        /// </summary>
        static void set_MapBuffWineTable_56(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).MapBuffWineTable = (GameEngine.Data.Client.MapBuffWineTable)v;
        }

        /// <summary>
        /// Stack-to-field store for MapBuffWineTable. It follows the same read, convert, cast and
        /// assign order as the other AssignFromStack_ helpers.
        /// </summary>
        static StackObject* AssignFromStack_MapBuffWineTable_56(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.MapBuffWineTable @MapBuffWineTable = (GameEngine.Data.Client.MapBuffWineTable)typeof(GameEngine.Data.Client.MapBuffWineTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).MapBuffWineTable = @MapBuffWineTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns MapChestTable as object.
        /// </summary>
        static object get_MapChestTable_57(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).MapChestTable;
        }

        /// <summary>
        /// Pushes MapChestTable for interpreted code.
        /// </summary>
        static StackObject* CopyToStack_MapChestTable_57(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).MapChestTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets MapChestTable. If v is the wrong type, InvalidCastException is thrown and the field
        /// keeps its old value.
        /// </summary>
        static void set_MapChestTable_57(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).MapChestTable = (GameEngine.Data.Client.MapChestTable)v;
        }

        /// <summary>
        /// Reads the slot at ptr_of_this_method into MapChestTable.
        /// </summary>
        static StackObject* AssignFromStack_MapChestTable_57(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.MapChestTable @MapChestTable = (GameEngine.Data.Client.MapChestTable)typeof(GameEngine.Data.Client.MapChestTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).MapChestTable = @MapChestTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns MilestoneTable as object.
        /// </summary>
        static object get_MilestoneTable_58(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).MilestoneTable;
        }

        /// <summary>
        /// Pushes MilestoneTable and returns the stack position PushObject reports.
        /// </summary>
        static StackObject* CopyToStack_MilestoneTable_58(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).MilestoneTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v into MilestoneTable after an explicit cast.
        /// </summary>
        static void set_MilestoneTable_58(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).MilestoneTable = (GameEngine.Data.Client.MilestoneTable)v;
        }

        /// <summary>
        /// Converts the stack slot and assigns it to MilestoneTable. The pointer argument is
        /// returned as received.
        /// </summary>
        static StackObject* AssignFromStack_MilestoneTable_58(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.MilestoneTable @MilestoneTable = (GameEngine.Data.Client.MilestoneTable)typeof(GameEngine.Data.Client.MilestoneTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).MilestoneTable = @MilestoneTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns NpcMapChestDropGroupTable as object. It is distinct from NpcMapDropGroupTable,
        /// which uses suffix 60.
        /// </summary>
        static object get_NpcMapChestDropGroupTable_59(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).NpcMapChestDropGroupTable;
        }

        /// <summary>
        /// Pushes NpcMapChestDropGroupTable to __ret.
        /// </summary>
        static StackObject* CopyToStack_NpcMapChestDropGroupTable_59(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).NpcMapChestDropGroupTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets NpcMapChestDropGroupTable from v.
        /// </summary>
        static void set_NpcMapChestDropGroupTable_59(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).NpcMapChestDropGroupTable = (GameEngine.Data.Client.NpcMapChestDropGroupTable)v;
        }

        /// <summary>
        /// Moves the stack value into NpcMapChestDropGroupTable. Conversion through CheckCLRTypes
        /// happens before the cast.
        /// </summary>
        static StackObject* AssignFromStack_NpcMapChestDropGroupTable_59(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.NpcMapChestDropGroupTable @NpcMapChestDropGroupTable = (GameEngine.Data.Client.NpcMapChestDropGroupTable)typeof(GameEngine.Data.Client.NpcMapChestDropGroupTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).NpcMapChestDropGroupTable = @NpcMapChestDropGroupTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns NpcMapDropGroupTable as object.
        /// </summary>
        static object get_NpcMapDropGroupTable_60(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).NpcMapDropGroupTable;
        }

        /// <summary>
        /// Pushes NpcMapDropGroupTable onto the interpreter stack.
        /// </summary>
        static StackObject* CopyToStack_NpcMapDropGroupTable_60(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).NpcMapDropGroupTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns NpcMapDropGroupTable from an untyped value. A null v is accepted.
        /// </summary>
        static void set_NpcMapDropGroupTable_60(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).NpcMapDropGroupTable = (GameEngine.Data.Client.NpcMapDropGroupTable)v;
        }

        /// <summary>
        /// Reads the slot at ptr_of_this_method into NpcMapDropGroupTable.
        /// </summary>
        static StackObject* AssignFromStack_NpcMapDropGroupTable_60(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.NpcMapDropGroupTable @NpcMapDropGroupTable = (GameEngine.Data.Client.NpcMapDropGroupTable)typeof(GameEngine.Data.Client.NpcMapDropGroupTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).NpcMapDropGroupTable = @NpcMapDropGroupTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns OfficialPositionTable as object.
        /// </summary>
        static object get_OfficialPositionTable_61(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).OfficialPositionTable;
        }

        /// <summary>
        /// Pushes OfficialPositionTable at __ret.
        /// </summary>
        static StackObject* CopyToStack_OfficialPositionTable_61(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).OfficialPositionTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v into OfficialPositionTable once the cast has succeeded.
        /// </summary>
        static void set_OfficialPositionTable_61(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).OfficialPositionTable = (GameEngine.Data.Client.OfficialPositionTable)v;
        }

        /// <summary>
        /// Writes the converted stack value into OfficialPositionTable.
        /// </summary>
        static StackObject* AssignFromStack_OfficialPositionTable_61(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.OfficialPositionTable @OfficialPositionTable = (GameEngine.Data.Client.OfficialPositionTable)typeof(GameEngine.Data.Client.OfficialPositionTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).OfficialPositionTable = @OfficialPositionTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns PlayerAvatarTable as object.
        /// </summary>
        static object get_PlayerAvatarTable_62(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).PlayerAvatarTable;
        }

        /// <summary>
        /// Pushes PlayerAvatarTable.
        /// </summary>
        static StackObject* CopyToStack_PlayerAvatarTable_62(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).PlayerAvatarTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets PlayerAvatarTable from v.
        /// </summary>
        static void set_PlayerAvatarTable_62(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).PlayerAvatarTable = (GameEngine.Data.Client.PlayerAvatarTable)v;
        }

        /// <summary>
        /// Stack-to-field store for PlayerAvatarTable, with conversion and cast done before the
        /// write.
        /// </summary>
        static StackObject* AssignFromStack_PlayerAvatarTable_62(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.PlayerAvatarTable @PlayerAvatarTable = (GameEngine.Data.Client.PlayerAvatarTable)typeof(GameEngine.Data.Client.PlayerAvatarTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).PlayerAvatarTable = @PlayerAvatarTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns KvKTechnologyTable, a field separate from TechnologyTable, which uses suffix 65.
        /// </summary>
        static object get_KvKTechnologyTable_63(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).KvKTechnologyTable;
        }

        /// <summary>
        /// Pushes KvKTechnologyTable.
        /// </summary>
        static StackObject* CopyToStack_KvKTechnologyTable_63(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).KvKTechnologyTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns KvKTechnologyTable. Passing a TechnologyTable here would throw
        /// InvalidCastException unless that type is also a KvKTechnologyTable.
        /// </summary>
        static void set_KvKTechnologyTable_63(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).KvKTechnologyTable = (GameEngine.Data.Client.KvKTechnologyTable)v;
        }

        /// <summary>
        /// Reads the stack slot into KvKTechnologyTable.
        /// </summary>
        static StackObject* AssignFromStack_KvKTechnologyTable_63(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.KvKTechnologyTable @KvKTechnologyTable = (GameEngine.Data.Client.KvKTechnologyTable)typeof(GameEngine.Data.Client.KvKTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).KvKTechnologyTable = @KvKTechnologyTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns PlayerNameGenerateTable as object.
        /// </summary>
        static object get_PlayerNameGenerateTable_64(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).PlayerNameGenerateTable;
        }

        /// <summary>
        /// Pushes PlayerNameGenerateTable.
        /// </summary>
        static StackObject* CopyToStack_PlayerNameGenerateTable_64(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).PlayerNameGenerateTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Sets PlayerNameGenerateTable from v.
        /// </summary>
        static void set_PlayerNameGenerateTable_64(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).PlayerNameGenerateTable = (GameEngine.Data.Client.PlayerNameGenerateTable)v;
        }

        /// <summary>
        /// Converts the slot at ptr_of_this_method and stores it into PlayerNameGenerateTable.
        /// </summary>
        static StackObject* AssignFromStack_PlayerNameGenerateTable_64(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.PlayerNameGenerateTable @PlayerNameGenerateTable = (GameEngine.Data.Client.PlayerNameGenerateTable)typeof(GameEngine.Data.Client.PlayerNameGenerateTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).PlayerNameGenerateTable = @PlayerNameGenerateTable;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns TechnologyTable, the last field served by these helpers, as object.
        /// </summary>
        static object get_TechnologyTable_65(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).TechnologyTable;
        }

        /// <summary>
        /// Pushes TechnologyTable at __ret and returns the position PushObject gives back.
        /// </summary>
        static StackObject* CopyToStack_TechnologyTable_65(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).TechnologyTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stores v into TechnologyTable after the cast. A wrong type throws before the field
        /// changes.
        /// </summary>
        static void set_TechnologyTable_65(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).TechnologyTable = (GameEngine.Data.Client.TechnologyTable)v;
        }

        /// <summary>
        /// Moves the stack value into TechnologyTable and returns ptr_of_this_method unchanged,
        /// just as every other AssignFromStack_ helper here does.
        /// </summary>
        static StackObject* AssignFromStack_TechnologyTable_65(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.TechnologyTable @TechnologyTable = (GameEngine.Data.Client.TechnologyTable)typeof(GameEngine.Data.Client.TechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).TechnologyTable = @TechnologyTable;
            return ptr_of_this_method;
        }
    }
}
