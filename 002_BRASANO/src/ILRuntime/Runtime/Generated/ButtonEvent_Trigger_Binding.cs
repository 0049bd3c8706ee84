/*
 * Exposes two delegate fields of ButtonEvent_Trigger, onBeginDrag and onClick, to ILRuntime's
 * interpreter so script code can read and assign them directly. Register looks up each field by
 * reflection and gives the AppDomain two access paths per field. One path is a pair of boxed
 * getter and setter delegates that work with plain objects. The other is a pair of stack binders
 * that copy the field value onto the interpreter's evaluation stack or take it from there.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ButtonEvent_Trigger_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly with both visibilities and both scopes finds the field whether it is
            // public or not, static or instance, but not a field inherited from a base class.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::ButtonEvent_Trigger);

            field = type.GetField("onBeginDrag", flag);
            app.RegisterCLRFieldGetter(field, get_onBeginDrag_0);
            app.RegisterCLRFieldSetter(field, set_onBeginDrag_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_onBeginDrag_0, AssignFromStack_onBeginDrag_0);
            field = type.GetField("onClick", flag);
            app.RegisterCLRFieldGetter(field, get_onClick_1);
            app.RegisterCLRFieldSetter(field, set_onClick_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_onClick_1, AssignFromStack_onClick_1);
        }

        static object get_onBeginDrag_0(ref object o)
        {
            return ((global::ButtonEvent_Trigger)o).onBeginDrag;
        }
        /// <summary>
        /// Pushes the delegate as an object reference at __ret. The pointer PushObject returns is
        /// the next free slot, which becomes the interpreter's new stack top.
        /// </summary>
        static StackObject* CopyToStack_onBeginDrag_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::ButtonEvent_Trigger)o).onBeginDrag;
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// The cast throws InvalidCastException if v is neither null nor an
        /// Action&lt;PointerEventData&gt;.
        /// </summary>
        static void set_onBeginDrag_0(ref object o, object v)
        {
            ((global::ButtonEvent_Trigger)o).onBeginDrag = (System.Action<UnityEngine.EventSystems.PointerEventData>)v;
        }
        /// <summary>
        /// Reads the slot at ptr_of_this_method and passes it through CheckCLRTypes with the
        /// delegate flag, so a delegate held by the interpreter can be converted to
        /// System.Action&lt;PointerEventData&gt; before it is stored. The pointer is returned
        /// unchanged.
        /// </summary>
        static StackObject* AssignFromStack_onBeginDrag_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Action<UnityEngine.EventSystems.PointerEventData> @value = (System.Action<UnityEngine.EventSystems.PointerEventData>)typeof(System.Action<UnityEngine.EventSystems.PointerEventData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            ((global::ButtonEvent_Trigger)o).onBeginDrag = @value;
            return ptr_of_this_method;
        }
        static object get_onClick_1(ref object o)
        {
            return ((global::ButtonEvent_Trigger)o).onClick;
        }
        static StackObject* CopyToStack_onClick_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::ButtonEvent_Trigger)o).onClick;
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// The cast throws InvalidCastException if v is neither null nor a parameterless Action.
        /// </summary>
        static void set_onClick_1(ref object o, object v)
        {
            ((global::ButtonEvent_Trigger)o).onClick = (System.Action)v;
        }
        /// <summary>
        /// Same path as AssignFromStack_onBeginDrag_0, but the conversion targets a parameterless
        /// System.Action.
        /// </summary>
        static StackObject* AssignFromStack_onClick_1(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Action @value = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            ((global::ButtonEvent_Trigger)o).onClick = @value;
            return ptr_of_this_method;
        }
    } // class ButtonEvent_Trigger_Binding
} // namespace ILRuntime.Runtime.Generated
