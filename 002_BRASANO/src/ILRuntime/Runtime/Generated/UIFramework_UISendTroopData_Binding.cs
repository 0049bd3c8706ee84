/*
 * Lets ILRuntime-interpreted scripts use the native UIFramework.UISendTroopData class without
 * reflection at call time. Register looks up the class's methods, property getters, public fields
 * and constructors once, and ties each to a static handler in this class. When a script later
 * makes one of these calls, the interpreter calls the handler directly. The handler pops the
 * arguments and the target object from the interpreter's evaluation stack, runs the real member,
 * and writes the result back into the slot where the first popped value sat. Register has to run
 * on the AppDomain before any script uses this type, or those calls are not routed to these
 * handlers.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_UISendTroopData_Binding
    {
        /// <summary>
        /// Pairs each reflected member with its handler. Methods and constructors are found by
        /// exact parameter-type arrays, so a signature change on UISendTroopData stops that lookup
        /// from matching.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on UISendTroopData itself, so
            // inherited members are not found and bound here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UIFramework.UISendTroopData);
            args = new Type[]{};
            method = type.GetMethod("GetTargetArmyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTargetArmyId_0);
            args = new Type[]{};
            // Properties are bound through their compiler-generated getter methods, such as
            // get_SendMode, because a redirection is keyed by a MethodBase rather than a
            // PropertyInfo.
            method = type.GetMethod("get_SendMode", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SendMode_1);
            args = new Type[]{};
            method = type.GetMethod("get_TroopMaxCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TroopMaxCount_2);
            args = new Type[]{};
            method = type.GetMethod("get_SendTroopType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SendTroopType_3);
            args = new Type[]{};
            method = type.GetMethod("TargetPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TargetPos_4);

            // Each field gets two kinds of access: an object-based getter and setter pair, and a
            // stack-based pair that moves the value straight between the field and an interpreter
            // stack slot.
            field = type.GetField("RallyTime", flag);
            app.RegisterCLRFieldGetter(field, get_RallyTime_0);
            app.RegisterCLRFieldSetter(field, set_RallyTime_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_RallyTime_0, AssignFromStack_RallyTime_0);
            field = type.GetField("IsQuestStage", flag);
            app.RegisterCLRFieldGetter(field, get_IsQuestStage_1);
            app.RegisterCLRFieldSetter(field, set_IsQuestStage_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_IsQuestStage_1, AssignFromStack_IsQuestStage_1);
            field = type.GetField("TargetUnit", flag);
            app.RegisterCLRFieldGetter(field, get_TargetUnit_2);
            app.RegisterCLRFieldSetter(field, set_TargetUnit_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetUnit_2, AssignFromStack_TargetUnit_2);
            field = type.GetField("TargetX", flag);
            app.RegisterCLRFieldGetter(field, get_TargetX_3);
            app.RegisterCLRFieldSetter(field, set_TargetX_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetX_3, AssignFromStack_TargetX_3);
            field = type.GetField("TargetZ", flag);
            app.RegisterCLRFieldGetter(field, get_TargetZ_4);
            app.RegisterCLRFieldSetter(field, set_TargetZ_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetZ_4, AssignFromStack_TargetZ_4);
            field = type.GetField("TargetEntitySerial", flag);
            app.RegisterCLRFieldGetter(field, get_TargetEntitySerial_5);
            app.RegisterCLRFieldSetter(field, set_TargetEntitySerial_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetEntitySerial_5, AssignFromStack_TargetEntitySerial_5);


            // Constructors use the same argument-array matching as methods, so each of the three
            // overloads is told apart only by its parameter types.
            args = new Type[]{typeof(System.UInt64), typeof(UnityEngine.Vector3), typeof(System.UInt32), typeof(global::UIFramework.UISendTroopData.SendTroopMode), typeof(System.Int32)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
            args = new Type[]{typeof(BRASANO.Game.Map.Unit), typeof(global::UIFramework.UISendTroopData.SendTroopMode), typeof(System.Int32)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_1);
            args = new Type[]{typeof(UnityEngine.Vector3), typeof(System.Int32)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_2);


        }


        /// <summary>
        /// Handles a call to the parameterless instance method GetTargetArmyId. The only stack
        /// entry is the target object, so that slot becomes the return slot.
        /// </summary>
        static StackObject* GetTargetArmyId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments, the return slot and the target-object slot are the same entry,
            // esp minus 1. The result overwrites the object once it has been read.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UISendTroopData instance_of_this_method = (global::UIFramework.UISendTroopData)typeof(global::UIFramework.UISendTroopData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed after the object is read, so the return value can be written into
            // it cleanly.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetTargetArmyId();

            // The result is stored inline as an Integer stack value, not as a managed object.
            // Returning __ret + 1 leaves the new stack top just past that one result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads the SendMode property for a script. Its result goes onto the managed object stack
        /// through PushObject, unlike the integer getters that write it inline.
        /// </summary>
        static StackObject* get_SendMode_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UISendTroopData instance_of_this_method = (global::UIFramework.UISendTroopData)typeof(global::UIFramework.UISendTroopData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SendMode;

            // PushObject stores the value in __mStack and points the __ret slot at it. It then
            // returns the slot after __ret, which becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_TroopMaxCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UISendTroopData instance_of_this_method = (global::UIFramework.UISendTroopData)typeof(global::UIFramework.UISendTroopData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TroopMaxCount;

            // TroopMaxCount is placed inline in the slot's Value field, just as GetTargetArmyId's
            // result is.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_SendTroopType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UISendTroopData instance_of_this_method = (global::UIFramework.UISendTroopData)typeof(global::UIFramework.UISendTroopData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SendTroopType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns the Vector3 from TargetPos to the script. It takes one of two paths, depending
        /// on whether a Vector3 value-type binder is registered.
        /// </summary>
        static StackObject* TargetPos_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UISendTroopData instance_of_this_method = (global::UIFramework.UISendTroopData)typeof(global::UIFramework.UISendTroopData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TargetPos();

// When the shared Vector3 binder is present, it writes the struct's fields straight into the stack
// slot, so the value never becomes a boxed object on __mStack.
if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
    CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
    return __ret + 1;
}

            // Without a binder, the Vector3 is boxed and pushed like any other object.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Object-based field getter. The boxed instance in o is cast to UISendTroopData, and an
        /// incompatible object throws InvalidCastException.
        /// </summary>
        static object get_RallyTime_0(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).RallyTime;
        }

        /// <summary>
        /// Copies RallyTime to the stack as a managed object. The enum value is pushed through
        /// PushObject rather than written inline.
        /// </summary>
        static StackObject* CopyToStack_RallyTime_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendTroopData)o).RallyTime;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// An unboxing cast, so v must be a boxed RallyTime, or something the runtime accepts for
        /// that unboxing. Any other boxed type throws InvalidCastException.
        /// </summary>
        static void set_RallyTime_0(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).RallyTime = (Main.Game.Common.CommonDefine.RallyDef.RallyTime)v;
        }

        /// <summary>
        /// Writes a script-side value into RallyTime. It returns the same pointer it received,
        /// because no stack slots are used up here.
        /// </summary>
        static StackObject* AssignFromStack_RallyTime_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags tell CheckCLRTypes to turn the stack value into the
            // native enum type before the cast.
            Main.Game.Common.CommonDefine.RallyDef.RallyTime @RallyTime = (Main.Game.Common.CommonDefine.RallyDef.RallyTime)typeof(Main.Game.Common.CommonDefine.RallyDef.RallyTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);

            ((global::UIFramework.UISendTroopData)o).RallyTime = @RallyTime;
            return ptr_of_this_method;
        }

        static object get_IsQuestStage_1(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).IsQuestStage;
        }

        /// <summary>
        /// A bool is kept inline as an Integer slot: true becomes 1 and false becomes 0.
        /// </summary>
        static StackObject* CopyToStack_IsQuestStage_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendTroopData)o).IsQuestStage;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
        static void set_IsQuestStage_1(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).IsQuestStage = (System.Boolean)v;
        }

        /// <summary>
        /// Sets IsQuestStage from an inline integer slot without going through the managed object
        /// stack.
        /// </summary>
        static StackObject* AssignFromStack_IsQuestStage_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a stored value of exactly 1 counts as true. A value of 0, 2 or -1 all give
            // false.
            System.Boolean @IsQuestStage = ptr_of_this_method->Value == 1;

            ((global::UIFramework.UISendTroopData)o).IsQuestStage = @IsQuestStage;
            return ptr_of_this_method;
        }

        /// <summary>
        /// TargetUnit is a reference field, so this getter and its stack copy return the object
        /// itself through the object path.
        /// </summary>
        static object get_TargetUnit_2(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).TargetUnit;
        }

        static StackObject* CopyToStack_TargetUnit_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendTroopData)o).TargetUnit;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_TargetUnit_2(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).TargetUnit = (BRASANO.Game.Map.Unit)v;
        }

        /// <summary>
        /// CheckCLRTypes converts the script-side object to a BRASANO.Game.Map.Unit before the
        /// assignment. A null stack entry gives a null TargetUnit.
        /// </summary>
        static StackObject* AssignFromStack_TargetUnit_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            BRASANO.Game.Map.Unit @TargetUnit = (BRASANO.Game.Map.Unit)typeof(BRASANO.Game.Map.Unit).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UISendTroopData)o).TargetUnit = @TargetUnit;
            return ptr_of_this_method;
        }

        /// <summary>
        /// TargetX returns a boxed float through the object-based getter. Its stack-based copy and
        /// assign pair is registered in Register under the same index, 3.
        /// </summary>
        static object get_TargetX_3(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).TargetX;
        }

        /// <summary>
        /// v must be a boxed float (System.Single). A boxed double or int throws on this unboxing
        /// cast.
        /// </summary>
        static void set_TargetX_3(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).TargetX = (System.Single)v;
        }


        static object get_TargetZ_4(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).TargetZ;
        }

        static void set_TargetZ_4(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).TargetZ = (System.Single)v;
        }


        /// <summary>
        /// TargetEntitySerial is returned as a boxed ulong. It follows the same getter and setter
        /// pattern as TargetX and TargetZ.
        /// </summary>
        static object get_TargetEntitySerial_5(ref object o)
        {
            return ((global::UIFramework.UISendTroopData)o).TargetEntitySerial;
        }

        /// <summary>
        /// The unboxing cast needs a boxed System.UInt64. A boxed long of the same value still
        /// throws InvalidCastException.
        /// </summary>
        static void set_TargetEntitySerial_5(ref object o, object v)
        {
            ((global::UIFramework.UISendTroopData)o).TargetEntitySerial = (System.UInt64)v;
        }



        /// <summary>
        /// Builds UISendTroopData(unit, mode, num) for a script. The three arguments are popped
        /// from the top of the stack down, and the new object is returned in the lowest argument
        /// slot.
        /// </summary>
        static StackObject* Ctor_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // For three arguments, the first one (unit) sits at esp minus 3. That deepest slot is
            // where the constructed object is returned.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // The last parameter sits on top of the stack. Being an int, it is read inline from
            // Value and needs no Free.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @num = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The mode enum comes from the second slot down and is converted to the native
            // SendTroopMode before the slot is freed.
            global::UIFramework.UISendTroopData.SendTroopMode @mode = (global::UIFramework.UISendTroopData.SendTroopMode)typeof(global::UIFramework.UISendTroopData.SendTroopMode).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            // The unit argument is read from the deepest slot and converted to
            // BRASANO.Game.Map.Unit. Freeing this slot is what lets __ret, the same slot, take the
            // result.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            BRASANO.Game.Map.Unit @unit = (BRASANO.Game.Map.Unit)typeof(BRASANO.Game.Map.Unit).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments go to the constructor in declaration order (unit, mode, num), the reverse
            // of the order they were popped.
            var result_of_this_method = new global::UIFramework.UISendTroopData(@unit, @mode, @num);

            // The new instance is a reference type, so it goes onto __mStack. The handler returns
            // the slot after it as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Builds UISendTroopData(targetPos, pvpMode). The Vector3 argument is read through the
        /// binder when one is registered and is unboxed otherwise.
        /// </summary>
        static StackObject* Ctor_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two arguments, so the returned object replaces the targetPos slot at esp minus 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @pvpMode = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Starts from a default Vector3 so that ParseValue has an initialized struct to fill
            // in by reference.
            UnityEngine.Vector3 @targetPos = new UnityEngine.Vector3();

// The binder path reads the Vector3 fields straight from the stack slot. It does not call
// __intp.Free here the way the fallback branch does.
if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
    CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @targetPos, __intp, ptr_of_this_method, __mStack, true);
} else {
    // The fallback turns the slot into a boxed object and unboxes it as Vector3, then frees the
    // slot itself.
    @targetPos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);

    __intp.Free(ptr_of_this_method);
}

            // Argument order is targetPos and then pvpMode, which mirrors the two-element
            // signature registered for this constructor in Register.
            var result_of_this_method = new global::UIFramework.UISendTroopData(@targetPos, @pvpMode);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
