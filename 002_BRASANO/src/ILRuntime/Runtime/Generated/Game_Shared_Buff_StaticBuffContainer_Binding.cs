/*
 * Exposes Game.Shared.Buff.StaticBuffContainer to ILRuntime script code by redirecting its
 * instance methods and its (BuffOwnerType, UInt32) constructor to native handlers. Register
 * resolves each member by name and exact parameter types and pairs it with a handler in this
 * class. Every handler reads arguments from the top of the interpreter stack downward, last
 * argument first and the instance last, frees object slots once converted, calls the real member,
 * and then either returns the lowered pointer for void calls or writes the result where the
 * instance used to be. Boolean results travel as integers 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Shared_Buff_StaticBuffContainer_Binding
    {
        /// <summary>
        /// Signatures must match exactly; AddBuff is bound only for (UInt32, Object), and GetAttr
        /// only for the Main_TableDefine.AttributeType overload.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;

            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Shared.Buff.StaticBuffContainer);
            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("RemoveBuff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveBuff_0);
            args = new Type[]{typeof(System.UInt32), typeof(System.Object)};
            method = type.GetMethod("AddBuff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddBuff_1);
            args = new Type[]{};
            method = type.GetMethod("RemoveAllBuffs", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveAllBuffs_2);
            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("ContainsBuff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ContainsBuff_3);
            args = new Type[]{typeof(global::Main_TableDefine.AttributeType)};
            method = type.GetMethod("GetAttr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAttr_4);
            args = new Type[]{typeof(Game.Shared.Buff.CopyStaticBuffData)};
            method = type.GetMethod("UpdateBuff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateBuff_5);

            // Constructor lookup uses the same flags, so only a public (BuffOwnerType, UInt32)
            // constructor is redirected; its handler creates the object natively rather than
            // letting the interpreter do it.
            args = new Type[]{typeof(Game.Shared.Buff.BuffOwnerType), typeof(System.UInt32)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Stack holds the instance at __esp - 2 and buffId at __esp - 1; __ret is set to the
        /// instance slot so the void call leaves both popped.
        /// </summary>
        static StackObject* RemoveBuff_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A uint argument lives inline in the slot's Value field, so only the object slot
            // below it needs freeing.
            System.UInt32 @buffId = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (Game.Shared.Buff.StaticBuffContainer)typeof(Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RemoveBuff(@buffId);
            return __ret;
        }

        /// <summary>
        /// Three slots: instance at __esp - 3, buffId at __esp - 2 and arg at __esp - 1. They are
        /// read top-down so each object slot can be freed right after conversion.
        /// </summary>
        static StackObject* AddBuff_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Target type is System.Object, so any script value, including null, passes through
            // the check as is.
            System.Object arg = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.UInt32 @buffId = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (Game.Shared.Buff.StaticBuffContainer)typeof(Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AddBuff(@buffId, arg);

            // The bool result overwrites the instance slot as an Integer, true becoming 1 and
            // false 0, and the stack ends one slot above it.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Only the instance is on the stack, so __ret at __esp - 1 drops it after the void call.
        /// </summary>
        static StackObject* RemoveAllBuffs_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (Game.Shared.Buff.StaticBuffContainer)typeof(Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RemoveAllBuffs();
            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as RemoveBuff, but the bool answer is written back into the
        /// instance slot as 1 or 0.
        /// </summary>
        static StackObject* ContainsBuff_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @buffId = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (Game.Shared.Buff.StaticBuffContainer)typeof(Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ContainsBuff(@buffId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }


        /// <summary>
        /// The struct argument sits above the instance; both slots are freed before the call, and
        /// __ret drops the pair since nothing is returned.
        /// </summary>
        static StackObject* UpdateBuff_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The IsValueType flag tells the conversion that a CopyStaticBuffData struct is
            // expected, so the value is unboxed into a local copy rather than kept as a reference.
            Game.Shared.Buff.CopyStaticBuffData @staticBuffData = (Game.Shared.Buff.CopyStaticBuffData)typeof(Game.Shared.Buff.CopyStaticBuffData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (Game.Shared.Buff.StaticBuffContainer)typeof(Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateBuff(@staticBuffData);
            return __ret;
        }


        /// <summary>
        /// No instance slot exists for a constructor: ownerType is at __esp - 2 and id at __esp -
        /// 1, and the new object replaces ownerType as the single result.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 id = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The enum argument is converted with IsValueType and IsEnum flags so the slot's
            // stored value comes back as a BuffOwnerType.
            Game.Shared.Buff.BuffOwnerType ownerType = (Game.Shared.Buff.BuffOwnerType)typeof(Game.Shared.Buff.BuffOwnerType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum);
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = new Game.Shared.Buff.StaticBuffContainer(ownerType, id);

            // Pushing at __ret leaves exactly one slot, the new container, where the two arguments
            // were.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
