/*
 * Binds static factory methods of SceneTransitDataGenerator so that interpreted code reaches them
 * through fast redirections. Register resolves each method by its exact name and parameter types,
 * and maps it to a handler. Two overloads of GenerateActiveCastleTeleport are told apart only by
 * their parameter lists. The handlers take their arguments from the interpreter's stack in reverse
 * order. Reference and enum arguments are converted out of the managed object list, while
 * int-sized values are read straight from the slot. Each handler then calls the real method and
 * pushes the returned object into the slot the first argument used.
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
    unsafe partial class SceneTransitDataGenerator_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The parameter-type array passed with each name is what decides which overload
            // GetMethod returns.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SceneTransitDataGenerator);
            args = new Type[]{typeof(System.String), typeof(System.UInt64), typeof(UnityEngine.Vector3)};
            method = type.GetMethod("GenerateFromZoneToZoneQuestStageData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateFromZoneToZoneQuestStageData_0);

            args = new Type[]{typeof(System.String), typeof(System.UInt64), typeof(System.UInt32), typeof(System.Boolean)};
            method = type.GetMethod("GenerateToZoneCloseUIAndQuestStage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateToZoneCloseUIAndQuestStage_1);

            args = new Type[]{typeof(System.UInt32)};
            method = type.GetMethod("GenerateFromStageToMapCloseUI", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateFromStageToMapCloseUI_2);

            args = new Type[]{typeof(System.Object), typeof(System.String)};
            method = type.GetMethod("GenerateToBattlefieldSceneData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateToBattlefieldSceneData_3);

            args = new Type[]{typeof(System.String), typeof(global::IUIData)};
            method = type.GetMethod("GenerateOpenUI", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateOpenUI_4);

            // These two lookups share the name GenerateActiveCastleTeleport. The one-int array
            // selects the single-argument overload for handler _5, and the int plus Vector3 array
            // below selects the two-argument overload for handler _6. Swapping the arrays would
            // route calls to a handler that consumes the wrong number of slots.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GenerateActiveCastleTeleport", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateActiveCastleTeleport_5);

            args = new Type[]{typeof(System.Int32), typeof(UnityEngine.Vector3)};
            method = type.GetMethod("GenerateActiveCastleTeleport", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateActiveCastleTeleport_6);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GenerateActiveGuildBuilding", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateActiveGuildBuilding_7);

            args = new Type[]{typeof(System.Object)};
            method = type.GetMethod("GenerateToPVPSceneData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateToPVPSceneData_8);

            args = new Type[]{typeof(global::ScenTransitOperation)};
            method = type.GetMethod("GenerateSceneTransitDataWithOperation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GenerateSceneTransitDataWithOperation_9);

        }


        /// <summary>
        /// Handles a single uint argument. A primitive lives in the slot's Value field, so no
        /// managed object is fetched and nothing is freed.
        /// </summary>
        static StackObject* GenerateFromStageToMapCloseUI_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //UInt32 nextZoneID
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Value is stored as an int and this cast reinterprets its bits, so a stored -1
            // arrives as 4294967295.
            System.UInt32 @nextZoneID = (uint)ptr_of_this_method->Value;
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateFromStageToMapCloseUI(@nextZoneID);

            // PushObject writes the returned object at __ret, over the consumed argument slot, and
            // returns the pointer just above it as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* GenerateToBattlefieldSceneData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String sceneName
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // There are two arguments. sceneName, the second parameter, sits directly below __esp,
            // and mapData, the first, sits two slots down. __ret reuses mapData's slot for the
            // result.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String sceneName = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Object mapData = (System.Object)typeof(System.Object).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The values are put back into declaration order (mapData, sceneName) for the call.
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateToBattlefieldSceneData(mapData, sceneName);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same pattern as the battlefield handler: uiData comes off the top slot,
        /// queueUi comes from the slot below, and the call restores the order queueUi, uiData.
        /// </summary>
        static StackObject* GenerateOpenUI_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.String queueUi
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::IUIData @uiData = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String queueUi = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::SceneTransitDataGenerator.GenerateOpenUI(queueUi, @uiData);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Takes one int argument, read directly from the slot's Value. The result replaces it at
        /// esp minus 1.
        /// </summary>
        static StackObject* GenerateActiveCastleTeleport_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.Int32 castleTeleportID
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @castleTeleportID = ptr_of_this_method->Value;
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateActiveCastleTeleport(@castleTeleportID);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// In this two-argument overload the Vector3 is on top of the stack and the int is below
        /// it, so __ret lands on the int's slot.
        /// </summary>
        static StackObject* GenerateActiveCastleTeleport_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.Int32 castleTeleportID
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The vector starts as all zeros and is then filled in by one of the two paths below.
            UnityEngine.Vector3 @monsterPosition = new UnityEngine.Vector3();
            // When a Vector3 binder is registered, ParseValue decodes the struct straight from the
            // stack slot, and its final true has it release the slot too. Otherwise the value is
            // fetched as an object and converted, and the slot is freed by hand.
            if(CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref monsterPosition, __intp, ptr_of_this_method, __mStack, true);
                
            }
            else
            {
                // The IsValueType flag marks the requested type as a struct for the conversion
                // before the result is unboxed.
                monsterPosition = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The int below the vector is read last but passed first, which matches the overload's
            // parameter order.
            System.Int32 @castleTeleportID = ptr_of_this_method->Value;
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateActiveCastleTeleport(@castleTeleportID, monsterPosition);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same as GenerateActiveCastleTeleport_5 but for the guild-building method: one int is
        /// read from Value and one object result is pushed into its slot.
        /// </summary>
        static StackObject* GenerateActiveGuildBuilding_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.Int32 desGuildJMP
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @desGuildJMP = ptr_of_this_method->Value;
            var result_of_this_method = global::SceneTransitDataGenerator.GenerateActiveGuildBuilding(@desGuildJMP);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// A single object argument is taken from the managed list, and its slot is freed before
        /// the call so the result can reuse that slot.
        /// </summary>
        static StackObject* GenerateToPVPSceneData_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.Object data
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Object data = (System.Object)typeof(System.Object).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::SceneTransitDataGenerator.GenerateToPVPSceneData(data);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* GenerateSceneTransitDataWithOperation_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ScenTransitOperation operation
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The enum arrives through the object list. The IsEnum and IsValueType flags ask
            // CheckCLRTypes to produce a ScenTransitOperation before the cast.
            global::ScenTransitOperation @operation = (global::ScenTransitOperation)typeof(global::ScenTransitOperation).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(@operation);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
