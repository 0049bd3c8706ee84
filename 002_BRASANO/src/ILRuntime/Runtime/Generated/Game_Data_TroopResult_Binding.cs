/*
 * Lets interpreted script code read the properties of Game.Data.TroopResult, and create one,
 * through direct handlers instead of reflection. Register looks up each parameterless getter and
 * the parameterless constructor declared on TroopResult and pairs each with a static handler in
 * this class. Every getter handler uses the same stack protocol: it takes the instance from the
 * top interpreter stack slot, frees that slot, reads the property, and writes the result back into
 * that same slot. Integer and boolean results go straight into the slot's Value field. Reference
 * results go through PushObject, which keeps them in the managed object list __mStack. Each
 * handler returns the new stack top, one past the result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Data_TroopResult_Binding
    {
        /// <summary>
        /// Pairs reflected members with handlers on the given AppDomain; the handlers only take
        /// effect for interpreted calls once this has run on that domain.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members declared on TroopResult itself, not inherited
            // ones. Combining Public/NonPublic and Static/Instance lets a getter match whatever
            // its visibility.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Data.TroopResult);
            // An empty parameter-type array makes GetMethod select the overload with no
            // parameters, which is the shape of every property getter.
            args = new Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_0);

            args = new Type[]{};
            method = type.GetMethod("get_IsMine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsMine_1);

            args = new Type[]{};
            method = type.GetMethod("get_LeaderTroopId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LeaderTroopId_2);

            args = new Type[]{};
            method = type.GetMethod("get_OriginalCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_OriginalCount_3);

            args = new Type[]{};
            // CityBuffInfos and BunkerBuffInfos are the two getters here whose handlers push an
            // object reference rather than an integer.
            method = type.GetMethod("get_CityBuffInfos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CityBuffInfos_4);

            args = new Type[]{};
            method = type.GetMethod("get_BunkerBuffInfos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BunkerBuffInfos_5);

            args = new Type[]{};
            method = type.GetMethod("get_DeadCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DeadCount_6);

            args = new Type[]{};
            method = type.GetMethod("get_SeverelyWoundedCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SeverelyWoundedCount_7);

            args = new Type[]{};
            method = type.GetMethod("get_SlightlyWoundedCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SlightlyWoundedCount_8);

            args = new Type[]{};
            method = type.GetMethod("get_AliveCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AliveCount_9);

            args = new Type[]{};
            method = type.GetMethod("get_TransferTakeDamage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TransferTakeDamage_10);

            args = new Type[]{};
            method = type.GetMethod("get_HealCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HealCount_11);

            args = new Type[]{};
            method = type.GetMethod("get_ExtraHealCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ExtraHealCount_12);


            args = new Type[]{};
            // With empty args, GetConstructor selects the parameterless instance constructor, so
            // `new TroopResult()` in script is redirected to Ctor_0 like any method.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// On entry __esp points one past the last argument, so the instance (the only argument)
        /// sits at __esp - 1. The result reuses that same slot, so the instance has to be read out
        /// before the slot is overwritten.
        /// </summary>
        static StackObject* get_IsMine_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot to a CLR object, looking object-typed slots up in
            // __mStack. CheckCLRTypes then converts that value to TroopResult before the cast.
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Frees whatever the argument slot held, so the slot can be overwritten by the return
            // value below.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsMine;

            // A bool is stored as an Integer slot: IsMine true gives Value 1, false gives Value 0.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning __ret + 1 makes the net stack effect one argument consumed and one result
            // pushed.
            return __ret + 1;
        }
        static StackObject* get_OriginalCount_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OriginalCount;

            __ret->ObjectType = ObjectTypes.Integer;
            // The int count is written as-is into the slot's Value field, with no boxing and no
            // __mStack entry.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_CityBuffInfos_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Collections are reference values, so they cannot live in the slot's Value field.
            var result_of_this_method = instance_of_this_method.CityBuffInfos;

            // PushObject stores the reference in __mStack, fills the slot and returns the pointer
            // past it, so no manual + 1 is needed here.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_BunkerBuffInfos_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BunkerBuffInfos;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same one-in, one-out integer pattern as get_OriginalCount_3: read the
        /// instance, free its slot, store the count in that slot.
        /// </summary>
        static StackObject* get_DeadCount_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DeadCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer pattern as get_DeadCount_6; only the property read differs.
        /// </summary>
        static StackObject* get_SeverelyWoundedCount_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SeverelyWoundedCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer pattern; the slot that held the instance ends up holding
        /// SlightlyWoundedCount.
        /// </summary>
        static StackObject* get_SlightlyWoundedCount_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SlightlyWoundedCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer pattern; the caller sees the instance replaced by AliveCount on its stack.
        /// </summary>
        static StackObject* get_AliveCount_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AliveCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// TransferTakeDamage is stored as an Integer slot like the counts, so its value goes
        /// straight into Value.
        /// </summary>
        static StackObject* get_TransferTakeDamage_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TransferTakeDamage;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer pattern as the other count getters.
        /// </summary>
        static StackObject* get_HealCount_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HealCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer pattern; this is the last getter redirected by Register before the
        /// constructor.
        /// </summary>
        static StackObject* get_ExtraHealCount_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var instance_of_this_method = (global::Game.Data.TroopResult)typeof(global::Game.Data.TroopResult).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ExtraHealCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }


        /// <summary>
        /// Handles script construction of TroopResult. isNewObj and __method are not consulted
        /// here.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped: __ret equals __esp, and
            // the new object lands in a fresh slot, growing the stack by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::Game.Data.TroopResult();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
