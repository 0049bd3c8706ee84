/*
 * Lets interpreted scripts call the static members of UIFramework.UIResourceListSystem through
 * direct handlers instead of reflection. Register looks up each target method by name and exact
 * parameter types and pairs it with a handler. The two SetWndResourceList overloads are told apart
 * only by their type arrays. When a script reaches a registered call, its handler reads the
 * arguments from the interpreter stack, calls the real static method, and returns the pointer
 * where the caller's stack should now end. Register must run on the AppDomain before scripts make
 * these calls, for the handlers to take effect.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Has no fields; every handler depends only on the interpreter, stack pointer and managed
    /// stack passed to it.
    /// </summary>
    unsafe class UIFramework_UIResourceListSystem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to methods declared on UIResourceListSystem itself, not
            // inherited ones. Every target here is then called statically, so no instance slot
            // precedes the arguments.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::UIFramework.UIResourceListSystem);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("RemoveWndSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveWndSetting_0);
            // GetMethod matches both types and order, so this array must mirror the target
            // exactly: a string, seventeen bools, a List<uint> and a final bool, 20 entries in
            // all. A change to the target's signature must be copied here.
            args = new Type[]{typeof(System.String), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Collections.Generic.List<System.UInt32>), typeof(System.Boolean)};
            method = type.GetMethod("SetWndResourceList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetWndResourceList_1);
            // Second SetWndResourceList overload, with five parameters; this array differs from
            // the one above, so GetMethod resolves it to the other overload.
            args = new Type[]{typeof(System.String), typeof(global::System.Collections.Generic.List<global::Main_TableDefine.ResourceId>), typeof(System.Boolean), typeof(System.Collections.Generic.List<System.UInt32>), typeof(System.Boolean)};
            method = type.GetMethod("SetWndResourceList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetWndResourceList_2);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("CloseWndResourceList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CloseWndResourceList_3);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetWndOriSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetWndOriSetting_4);
            // An empty array, rather than null, selects the parameterless overload.
            args = new Type[]{};
            method = type.GetMethod("CloseResourceList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CloseResourceList_5);
            args = new Type[]{};
            method = type.GetMethod("Restore", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Restore_6);
            args = new Type[]{typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Collections.Generic.List<System.UInt32>), typeof(System.Boolean)};
            method = type.GetMethod("SetResourceList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetResourceList_7);
        }
        /// <summary>
        /// Handler for RemoveWndSetting: takes its single string argument from the top slot, calls
        /// the method and returns one slot below __esp.
        /// </summary>
        static StackObject* RemoveWndSetting_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret points at the deepest argument slot; returning it pops every argument, since a
            // void target pushes nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the referenced object held in __mStack, and CheckCLRTypes converts
            // it to the CLR form the real method expects before the cast.
            System.String @widgetParentName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the slot's hold on the managed object after its value is copied to a
            // local; it must follow ToObject, which still reads that slot.
            __intp.Free(ptr_of_this_method);

            global::UIFramework.UIResourceListSystem.RemoveWndSetting(@widgetParentName);
            return __ret;
        }

        /// <summary>
        /// Handler for the 20-parameter SetWndResourceList. The caller pushed the arguments first
        /// to last, so parameter k of 20 sits at __esp − (21 − k). For example, widgetParentName
        /// (parameter 1) is at __esp − 20, and hasOri (parameter 20) is on top at __esp − 1.
        /// </summary>
        static StackObject* SetWndResourceList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 20);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool arrives as an integer in the slot's Value; only 1 reads as true, and any
            // other value reads as false.
            System.Boolean @hasOri = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Object arguments are read through ToObject and then freed. The bool slots hold their
            // values inline and are never passed to Free.
            System.Collections.Generic.List<System.UInt32> @oriSetting = (System.Collections.Generic.List<System.UInt32>)typeof(System.Collections.Generic.List<System.UInt32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Boolean @hasClose = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.Boolean @hasDelayClose = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.Boolean @hasClickDial = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            System.Boolean @hasAnimate = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 7);
            System.Boolean @hasLockTouch = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 8);
            System.Boolean @hasLockAndUnLockTouch = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 9);
            System.Boolean @hasBlur = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 10);
            System.Boolean @hasMask = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 11);
            System.Boolean @invisibleOtherWnd = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 12);
            System.Boolean @hasRefreshToDefault = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 13);
            System.Boolean @hasResetToLastPosition = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 14);
            System.Boolean @hasRecordLastPosition = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 15);
            System.Boolean @hasAlphaChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 16);
            System.Boolean @hasBlurChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 17);
            System.Boolean @hasScaleChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 18);
            System.Boolean @hasXChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 19);
            System.Boolean @hasYChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 20);
            // The string is the deepest argument, read last; its slot is also the one __ret points
            // at.
            System.String @widgetParentName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Locals were read from the top of the stack down, so they are passed in reverse
            // reading order, which restores the declared parameter order.
            global::UIFramework.UIResourceListSystem.SetWndResourceList(@widgetParentName, @hasYChange, @hasXChange, @hasScaleChange, @hasBlurChange, @hasAlphaChange, @hasRecordLastPosition, @hasResetToLastPosition, @hasRefreshToDefault, @invisibleOtherWnd, @hasMask, @hasBlur, @hasLockAndUnLockTouch, @hasLockTouch, @hasAnimate, @hasClickDial, @hasDelayClose, @hasClose, @oriSetting, @hasOri);
            // Nothing is pushed for a void call; __esp − 20 drops all twenty argument slots.
            return __ret;
        }

        /// <summary>
        /// Handler for the five-parameter overload, using the same layout rule: widgetParentName is
        /// deepest at __esp − 5 and hasOri is on top at __esp − 1.
        /// </summary>
        static StackObject* SetWndResourceList_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @hasOri = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<System.UInt32> @oriSetting = (System.Collections.Generic.List<System.UInt32>)typeof(System.Collections.Generic.List<System.UInt32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The single bool between the two lists is read inline, like the flags in the larger
            // overload.
            System.Boolean @isUseDefaultResource = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // The List<ResourceId> takes the same ToObject, CheckCLRTypes and Free path as the
            // other object arguments.
            System.Collections.Generic.List<global::Main_TableDefine.ResourceId> @resIds = (global::System.Collections.Generic.List<global::Main_TableDefine.ResourceId>)typeof(global::System.Collections.Generic.List<global::Main_TableDefine.ResourceId>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.String @widgetParentName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The argument order matches the type array registered for this overload in Register.
            global::UIFramework.UIResourceListSystem.SetWndResourceList(@widgetParentName, @resIds, @isUseDefaultResource, @oriSetting, @hasOri);
            return __ret;
        }

        /// <summary>
        /// Handler for CloseWndResourceList, with the same one-string layout and pop as
        /// RemoveWndSetting_0.
        /// </summary>
        static StackObject* CloseWndResourceList_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @widgetParentName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            global::UIFramework.UIResourceListSystem.CloseWndResourceList(@widgetParentName);
            return __ret;
        }

        /// <summary>
        /// Handler for GetWndOriSetting, the only target here whose result goes back onto the
        /// stack.
        /// </summary>
        static StackObject* GetWndOriSetting_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @widgetParentName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::UIFramework.UIResourceListSystem.GetWndOriSetting(@widgetParentName);
            // PushObject writes the result into the slot that held the string argument and returns
            // the slot after it. One argument is popped and one result pushed, so the stack depth
            // ends where it started.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for the parameterless CloseResourceList; Minus(__esp, 0) returns the stack
        /// unchanged because the call pushed no arguments.
        /// </summary>
        static StackObject* CloseResourceList_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::UIFramework.UIResourceListSystem.CloseResourceList();
            return __ret;
        }

        /// <summary>
        /// Handler for the parameterless Restore, with the same unchanged-stack return as
        /// CloseResourceList_5.
        /// </summary>
        static StackObject* Restore_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::UIFramework.UIResourceListSystem.Restore();
            return __ret;
        }

        /// <summary>
        /// Handler for SetResourceList, whose nineteen parameters match the 20-parameter
        /// SetWndResourceList without the leading string. Parameter k sits at __esp − (20 − k), so
        /// hasYChange (parameter 1) is deepest at __esp − 19 and hasOri is on top.
        /// </summary>
        static StackObject* SetResourceList_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 19);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @hasOri = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // oriSetting is the only object argument in this call, so its slot is the only one
            // freed.
            System.Collections.Generic.List<System.UInt32> @oriSetting = (System.Collections.Generic.List<System.UInt32>)typeof(System.Collections.Generic.List<System.UInt32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Boolean @hasClose = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.Boolean @hasDelayClose = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.Boolean @hasClickDial = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            System.Boolean @hasAnimate = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 7);
            System.Boolean @hasLockTouch = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 8);
            System.Boolean @hasLockAndUnLockTouch = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 9);
            System.Boolean @hasBlur = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 10);
            System.Boolean @hasMask = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 11);
            System.Boolean @invisibleOtherWnd = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 12);
            System.Boolean @hasRefreshToDefault = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 13);
            System.Boolean @hasResetToLastPosition = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 14);
            System.Boolean @hasRecordLastPosition = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 15);
            System.Boolean @hasAlphaChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 16);
            System.Boolean @hasBlurChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 17);
            System.Boolean @hasScaleChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 18);
            System.Boolean @hasXChange = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 19);
            System.Boolean @hasYChange = ptr_of_this_method->Value == 1;

            // The locals are again passed in reverse reading order to match the declared parameter
            // order.
            global::UIFramework.UIResourceListSystem.SetResourceList(@hasYChange, @hasXChange, @hasScaleChange, @hasBlurChange, @hasAlphaChange, @hasRecordLastPosition, @hasResetToLastPosition, @hasRefreshToDefault, @invisibleOtherWnd, @hasMask, @hasBlur, @hasLockAndUnLockTouch, @hasLockTouch, @hasAnimate, @hasClickDial, @hasDelayClose, @hasClose, @oriSetting, @hasOri);
            // __esp − 19 pops all nineteen argument slots; the void target pushes nothing.
            return __ret;
        }



    }
}
