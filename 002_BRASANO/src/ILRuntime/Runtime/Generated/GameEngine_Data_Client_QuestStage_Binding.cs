/*
 * Registers CLR method redirections so the ILRuntime interpreter can read thirteen QuestStage
 * property getters straight off its evaluation stack. Register looks up each getter by its
 * compiled accessor name with an empty parameter list and pairs it with a static handler. The
 * interpreter then calls that handler when interpreted code invokes the getter. Every handler uses
 * the same stack steps: read the instance from the slot just below the stack top, free that slot,
 * read the property, write the result into that same slot, and return the pointer one past it as
 * the new top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds no state: every member is static and only touches the interpreter, stack pointer and
    /// managed object list passed into each handler.
    /// </summary>
    unsafe class GameEngine_Data_Client_QuestStage_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before interpreted code calls these getters, so that
        /// those calls can be routed to the handlers below.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to accessors declared on QuestStage itself, so
            // getters inherited from a base type are not matched. Public together with Static and
            // Instance matches an accessor of either kind.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.QuestStage);
            // None of the getters take parameters, so an empty type array selects the
            // parameterless overload; a fresh array is built before each lookup.
            args = new Type[]{};
            // A property getter compiles to a method named get_ followed by the property name, and
            // that is the name GetMethod searches for.
            method = type.GetMethod("get_Failsafe", flag, null, args, null);
            // Binds the resolved MethodBase to its handler. The numeric suffix on each handler
            // name is only an ordering index.
            app.RegisterCLRMethodRedirection(method, get_Failsafe_0);
            args = new Type[]{};
            method = type.GetMethod("get_StageNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StageNum_1);
            args = new Type[]{};
            method = type.GetMethod("get_QuestCategoryId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_QuestCategoryId_2);
            args = new Type[]{};
            method = type.GetMethod("get_SweepAllCost", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SweepAllCost_3);
            args = new Type[]{};
            method = type.GetMethod("get_StarGoal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StarGoal_4);
            args = new Type[]{};
            method = type.GetMethod("get_StageName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StageName_5);
            args = new Type[]{};
            method = type.GetMethod("get_StageInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StageInfo_6);
            args = new Type[]{};
            method = type.GetMethod("get_EnemyPower", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EnemyPower_7);
            args = new Type[]{};
            method = type.GetMethod("get_DailyLimit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DailyLimit_8);
            args = new Type[]{};
            method = type.GetMethod("get_PlayerTroops", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlayerTroops_9);
            args = new Type[]{};
            method = type.GetMethod("get_TimeLimit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TimeLimit_10);
            args = new Type[]{};
            method = type.GetMethod("get_FirstWinGroup", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FirstWinGroup_11);
            args = new Type[]{};
            method = type.GetMethod("get_DropGroup", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DropGroup_12);
        }


        /// <summary>
        /// Receives the stack top in __esp. With no parameters, the only argument is the QuestStage
        /// instance, one slot below the top.
        /// </summary>
        static StackObject* get_Failsafe_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result reuses the argument's slot. For example, if __esp points at slot 10, the
            // instance sits in slot 9, the result is written to slot 9, and slot 10 is returned as
            // the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the instance from the managed object list __mStack using the slot's
            // stored index. CheckCLRTypes then converts it to the expected CLR type before the
            // cast.
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot must be freed before it is overwritten, because __ret is the same
            // slot and will afterwards hold a plain number rather than an object index.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Failsafe;

            // Integer results are stored inline: the type tag says Integer and Value holds the
            // number itself, with no entry in __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past the result slot makes that slot the new stack top, so the caller
            // sees exactly one value left by the call.
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same stack steps as get_Failsafe_0, reading StageNum instead.
        /// </summary>
        static StackObject* get_StageNum_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The getter runs on the real CLR object, so any exception it throws propagates out of
            // the handler after the argument slot has already been freed.
            var result_of_this_method = instance_of_this_method.StageNum;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading QuestCategoryId.
        /// </summary>
        static StackObject* get_QuestCategoryId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.QuestCategoryId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading SweepAllCost.
        /// </summary>
        static StackObject* get_SweepAllCost_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SweepAllCost;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Unlike the other handlers, this one hands the result to PushObject, which chooses the
        /// slot layout from the runtime value instead of forcing an inline Integer.
        /// </summary>
        static StackObject* get_StarGoal_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StarGoal;

            // PushObject writes into __ret and returns the new stack top itself, so no explicit +
            // 1 is needed here.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading StageName.
        /// </summary>
        static StackObject* get_StageName_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StageName;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading StageInfo.
        /// </summary>
        static StackObject* get_StageInfo_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StageInfo;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading EnemyPower.
        /// </summary>
        static StackObject* get_EnemyPower_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EnemyPower;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading DailyLimit.
        /// </summary>
        static StackObject* get_DailyLimit_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DailyLimit;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading PlayerTroops.
        /// </summary>
        static StackObject* get_PlayerTroops_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PlayerTroops;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading TimeLimit.
        /// </summary>
        static StackObject* get_TimeLimit_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TimeLimit;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same inline-Integer steps as get_Failsafe_0, reading FirstWinGroup.
        /// </summary>
        static StackObject* get_FirstWinGroup_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FirstWinGroup;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The last redirection registered; it uses the same inline-Integer steps as
        /// get_Failsafe_0, reading DropGroup.
        /// </summary>
        static StackObject* get_DropGroup_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.QuestStage instance_of_this_method = (GameEngine.Data.Client.QuestStage)typeof(GameEngine.Data.Client.QuestStage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DropGroup;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
