/*
 * Connects the ILRuntime interpreter to members of the compiled
 * GameEngine.Data.Client.MissionSource class, so script code reaches them through direct handlers
 * instead of reflection. Register looks up each property getter and method by name and parameter
 * list and maps it to a static handler, and binds the public fields GroupIndex and NextOpenMission
 * to boxed getter/setter pairs and to stack copy/assign handlers. Each getter handler takes the
 * instance from the top interpreter stack slot, frees that slot, reads the member, and writes the
 * result into the same slot. Integer-compatible and bool results go straight into the slot's
 * Value, while other results go through PushObject and the managed object list __mStack. The
 * handlers take effect only after Register has been called on the AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Google.Protobuf.Collections;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_MissionSource_Binding
    {
        /// <summary>
        /// Pairs each reflected member with its handler on the given AppDomain. Handler suffixes
        /// follow the method registration order, and the field handlers start counting again at 0.
        /// Calling this twice registers the same members again.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to members declared on MissionSource itself, so a
            // getter or field inherited from a base type would not be matched. Instance and Static
            // together let either kind resolve.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			MethodBase method;
			FieldInfo field;
			Type[] args;
			// Every lookup below runs against this single Type, so any name or signature here has
			// to match MissionSource exactly.
			Type type = typeof(global::GameEngine.Data.Client.MissionSource);
            // An empty argument array tells GetMethod to pick the parameterless overload. Property
            // getters are found by their compiled accessor names, such as get_MissionType, not by
            // the property names.
            args = new Type[]{};
			method = type.GetMethod("get_MissionType", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MissionType_0);
            args = new Type[]{};
			method = type.GetMethod("get_CaseParameter", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_CaseParameter_1);
            args = new Type[]{};
			method = type.GetMethod("get_MissionCase", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MissionCase_2);
            args = new Type[]{};
			method = type.GetMethod("get_GuideParameter", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_GuideParameter_3);
            args = new Type[]{};
			method = type.GetMethod("get_GuideType", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_GuideType_4);
            args = new Type[]{};
			method = type.GetMethod("get_MissionReward", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MissionReward_5);
            args = new Type[]{};
			method = type.GetMethod("get_GoalValue", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_GoalValue_6);
            args = new Type[]{};
			method = type.GetMethod("get_ItemType", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_ItemType_7);
            args = new Type[]{};
			method = type.GetMethod("get_Item", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_Item_8);
            args = new Type[]{};
			method = type.GetMethod("get_ItemCount", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_ItemCount_9);
            args = new Type[]{};
			method = type.GetMethod("get_UiCategory", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_UiCategory_10);
            args = new Type[]{};
			method = type.GetMethod("get_MissionName", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MissionName_11);
            args = new Type[]{};
			method = type.GetMethod("get_MissionDetail", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MissionDetail_12);
            args = new Type[]{};
			method = type.GetMethod("get_ShowCount", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_ShowCount_13);
			// ClampProgress and CanFinish are matched by a single Int64 parameter, so only an
			// overload taking a long is redirected; an overload taking an int would not match this
			// signature.
			args = new Type[]{typeof(System.Int64)};
			method = type.GetMethod("ClampProgress", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, ClampProgress_14);
			args = new Type[]{typeof(System.Int64)};
			method = type.GetMethod("CanFinish", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, CanFinish_15);
            args = new Type[]{};
			method = type.GetMethod("get_Hide", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_Hide_16);
            args = new Type[]{};
			method = type.GetMethod("get_Grouping", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_Grouping_17);
            args = new Type[]{};
			method = type.GetMethod("get_PreMissionId", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_PreMissionId_18);
            args = new Type[]{};
			method = type.GetMethod("get_Id", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_Id_19);


			// Fields get two kinds of access. The boxed getter and setter take and return object,
			// while the CopyToStack/AssignFromStack pair moves values between the field and an
			// interpreter stack slot.
			field = type.GetField("GroupIndex", flag);
            app.RegisterCLRFieldGetter(field, get_GroupIndex_0);
            app.RegisterCLRFieldSetter(field, set_GroupIndex_0);
            // The binding pair serves field loads and stores that work on stack slots directly,
            // which avoids boxing an int field such as GroupIndex.
            app.RegisterCLRFieldBinding(field, CopyToStack_GroupIndex_0, AssignFromStack_GroupIndex_0);
			// NextOpenMission is a List of MissionSource, so its stack handlers pass the value
			// through the managed object list instead of the slot's Value.
			field = type.GetField("NextOpenMission", flag);
            app.RegisterCLRFieldGetter(field, get_NextOpenMission_1);
            app.RegisterCLRFieldSetter(field, set_NextOpenMission_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_NextOpenMission_1, AssignFromStack_NextOpenMission_1);

        }


        /// <summary>
        /// The interpreter calls this with __esp one past the last pushed value, and the only
        /// argument is the implicit this at __esp - 1. The returned pointer becomes the new stack
        /// top.
        /// </summary>
        static StackObject* get_MissionType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result overwrites the slot that held the instance, because the call consumes one
            // slot and produces one; a net stack change of zero is what the caller expects.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject turns the slot back into an object via __mStack, and CheckCLRTypes converts
            // interpreter-side values to the CLR type before the cast. A null instance casts fine
            // but throws NullReferenceException on the property read below.
            GameEngine.Data.Client.MissionSource instance_of_this_method = (GameEngine.Data.Client.MissionSource)typeof(GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before the result is written into the same slot, so no stale
            // reference to the instance stays in __mStack.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MissionType;

            // Marking the slot as Integer and storing the value in its 32-bit Value field works
            // only because MissionType converts implicitly to int; a wider or reference type would
            // need a different encoding.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // One past the written slot is the new stack top. For example, with the instance at
            // slot n, the result sits at slot n and slot n + 1 is returned.
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same slot handling as get_MissionType_0, but CaseParameter is not written into
        /// Value. It goes to PushObject, which decides how to encode the value into __ret and
        /// __mStack.
        /// </summary>
        static StackObject* get_CaseParameter_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CaseParameter;

            // PushObject returns the next free slot itself, so this path has no explicit + 1 like
            // the Integer path.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// MissionCase is written into the slot as an Integer, the same as MissionType.
        /// </summary>
        static StackObject* get_MissionCase_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MissionCase;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// GuideParameter takes the PushObject route, the same as CaseParameter.
        /// </summary>
        static StackObject* get_GuideParameter_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuideParameter;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// GuideType is stored in Value as an Integer, so it has to convert implicitly to int.
        /// </summary>
        static StackObject* get_GuideType_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuideType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// MissionReward goes into the slot's Value directly as an Integer result.
        /// </summary>
        static StackObject* get_MissionReward_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MissionReward;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// ItemType is handed to PushObject rather than written into Value, so its encoding is
        /// decided there.
        /// </summary>
        static StackObject* get_ItemType_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ItemType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The Item getter, reached through the compiled name get_Item with no parameters, also
        /// returns its result through PushObject.
        /// </summary>
        static StackObject* get_Item_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Item;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// ItemCount takes the PushObject route as well, so its encoding depends on the value
        /// PushObject receives.
        /// </summary>
        static StackObject* get_ItemCount_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ItemCount;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// UiCategory is written into Value as an Integer result.
        /// </summary>
        static StackObject* get_UiCategory_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UiCategory;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The interpreter represents a bool as an Integer slot, so ShowCount is stored as 1 for
        /// true and 0 for false.
        /// </summary>
        static StackObject* get_ShowCount_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ShowCount;

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit ternary is needed because a bool cannot be assigned to the int Value
            // field. For example, true is stored as 1.
            __ret->Value = result_of_this_method == true ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Hide is encoded the same way as ShowCount, with true stored as 1 and false as 0 in an
        /// Integer slot.
        /// </summary>
        static StackObject* get_Hide_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Hide;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method == true ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Grouping is written into the slot's Value as an Integer.
        /// </summary>
        static StackObject* get_Grouping_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Grouping;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// PreMissionId is stored as an Integer result in the freed instance slot.
        /// </summary>
        static StackObject* get_PreMissionId_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PreMissionId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Id follows the same Integer path. A consumer that reads the slot as int gets the value
        /// back unchanged.
        /// </summary>
        static StackObject* get_Id_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.MissionSource instance_of_this_method = (global::GameEngine.Data.Client.MissionSource)typeof(global::GameEngine.Data.Client.MissionSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }


        /// <summary>
        /// The boxed getter returns GroupIndex as an object. It throws InvalidCastException if o is
        /// not a MissionSource.
        /// </summary>
        static object get_GroupIndex_0(ref object o)
        {
            return ((global::GameEngine.Data.Client.MissionSource)o).GroupIndex;
        }

        /// <summary>
        /// Writes GroupIndex into the slot at __ret as an Integer and returns the next free slot,
        /// like the method getters but without an instance slot to free.
        /// </summary>
        static StackObject* CopyToStack_GroupIndex_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameEngine.Data.Client.MissionSource)o).GroupIndex;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Unboxing with (System.Int32) requires v to be a boxed int exactly. A boxed long or short
        /// throws InvalidCastException, and a null v throws NullReferenceException.
        /// </summary>
        static void set_GroupIndex_0(ref object o, object v)
        {
            ((global::GameEngine.Data.Client.MissionSource)o).GroupIndex = (System.Int32)v;
        }

        /// <summary>
        /// Reads the new GroupIndex from a slot the interpreter already holds. This handler does
        /// not move the stack, so the pointer comes back unchanged.
        /// </summary>
        static StackObject* AssignFromStack_GroupIndex_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot's 32-bit Value is taken as the int without checking ObjectType, so the
            // caller must have stored an Integer slot there.
            System.Int32 @GroupIndex = ptr_of_this_method->Value;
            ((global::GameEngine.Data.Client.MissionSource)o).GroupIndex = GroupIndex;
            // The caller gets its own pointer back, because assigning to the field neither pushes
            // nor pops anything here.
            return ptr_of_this_method;
        }
        /// <summary>
        /// Returns the list reference held in NextOpenMission, which can be null if the field was
        /// never assigned.
        /// </summary>
        static object get_NextOpenMission_1(ref object o)
        {
            return ((global::GameEngine.Data.Client.MissionSource)o).NextOpenMission;
        }

        /// <summary>
        /// The list reference goes through PushObject, because a reference cannot fit in the slot's
        /// Value.
        /// </summary>
        static StackObject* CopyToStack_NextOpenMission_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameEngine.Data.Client.MissionSource)o).NextOpenMission;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The cast lets a null v through and leaves the field null; any object that is not this
        /// exact List type throws InvalidCastException.
        /// </summary>
        static void set_NextOpenMission_1(ref object o, object v)
        {
            ((global::GameEngine.Data.Client.MissionSource)o).NextOpenMission = (System.Collections.Generic.List<global::GameEngine.Data.Client.MissionSource>)v;
        }

        /// <summary>
        /// Reads the list from the slot through __mStack and stores it in NextOpenMission. The
        /// stack pointer is returned unchanged.
        /// </summary>
        static StackObject* AssignFromStack_NextOpenMission_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject fetches the object that the slot refers to in __mStack, and CheckCLRTypes
            // converts it to the CLR type before the cast. A null slot value ends up as a null
            // field.
            System.Collections.Generic.List<global::GameEngine.Data.Client.MissionSource> @NextOpenMission = (System.Collections.Generic.List<global::GameEngine.Data.Client.MissionSource>)typeof(System.Collections.Generic.List<global::GameEngine.Data.Client.MissionSource>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GameEngine.Data.Client.MissionSource)o).NextOpenMission = @NextOpenMission;
            // Returns the same slot pointer, as AssignFromStack_GroupIndex_0 does, since storing
            // into the field consumes nothing from the stack here.
            return ptr_of_this_method;
        }


    }
}
