/*
 * Lets interpreted ILRuntime code call the generic lookup methods GetRootObj, GetObjs, GetILObj
 * and GetILObjs of UIWndRefObjDataBase through direct delegates, for a fixed set of type
 * arguments. Register collects the class's public generic method definitions by name. For each
 * listed type argument, RegisterGeneric picks the overload whose type argument, return type and
 * parameter types match, closes it, and registers it as a CLR method redirection in the AppDomain.
 * When interpreted code calls one of those closed methods, its delegate reads the instance and
 * string arguments off the interpreter stack through InvokeByName or InvokeByTwoNames. It then
 * frees those slots, makes the real call and writes the result into the slot the instance
 * occupied.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UIFramework;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static members, so no state is kept between calls except the two read-only
    /// parameter-type arrays that every registration shares.
    /// </summary>
    internal class UIFramework_UIWndRefObjDataBase_Binding
    {
        /// <summary>
        /// Parameter list used to match GetRootObj and GetObjs, so an overload of those names with
        /// any other parameter list is never chosen.
        /// </summary>
        private static readonly Type[] NameArgs = { typeof(string) };
        /// <summary>
        /// Parameter list for GetILObj and GetILObjs, which take two strings in sequence.
        /// </summary>
        private static readonly Type[] TwoNameArgs = { typeof(string), typeof(string) };

        /// <summary>
        /// Builds the name-to-overloads map once and passes it to every registration, so reflection
        /// over the type runs a single time instead of once per type argument. A type argument
        /// whose overload cannot be found is skipped without an error. The interpreted call then
        /// gets no redirection from this class.
        /// </summary>
        public static unsafe void Register(AppDomain app)
        {
            Type type = typeof(UIWndRefObjDataBase);
            var genericMethods = new Dictionary<string, List<MethodInfo>>();
            // GetMethods with no flags returns public instance and static methods, inherited ones
            // included, so non-public generic methods are never redirected.
            foreach (MethodInfo method in type.GetMethods())
            {
                // Only open generic definitions are kept, because MakeGenericMethod later needs a
                // definition to close; non-generic methods with the same names never enter the
                // lists.
                if (!method.IsGenericMethodDefinition)
                    continue;
                List<MethodInfo> overloads;
                // Overloads that share a name collect in one list; two generic GetObjs definitions
                // would both land under the key GetObjs and be told apart later by their
                // signatures.
                if (!genericMethods.TryGetValue(method.Name, out overloads))
                {
                    // The new list is stored in the map before the first Add, so later overloads
                    // with the same name find it and append to it.
                    overloads = new List<MethodInfo>();
                    genericMethods[method.Name] = overloads;
                }
                overloads.Add(method);
            }

            // Matches GetILObj with T = ILUIWidget, returning T and taking two strings. The next
            // line uses the same method name with another type argument, which is a separate
            // closed method with its own delegate.
            RegisterGeneric(app, genericMethods, "GetILObj", typeof(ILUIWidget), typeof(ILUIWidget), TwoNameArgs, GetILObj_0);
            RegisterGeneric(app, genericMethods, "GetILObj", typeof(ILUIScrollerController), typeof(ILUIScrollerController), TwoNameArgs, GetILObj_1);
            // For GetILObjs the return type is given explicitly as ILUIWidget[], so only an
            // overload that returns an array of the type argument matches.
            RegisterGeneric(app, genericMethods, "GetILObjs", typeof(ILUIWidget), typeof(ILUIWidget[]), TwoNameArgs, GetILObjs_2);
            // From here on, each line goes through RegisterRootObj or RegisterObjs, which fill in
            // the method name, the return type and the single-string parameter list for one
            // element type.
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Text), GetRootObj_3);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.GameObject), GetRootObj_4);
            RegisterRootObj(app, genericMethods, typeof(global::UIButtonCustom), GetRootObj_5);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Extensions.Gradient), GetRootObj_6);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Outline), GetRootObj_7);
            RegisterRootObj(app, genericMethods, typeof(global::ImageAdvanced), GetRootObj_8);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.GameObject), GetObjs_9);
            RegisterRootObj(app, genericMethods, typeof(global::UJToggle), GetRootObj_10);
            // An element type can appear under both GetRootObj and GetObjs, as UnityEngine.UI.Text
            // does here and above. Each closed method gets its own redirection, so removing one
            // leaves the other in place.
            RegisterObjs(app, genericMethods, typeof(UnityEngine.UI.Text), GetObjs_11);
            RegisterObjs(app, genericMethods, typeof(global::ShrinkText), GetObjs_12);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Slider), GetRootObj_13);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Dropdown), GetRootObj_14);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Image), GetRootObj_15);
            RegisterRootObj(app, genericMethods, typeof(global::ShrinkText), GetRootObj_16);
            RegisterObjs(app, genericMethods, typeof(global::UIButtonCustom), GetObjs_17);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.InputField), GetRootObj_18);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.ScrollRect), GetRootObj_19);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.RectTransform), GetRootObj_20);
            RegisterRootObj(app, genericMethods, typeof(global::ScaleRect), GetRootObj_21);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.ToggleGroup), GetRootObj_22);
            RegisterObjs(app, genericMethods, typeof(global::UJToggle), GetObjs_23);
            RegisterRootObj(app, genericMethods, typeof(global::BRASANOTimeText), GetRootObj_24);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.UI.Image), GetObjs_25);
            RegisterRootObj(app, genericMethods, typeof(TechLineGroup), GetRootObj_26);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.UI.Toggle), GetObjs_27);
            RegisterRootObj(app, genericMethods, typeof(EnhancedUI.EnhancedScroller.EnhancedScroller), GetRootObj_28);
            RegisterRootObj(app, genericMethods, typeof(global::GachaGetNewHeroInfo), GetRootObj_29);
            RegisterRootObj(app, genericMethods, typeof(global::GachaSpinePivots), GetRootObj_30);
            RegisterRootObj(app, genericMethods, typeof(global::GachaSpineColorParameter), GetRootObj_31);
            RegisterRootObj(app, genericMethods, typeof(global::UIViewCustom), GetRootObj_32);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.Canvas), GetObjs_33);
            RegisterObjs(app, genericMethods, typeof(global::ImageAdvanced), GetObjs_34);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.CanvasGroup), GetRootObj_35);
            RegisterObjs(app, genericMethods, typeof(global::UIColliderGraphic), GetObjs_36);
            RegisterRootObj(app, genericMethods, typeof(global::ButtonClick_Trigger), GetRootObj_37);
            RegisterRootObj(app, genericMethods, typeof(global::UIParticleToTargetAnimation), GetRootObj_38);
            RegisterRootObj(app, genericMethods, typeof(global::UIObjectToTarget), GetRootObj_39);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.ContentSizeFitter), GetRootObj_40);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.LayoutElement), GetRootObj_41);
            RegisterObjs(app, genericMethods, typeof(ILUIWidget), GetObjs_42);
            RegisterObjs(app, genericMethods, typeof(global::AbilityDisplyText), GetObjs_43);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Button), GetRootObj_44);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Extensions.UILineRenderer), GetRootObj_45);
            // GetRootObj results of type ILUIWidget are unwrapped by GetRootObj_46 before they
            // reach the script.
            RegisterRootObj(app, genericMethods, typeof(ILUIWidget), GetRootObj_46);
            RegisterRootObj(app, genericMethods, typeof(ILUIScrollerController), GetRootObj_47);
            RegisterRootObj(app, genericMethods, typeof(global::ButtonEvent_Trigger), GetRootObj_48);
            RegisterRootObj(app, genericMethods, typeof(global::UIToTargetIconArrow), GetRootObj_49);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.RectTransform), GetObjs_50);
            RegisterRootObj(app, genericMethods, typeof(global::ClickableText), GetRootObj_51);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.Toggle), GetRootObj_52);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.UI.RawImage), GetRootObj_53);
            RegisterObjs(app, genericMethods, typeof(global::UIParticleToTargetAnimation), GetObjs_54);
            RegisterRootObj(app, genericMethods, typeof(global::UJTurnTable), GetRootObj_55);
            RegisterRootObj(app, genericMethods, typeof(global::FxLuckyTurntable), GetRootObj_56);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.UI.Slider), GetObjs_57);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.Playables.PlayableDirector), GetObjs_58);
            RegisterRootObj(app, genericMethods, typeof(global::BRASANO.Game.HUD.Widget_MapObject_BasicInfo), GetRootObj_59);
            RegisterRootObj(app, genericMethods, typeof(global::DragEeventScrollerRect), GetRootObj_60);
            RegisterRootObj(app, genericMethods, typeof(global::UIParticleSystemEmitter), GetRootObj_61);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.Transform), GetRootObj_62);
            RegisterRootObj(app, genericMethods, typeof(UnityEngine.Camera), GetRootObj_63);
            RegisterRootObj(app, genericMethods, typeof(ZenFulcrum.EmbeddedBrowser.Browser), GetRootObj_64);
            RegisterRootObj(app, genericMethods, typeof(global::LanguageText), GetRootObj_65);
            RegisterObjs(app, genericMethods, typeof(global::UIViewCustom), GetObjs_66);
            RegisterObjs(app, genericMethods, typeof(UnityEngine.CanvasGroup), GetObjs_67);
        }

        /// <summary>
        /// Registers GetRootObj&lt;T&gt;(string) with return type T; for example, elementType
        /// UnityEngine.UI.Text matches an overload that returns Text and takes one string.
        /// </summary>
        private static void RegisterRootObj(AppDomain app, Dictionary<string, List<MethodInfo>> genericMethods, Type elementType, CLRRedirectionDelegate redirection)
        {
            RegisterGeneric(app, genericMethods, "GetRootObj", elementType, elementType, NameArgs, redirection);
        }

        /// <summary>
        /// Registers GetObjs&lt;T&gt;(string) with return type T[]. MakeArrayType turns elementType
        /// GameObject into GameObject[], so a GetObjs overload that returns a single T does not
        /// match.
        /// </summary>
        private static void RegisterObjs(AppDomain app, Dictionary<string, List<MethodInfo>> genericMethods, Type elementType, CLRRedirectionDelegate redirection)
        {
            RegisterGeneric(app, genericMethods, "GetObjs", elementType, elementType.MakeArrayType(), NameArgs, redirection);
        }

        /// <summary>
        /// Looks up the overloads by name, returns quietly when the name has no generic definition,
        /// and otherwise registers the first candidate that matches the type argument, the return
        /// type and the parameter types.
        /// </summary>
        private static void RegisterGeneric(AppDomain app, Dictionary<string, List<MethodInfo>> genericMethods, string methodName, Type genericArgument, Type returnType, Type[] parameterTypes, CLRRedirectionDelegate redirection)
        {
            List<MethodInfo> candidates;
            // A missing name ends the work for this one entry only; the remaining calls in
            // Register still run.
            if (!genericMethods.TryGetValue(methodName, out candidates))
                return;

            // A single-element array, since every registration here supplies one type argument;
            // the same array is used both to match and to close the method.
            Type[] genericArguments = { genericArgument };
            foreach (MethodInfo candidate in candidates)
            {
                if (Extensions.MatchGenericParameters(candidate, genericArguments, returnType, parameterTypes))
                {
                    // The redirection is keyed by the closed method, such as GetRootObj<Image>,
                    // not by the open definition, so each type argument needs its own
                    // registration.
                    app.RegisterCLRMethodRedirection(candidate.MakeGenericMethod(genericArguments), redirection);
                    // Stopping at the first match keeps one redirection per closed method even if
                    // further candidates in the list would also match.
                    break;
                }
            }
        }

        /// <summary>
        /// Reads one argument slot into a CLR object, converts it with CheckCLRTypes to the
        /// expected parameter type using default flags, and only then frees the slot. Freeing first
        /// would release the value before it is read.
        /// </summary>
        private static unsafe object PopArgument(ILIntepreter intp, StackObject* slot, IList<object> mStack, Type type)
        {
            object value = ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(type, StackObject.ToObject(slot, intp.AppDomain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(slot);
            return value;
        }

        /// <summary>
        /// An interpreted object wrapped in a cross-binding adaptor is replaced by its ILInstance,
        /// so the script gets back its own instance rather than the wrapper. Any other value, null
        /// included, passes through unchanged because the as-cast yields null for it.
        /// </summary>
        private static object UnwrapAdaptor(object value)
        {
            var adaptor = value as CrossBindingAdaptorType;
            return adaptor != null ? adaptor.ILInstance : value;
        }

        /// <summary>
        /// Handles an instance call with one string argument. The interpreter pushes the instance
        /// first and the string last, so esp-1 holds the name and esp-2 the instance. The result
        /// overwrites the instance's slot, and PushObject returns the pointer just past it, which
        /// becomes the new stack top.
        /// </summary>
        private static unsafe StackObject* InvokeByName(ILIntepreter intp, StackObject* esp, IList<object> mStack, Func<UIWndRefObjDataBase, string, object> call)
        {
            StackObject* returnSlot = ILIntepreter.Minus(esp, 2);
            // Arguments are taken from the top down, last pushed first, to follow the stack
            // layout.
            string name = (string)PopArgument(intp, ILIntepreter.Minus(esp, 1), mStack, typeof(string));
            // If this slot holds null, the call made inside the delegate throws a
            // NullReferenceException.
            var owner = (UIWndRefObjDataBase)PopArgument(intp, ILIntepreter.Minus(esp, 2), mStack, typeof(UIWndRefObjDataBase));
            // Passes false for boxing; the value pushed is whatever object the delegate returned,
            // whether a component, an array or null.
            return ILIntepreter.PushObject(returnSlot, mStack, call(owner, name), false);
        }

        /// <summary>
        /// Follows the same pattern for two string arguments. With the instance, first string and
        /// second string pushed in that order, esp-3 holds the instance and becomes the return
        /// slot, esp-2 holds the first string and esp-1 the second. For a script call
        /// owner.GetILObj&lt;ILUIWidget&gt;("a", "b"), firstArg is "a" and secondArg is "b".
        /// </summary>
        private static unsafe StackObject* InvokeByTwoNames(ILIntepreter intp, StackObject* esp, IList<object> mStack, Func<UIWndRefObjDataBase, string, string, object> call)
        {
            StackObject* returnSlot = ILIntepreter.Minus(esp, 3);
            // The second string is read before the first because it sits on top of the stack; the
            // variable names follow the declared parameter order, not the order of reading.
            string secondArg = (string)PopArgument(intp, ILIntepreter.Minus(esp, 1), mStack, typeof(string));
            string firstArg = (string)PopArgument(intp, ILIntepreter.Minus(esp, 2), mStack, typeof(string));
            var owner = (UIWndRefObjDataBase)PopArgument(intp, ILIntepreter.Minus(esp, 3), mStack, typeof(UIWndRefObjDataBase));
            // After the reversed reads, both strings are passed back in declared order.
            return ILIntepreter.PushObject(returnSlot, mStack, call(owner, firstArg, secondArg), false);
        }

        /// <summary>
        /// Redirection for GetILObj&lt;ILUIWidget&gt;. The returned widget goes through
        /// UnwrapAdaptor, so an adaptor-wrapped interpreted widget comes back to the script as its
        /// interpreted instance.
        /// </summary>
        private static unsafe StackObject* GetILObj_0(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByTwoNames(intp, esp, mStack, (owner, firstArg, secondArg) => UnwrapAdaptor(owner.GetILObj<ILUIWidget>(firstArg, secondArg)));
        }

        /// <summary>
        /// Redirection for GetILObj&lt;ILUIScrollerController&gt;; the result is pushed as
        /// returned, with no adaptor unwrapping.
        /// </summary>
        private static unsafe StackObject* GetILObj_1(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByTwoNames(intp, esp, mStack, (owner, firstArg, secondArg) => owner.GetILObj<ILUIScrollerController>(firstArg, secondArg));
        }

        /// <summary>
        /// Redirection for GetILObjs&lt;ILUIWidget&gt;; the array is pushed as one object and its
        /// elements are not passed through UnwrapAdaptor.
        /// </summary>
        private static unsafe StackObject* GetILObjs_2(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByTwoNames(intp, esp, mStack, (owner, firstArg, secondArg) => owner.GetILObjs<ILUIWidget>(firstArg, secondArg));
        }

        /// <summary>
        /// Each GetRootObj delegate from here down has one shape: one string name in, and the
        /// result of the type argument pushed into the instance's slot. Only the type argument
        /// changes from one to the next.
        /// </summary>
        private static unsafe StackObject* GetRootObj_3(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Text>(name));
        }

        private static unsafe StackObject* GetRootObj_4(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.GameObject>(name));
        }

        private static unsafe StackObject* GetRootObj_5(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIButtonCustom>(name));
        }

        private static unsafe StackObject* GetRootObj_6(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Extensions.Gradient>(name));
        }

        private static unsafe StackObject* GetRootObj_7(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Outline>(name));
        }

        private static unsafe StackObject* GetRootObj_8(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ImageAdvanced>(name));
        }

        /// <summary>
        /// GetObjs delegates push the returned array itself; GetObjs&lt;GameObject&gt;(name) hands
        /// the script a GameObject[], or null if the method returns null.
        /// </summary>
        private static unsafe StackObject* GetObjs_9(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.GameObject>(name));
        }

        private static unsafe StackObject* GetRootObj_10(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UJToggle>(name));
        }

        private static unsafe StackObject* GetObjs_11(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.UI.Text>(name));
        }

        private static unsafe StackObject* GetObjs_12(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::ShrinkText>(name));
        }

        private static unsafe StackObject* GetRootObj_13(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Slider>(name));
        }

        private static unsafe StackObject* GetRootObj_14(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Dropdown>(name));
        }

        private static unsafe StackObject* GetRootObj_15(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Image>(name));
        }

        private static unsafe StackObject* GetRootObj_16(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ShrinkText>(name));
        }

        private static unsafe StackObject* GetObjs_17(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::UIButtonCustom>(name));
        }

        private static unsafe StackObject* GetRootObj_18(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.InputField>(name));
        }

        private static unsafe StackObject* GetRootObj_19(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.ScrollRect>(name));
        }

        private static unsafe StackObject* GetRootObj_20(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.RectTransform>(name));
        }

        private static unsafe StackObject* GetRootObj_21(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ScaleRect>(name));
        }

        private static unsafe StackObject* GetRootObj_22(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.ToggleGroup>(name));
        }

        private static unsafe StackObject* GetObjs_23(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::UJToggle>(name));
        }

        private static unsafe StackObject* GetRootObj_24(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::BRASANOTimeText>(name));
        }

        private static unsafe StackObject* GetObjs_25(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.UI.Image>(name));
        }

        private static unsafe StackObject* GetRootObj_26(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<TechLineGroup>(name));
        }

        private static unsafe StackObject* GetObjs_27(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.UI.Toggle>(name));
        }

        private static unsafe StackObject* GetRootObj_28(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<EnhancedUI.EnhancedScroller.EnhancedScroller>(name));
        }

        private static unsafe StackObject* GetRootObj_29(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::GachaGetNewHeroInfo>(name));
        }

        private static unsafe StackObject* GetRootObj_30(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::GachaSpinePivots>(name));
        }

        private static unsafe StackObject* GetRootObj_31(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::GachaSpineColorParameter>(name));
        }

        private static unsafe StackObject* GetRootObj_32(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIViewCustom>(name));
        }

        private static unsafe StackObject* GetObjs_33(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.Canvas>(name));
        }

        private static unsafe StackObject* GetObjs_34(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::ImageAdvanced>(name));
        }

        private static unsafe StackObject* GetRootObj_35(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.CanvasGroup>(name));
        }

        private static unsafe StackObject* GetObjs_36(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::UIColliderGraphic>(name));
        }

        private static unsafe StackObject* GetRootObj_37(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ButtonClick_Trigger>(name));
        }

        private static unsafe StackObject* GetRootObj_38(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIParticleToTargetAnimation>(name));
        }

        private static unsafe StackObject* GetRootObj_39(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIObjectToTarget>(name));
        }

        private static unsafe StackObject* GetRootObj_40(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.ContentSizeFitter>(name));
        }

        private static unsafe StackObject* GetRootObj_41(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.LayoutElement>(name));
        }

        /// <summary>
        /// GetObjs&lt;ILUIWidget&gt; pushes the array without unwrapping its elements, unlike
        /// GetRootObj_46, which handles single widgets.
        /// </summary>
        private static unsafe StackObject* GetObjs_42(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<ILUIWidget>(name));
        }

        private static unsafe StackObject* GetObjs_43(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::AbilityDisplyText>(name));
        }

        private static unsafe StackObject* GetRootObj_44(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Button>(name));
        }

        private static unsafe StackObject* GetRootObj_45(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Extensions.UILineRenderer>(name));
        }

        /// <summary>
        /// A single ILUIWidget result is unwrapped through UnwrapAdaptor; a widget that is not an
        /// adaptor, or null, is pushed unchanged.
        /// </summary>
        private static unsafe StackObject* GetRootObj_46(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => UnwrapAdaptor(owner.GetRootObj<ILUIWidget>(name)));
        }

        /// <summary>
        /// The ILUIScrollerController result is pushed as returned, the same as in GetILObj_1.
        /// </summary>
        private static unsafe StackObject* GetRootObj_47(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<ILUIScrollerController>(name));
        }

        private static unsafe StackObject* GetRootObj_48(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ButtonEvent_Trigger>(name));
        }

        private static unsafe StackObject* GetRootObj_49(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIToTargetIconArrow>(name));
        }

        private static unsafe StackObject* GetObjs_50(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.RectTransform>(name));
        }

        private static unsafe StackObject* GetRootObj_51(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::ClickableText>(name));
        }

        private static unsafe StackObject* GetRootObj_52(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.Toggle>(name));
        }

        private static unsafe StackObject* GetRootObj_53(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.UI.RawImage>(name));
        }

        private static unsafe StackObject* GetObjs_54(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::UIParticleToTargetAnimation>(name));
        }

        private static unsafe StackObject* GetRootObj_55(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UJTurnTable>(name));
        }

        private static unsafe StackObject* GetRootObj_56(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::FxLuckyTurntable>(name));
        }

        private static unsafe StackObject* GetObjs_57(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.UI.Slider>(name));
        }

        /// <summary>
        /// A delegate is tied to its Register line only by name, so the type argument here has to
        /// be the same one given to RegisterObjs for GetObjs_58. Otherwise the redirected call
        /// would run a different instantiation from the one the script asked for.
        /// </summary>
        private static unsafe StackObject* GetObjs_58(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.Playables.PlayableDirector>(name));
        }

        private static unsafe StackObject* GetRootObj_59(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::BRASANO.Game.HUD.Widget_MapObject_BasicInfo>(name));
        }

        private static unsafe StackObject* GetRootObj_60(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::DragEeventScrollerRect>(name));
        }

        private static unsafe StackObject* GetRootObj_61(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::UIParticleSystemEmitter>(name));
        }

        /// <summary>
        /// Transform and RectTransform (GetRootObj_20) are separate closed methods, so each needs
        /// its own registration and delegate even though RectTransform derives from Transform.
        /// </summary>
        private static unsafe StackObject* GetRootObj_62(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.Transform>(name));
        }

        private static unsafe StackObject* GetRootObj_63(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<UnityEngine.Camera>(name));
        }

        private static unsafe StackObject* GetRootObj_64(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<ZenFulcrum.EmbeddedBrowser.Browser>(name));
        }

        private static unsafe StackObject* GetRootObj_65(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetRootObj<global::LanguageText>(name));
        }

        private static unsafe StackObject* GetObjs_66(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<global::UIViewCustom>(name));
        }

        /// <summary>
        /// Adding another type argument takes a new line in Register plus a delegate like this one
        /// under a name not yet used, with matching type arguments in both places.
        /// </summary>
        private static unsafe StackObject* GetObjs_67(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            return InvokeByName(intp, esp, mStack, (owner, name) => owner.GetObjs<UnityEngine.CanvasGroup>(name));
        }
    }
}
