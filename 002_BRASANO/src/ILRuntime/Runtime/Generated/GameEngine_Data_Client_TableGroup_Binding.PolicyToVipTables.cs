/*
 * Exposes fifteen table-valued members of GameEngine.Data.Client.TableGroup, from PolicyTable
 * through VipTable, to the ILRuntime interpreter through four static accessors per member that
 * share one numeric suffix. The get_ and set_ pair works on plain objects, casting o to TableGroup
 * and v to the member's table type. The CopyToStack_ and AssignFromStack_ pair works on the
 * interpreter stack: one pushes the current value at a given slot, and the other reads a slot,
 * converts it with CheckCLRTypes and stores it. No accessor calls another, and none keeps state
 * beyond the TableGroup instance it touches.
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
        /// Reads PolicyTable from the instance passed as object. o is taken by ref but never
        /// reassigned. The setters below assign through an unboxing cast, which the compiler allows
        /// only for reference types, so TableGroup is a class and each write changes the shared
        /// instance. A null o throws NullReferenceException at the member access, and an o of
        /// another type throws InvalidCastException.
        /// </summary>
        static object get_PolicyTable_66(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).PolicyTable;
        }
        /// <summary>
        /// Pushes the current PolicyTable onto the interpreter stack at slot __ret. The reference
        /// itself is kept in __mStack, the managed list beside the unmanaged StackObject slots,
        /// because a pointer-addressed slot cannot hold a managed reference.
        /// </summary>
        static unsafe StackObject* CopyToStack_PolicyTable_66(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).PolicyTable;
            // The pointer PushObject returns is handed straight back, so the caller continues from
            // wherever PushObject leaves the stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Stores v into PolicyTable with a direct cast and no conversion, so v must already be a
        /// PolicyTable. Unlike AssignFromStack_PolicyTable_66, it never goes through CheckCLRTypes.
        /// </summary>
        static void set_PolicyTable_66(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).PolicyTable = (GameEngine.Data.Client.PolicyTable)v;
        }
        /// <summary>
        /// Assigns PolicyTable from the interpreter value at ptr_of_this_method. The slot is turned
        /// into an object, adjusted to the CLR type by CheckCLRTypes, and only then cast and
        /// stored.
        /// </summary>
        static unsafe StackObject* AssignFromStack_PolicyTable_66(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // The AppDomain is fetched because StackObject.ToObject resolves the slot against the
            // domain and __mStack, the same managed list that CopyToStack_ writes into.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes runs before the cast so that an interpreter-side value is brought to
            // the real PolicyTable type. If the result is still not a PolicyTable, the cast throws
            // InvalidCastException and the field keeps its old value.
            GameEngine.Data.Client.PolicyTable @PolicyTable = (GameEngine.Data.Client.PolicyTable)typeof(GameEngine.Data.Client.PolicyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).PolicyTable = @PolicyTable;
            // The slot pointer comes back unchanged: the value is read, not popped, so releasing
            // that slot is left to the caller.
            return ptr_of_this_method;
        }
        /// <summary>
        /// Same shape as get_PolicyTable_66. If PriceTable is a reference type, the caller gets the
        /// instance held by the TableGroup; if it is a value type, it gets a boxed copy.
        /// </summary>
        static object get_PriceTable_67(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).PriceTable;
        }
        /// <summary>
        /// Reads PriceTable afresh on each call, so whatever set_PriceTable_67 or
        /// AssignFromStack_PriceTable_67 last stored on the same TableGroup is what gets pushed.
        /// </summary>
        static unsafe StackObject* CopyToStack_PriceTable_67(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).PriceTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_PriceTable_67(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).PriceTable = (GameEngine.Data.Client.PriceTable)v;
        }
        static unsafe StackObject* AssignFromStack_PriceTable_67(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The cast applies to the result of CheckCLRTypes, not to the raw slot object. A stack
            // value that cannot become a PriceTable therefore throws before the assignment line
            // runs.
            GameEngine.Data.Client.PriceTable @PriceTable = (GameEngine.Data.Client.PriceTable)typeof(GameEngine.Data.Client.PriceTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).PriceTable = @PriceTable;
            return ptr_of_this_method;
        }
        static object get_ResourceBuildingTable_68(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ResourceBuildingTable;
        }
        static unsafe StackObject* CopyToStack_ResourceBuildingTable_68(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ResourceBuildingTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Each member has two setters: this one for callers holding a plain object, and
        /// AssignFromStack_ResourceBuildingTable_68 for callers holding a stack slot. Both write
        /// the same field and differ only in how the new value is obtained.
        /// </summary>
        static void set_ResourceBuildingTable_68(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ResourceBuildingTable = (GameEngine.Data.Client.ResourceBuildingTable)v;
        }
        static unsafe StackObject* AssignFromStack_ResourceBuildingTable_68(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.ResourceBuildingTable @ResourceBuildingTable = (GameEngine.Data.Client.ResourceBuildingTable)typeof(GameEngine.Data.Client.ResourceBuildingTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).ResourceBuildingTable = @ResourceBuildingTable;
            // Returning the incoming pointer rather than a moved one leaves the stack depth seen
            // by the caller the same before and after the call.
            return ptr_of_this_method;
        }
        /// <summary>
        /// Only o is used. When o is not a TableGroup, the cast fails before ScoutTable is read.
        /// </summary>
        static object get_ScoutTable_69(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ScoutTable;
        }
        static unsafe StackObject* CopyToStack_ScoutTable_69(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ScoutTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_ScoutTable_69(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ScoutTable = (GameEngine.Data.Client.ScoutTable)v;
        }
        static unsafe StackObject* AssignFromStack_ScoutTable_69(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // StackObject.ToObject yields the object stored for the slot, and CheckCLRTypes with
            // typeof(ScoutTable) then adjusts it for the CLR side before the cast.
            GameEngine.Data.Client.ScoutTable @ScoutTable = (GameEngine.Data.Client.ScoutTable)typeof(GameEngine.Data.Client.ScoutTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).ScoutTable = @ScoutTable;
            return ptr_of_this_method;
        }
        static object get_ScoutSoldierTable_70(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).ScoutSoldierTable;
        }
        /// <summary>
        /// __intp is passed but not used here; only __ret and __mStack are needed to push
        /// ScoutSoldierTable. The AssignFromStack_ side is the one that needs __intp, for its
        /// AppDomain.
        /// </summary>
        static unsafe StackObject* CopyToStack_ScoutSoldierTable_70(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).ScoutSoldierTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_ScoutSoldierTable_70(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).ScoutSoldierTable = (GameEngine.Data.Client.ScoutSoldierTable)v;
        }
        static unsafe StackObject* AssignFromStack_ScoutSoldierTable_70(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.ScoutSoldierTable @ScoutSoldierTable = (GameEngine.Data.Client.ScoutSoldierTable)typeof(GameEngine.Data.Client.ScoutSoldierTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).ScoutSoldierTable = @ScoutSoldierTable;
            return ptr_of_this_method;
        }
        static object get_SearchHintTable_71(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SearchHintTable;
        }
        static unsafe StackObject* CopyToStack_SearchHintTable_71(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SearchHintTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v is cast to SearchHintTable before the store, so a failed cast leaves the previous
        /// SearchHintTable in place instead of a partial update.
        /// </summary>
        static void set_SearchHintTable_71(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SearchHintTable = (GameEngine.Data.Client.SearchHintTable)v;
        }
        static unsafe StackObject* AssignFromStack_SearchHintTable_71(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SearchHintTable @SearchHintTable = (GameEngine.Data.Client.SearchHintTable)typeof(GameEngine.Data.Client.SearchHintTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SearchHintTable = @SearchHintTable;
            return ptr_of_this_method;
        }
        static object get_SettingNoticeTable_72(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SettingNoticeTable;
        }
        static unsafe StackObject* CopyToStack_SettingNoticeTable_72(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SettingNoticeTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SettingNoticeTable_72(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SettingNoticeTable = (GameEngine.Data.Client.SettingNoticeTable)v;
        }
        /// <summary>
        /// Follows the same read, convert, cast and store order as the other AssignFromStack_
        /// methods; only the target type and the SettingNoticeTable field differ.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SettingNoticeTable_72(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SettingNoticeTable @SettingNoticeTable = (GameEngine.Data.Client.SettingNoticeTable)typeof(GameEngine.Data.Client.SettingNoticeTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SettingNoticeTable = @SettingNoticeTable;
            // The SettingNoticeTable value stays in its slot after this returns, and the caller
            // decides when the slot is freed.
            return ptr_of_this_method;
        }
        /// <summary>
        /// Returns SkillAreaTable without any check, so a null field comes back as null for the
        /// caller to handle.
        /// </summary>
        static object get_SkillAreaTable_73(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SkillAreaTable;
        }
        static unsafe StackObject* CopyToStack_SkillAreaTable_73(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SkillAreaTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SkillAreaTable_73(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SkillAreaTable = (GameEngine.Data.Client.SkillAreaTable)v;
        }
        /// <summary>
        /// SkillAreaTable is written only after both ToObject and CheckCLRTypes succeed; an
        /// exception in either leaves the TableGroup unchanged.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SkillAreaTable_73(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SkillAreaTable @SkillAreaTable = (GameEngine.Data.Client.SkillAreaTable)typeof(GameEngine.Data.Client.SkillAreaTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SkillAreaTable = @SkillAreaTable;
            return ptr_of_this_method;
        }
        /// <summary>
        /// Getter for SoldierTable, the first of the four Soldier-prefixed members (suffixes 74 to
        /// 77). Each of those members keeps its own accessor set, so changing one does not affect
        /// the others.
        /// </summary>
        static object get_SoldierTable_74(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SoldierTable;
        }
        static unsafe StackObject* CopyToStack_SoldierTable_74(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SoldierTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SoldierTable_74(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SoldierTable = (GameEngine.Data.Client.SoldierTable)v;
        }
        /// <summary>
        /// Converting through typeof(SoldierTable) keeps this setter tied to the declared field
        /// type. If the field type changes, the cast and the typeof argument must change together.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SoldierTable_74(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SoldierTable @SoldierTable = (GameEngine.Data.Client.SoldierTable)typeof(GameEngine.Data.Client.SoldierTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SoldierTable = @SoldierTable;
            return ptr_of_this_method;
        }
        static object get_SoldierFormatTable_75(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SoldierFormatTable;
        }
        /// <summary>
        /// Reads SoldierFormatTable from whatever TableGroup instance is passed; no instance is
        /// cached between calls.
        /// </summary>
        static unsafe StackObject* CopyToStack_SoldierFormatTable_75(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SoldierFormatTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// The direct cast of v has no CheckCLRTypes step, so it suits callers that already hold a
        /// genuine SoldierFormatTable, not a raw interpreter value.
        /// </summary>
        static void set_SoldierFormatTable_75(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SoldierFormatTable = (GameEngine.Data.Client.SoldierFormatTable)v;
        }
        static unsafe StackObject* AssignFromStack_SoldierFormatTable_75(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SoldierFormatTable @SoldierFormatTable = (GameEngine.Data.Client.SoldierFormatTable)typeof(GameEngine.Data.Client.SoldierFormatTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SoldierFormatTable = @SoldierFormatTable;
            return ptr_of_this_method;
        }
        /// <summary>
        /// Same getter pattern as the rest, for SoldierShowTable under suffix 76.
        /// </summary>
        static object get_SoldierShowTable_76(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SoldierShowTable;
        }
        static unsafe StackObject* CopyToStack_SoldierShowTable_76(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SoldierShowTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SoldierShowTable_76(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SoldierShowTable = (GameEngine.Data.Client.SoldierShowTable)v;
        }
        /// <summary>
        /// Reads the slot at ptr_of_this_method without moving it, so several AssignFromStack_
        /// calls given the same pointer would all see the same stored value.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SoldierShowTable_76(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SoldierShowTable @SoldierShowTable = (GameEngine.Data.Client.SoldierShowTable)typeof(GameEngine.Data.Client.SoldierShowTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SoldierShowTable = @SoldierShowTable;
            return ptr_of_this_method;
        }
        static object get_SoldierTypeTable_77(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SoldierTypeTable;
        }
        /// <summary>
        /// SoldierTypeTable is fetched at call time, so a write made through either setter is
        /// visible to the next read.
        /// </summary>
        static unsafe StackObject* CopyToStack_SoldierTypeTable_77(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SoldierTypeTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SoldierTypeTable_77(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SoldierTypeTable = (GameEngine.Data.Client.SoldierTypeTable)v;
        }
        /// <summary>
        /// An AssignFromStack_ call and a set_ call on the same TableGroup write the same
        /// SoldierTypeTable field, and the later call wins.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SoldierTypeTable_77(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SoldierTypeTable @SoldierTypeTable = (GameEngine.Data.Client.SoldierTypeTable)typeof(GameEngine.Data.Client.SoldierTypeTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SoldierTypeTable = @SoldierTypeTable;
            return ptr_of_this_method;
        }
        /// <summary>
        /// Getter for SpawnTable; a null or non-TableGroup o fails in the same way as in
        /// get_PolicyTable_66.
        /// </summary>
        static object get_SpawnTable_78(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SpawnTable;
        }
        static unsafe StackObject* CopyToStack_SpawnTable_78(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SpawnTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SpawnTable_78(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SpawnTable = (GameEngine.Data.Client.SpawnTable)v;
        }
        /// <summary>
        /// Works only when the value at ptr_of_this_method can be turned into a SpawnTable; any
        /// other type ends in InvalidCastException and SpawnTable is not touched.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SpawnTable_78(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SpawnTable @SpawnTable = (GameEngine.Data.Client.SpawnTable)typeof(GameEngine.Data.Client.SpawnTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SpawnTable = @SpawnTable;
            return ptr_of_this_method;
        }
        static object get_SpawnResTable_79(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).SpawnResTable;
        }
        /// <summary>
        /// Pushes SpawnResTable at __ret through PushObject and returns the pointer that call gives
        /// back.
        /// </summary>
        static unsafe StackObject* CopyToStack_SpawnResTable_79(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).SpawnResTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_SpawnResTable_79(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).SpawnResTable = (GameEngine.Data.Client.SpawnResTable)v;
        }
        /// <summary>
        /// AssignFromStack_ for SpawnResTable under suffix 79. The steps are the same as in the
        /// PolicyTable version: resolve the domain, convert the slot, then store.
        /// </summary>
        static unsafe StackObject* AssignFromStack_SpawnResTable_79(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.SpawnResTable @SpawnResTable = (GameEngine.Data.Client.SpawnResTable)typeof(GameEngine.Data.Client.SpawnResTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).SpawnResTable = @SpawnResTable;
            return ptr_of_this_method;
        }
        /// <summary>
        /// Getter for VipTable, the last member here under suffix 80.
        /// </summary>
        static object get_VipTable_80(ref object o)
        {
            return ((GameEngine.Data.Client.TableGroup)o).VipTable;
        }
        static unsafe StackObject* CopyToStack_VipTable_80(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
             var result_of_this_method = ((GameEngine.Data.Client.TableGroup)o).VipTable;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// The same cast-then-store rule applies as for the other set_ methods: v must already be a
        /// VipTable, or the cast throws and VipTable keeps its value.
        /// </summary>
        static void set_VipTable_80(ref object o, object v)
        {
            ((GameEngine.Data.Client.TableGroup)o).VipTable = (GameEngine.Data.Client.VipTable)v;
        }
        /// <summary>
        /// Completes the VipTable accessor set. Like every AssignFromStack_ method here, it uses
        /// __intp only to reach the AppDomain that ToObject needs.
        /// </summary>
        static unsafe StackObject* AssignFromStack_VipTable_80(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.VipTable @VipTable = (GameEngine.Data.Client.VipTable)typeof(GameEngine.Data.Client.VipTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((GameEngine.Data.Client.TableGroup)o).VipTable = @VipTable;
            // Returns ptr_of_this_method as given, so the caller's stack layout is unaffected by
            // this assignment.
            return ptr_of_this_method;
        }
    }
}
