/*
 * Lets interpreted script code call UJToggle's members directly instead of through reflection.
 * Register looks up six methods and two list fields on UJToggle and gives the AppDomain a static
 * handler for each, plus a factory for UJToggle arrays. It must run on that AppDomain before
 * script code touches those members. Each method handler reads the target instance and any
 * argument off the interpreter's evaluation stack, calls the real member, and returns the stack
 * position where the caller resumes, holding the return value when there is one. Each field gets
 * four handlers: a boxed get and set, and a stack copy and assign.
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
    unsafe class UJToggle_Binding
    {
        /// <summary>
        /// The reflection lookups happen once, here; after that, calls from script go straight to
        /// the handlers below. Each GetMethod call names an exact parameter list, so only the
        /// overload with that signature is bound.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on the type itself, so inherited
            // members are not matched. The other flags admit public, private, instance and static
            // members.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UJToggle);

            // Each args array lists the parameter types in declaration order and must match the
            // CLR signature exactly for the lookup to find the method.
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetToggleAppearance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetToggleAppearance_0);

            args = new Type[]{};
            // ToggleText is a property, so its getter is looked up by the accessor name
            // get_ToggleText with no parameters.
            method = type.GetMethod("get_ToggleText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ToggleText_1);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("ResetIsOn", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetIsOn_2);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("Select", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Select_3);

            args = new Type[]{};
            method = type.GetMethod("SetNormal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNormal_4);

            args = new Type[]{};
            method = type.GetMethod("SetSelected", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetSelected_5);

            field = type.GetField("TextSettings", flag);
            app.RegisterCLRFieldGetter(field, get_TextSettings_0);
            app.RegisterCLRFieldSetter(field, set_TextSettings_0);
            // The getter and setter work on boxed objects, while the binding pair reads and writes
            // interpreter stack slots directly. Registering all four lets either access path reach
            // the field without reflection.
            app.RegisterCLRFieldBinding(field, CopyToStack_TextSettings_0, AssignFromStack_TextSettings_0);

            field = type.GetField("ImageSettings", flag);
            app.RegisterCLRFieldGetter(field, get_ImageSettings_1);
            app.RegisterCLRFieldSetter(field, set_ImageSettings_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_ImageSettings_1, AssignFromStack_ImageSettings_1);

            // Lets the interpreter allocate a UJToggle array of length s directly; for example,
            // new UJToggle[3] in script becomes this lambda with s = 3.
            app.RegisterCLRCreateArrayInstance(type, s => new global::UJToggle[s]);
        }


        /// <summary>
        /// On entry, the instance sits at __esp - 2 and the bool argument at __esp - 1, because the
        /// caller pushes them in call order.
        /// </summary>
        static StackObject* SetToggleAppearance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is the lowest slot the call consumes. The method returns nothing, so returning
            // __ret pops both the instance and the argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool travels as an integer in the slot's Value, so only 1 reads as true.
            System.Boolean @flag = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // ToObject resolves the slot to the object kept in the managed list __mStack, and
            // CheckCLRTypes adapts it to the CLR type before the cast.
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            // Only the object slot is freed; the bool slot is left alone because its value sits
            // inline.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetToggleAppearance(@flag);
            return __ret;
        }

        /// <summary>
        /// This handler serves a property getter, so the stack holds a single slot: the instance at
        /// __esp - 1.
        /// </summary>
        static StackObject* get_ToggleText_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Because the instance is the only slot, __ret is that same slot, and the result
            // overwrites the instance after it has been read and freed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ToggleText;

            // PushObject stores the value at __ret and returns the slot just above it, which
            // leaves one value on the stack for the caller.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same layout as SetToggleAppearance_0: the instance at __esp - 2 and the bool at
        /// __esp - 1, with both consumed by the call.
        /// </summary>
        static StackObject* ResetIsOn_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @flag = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ResetIsOn(@flag);
            return __ret;
        }

        /// <summary>
        /// Uses the same two-slot layout as SetToggleAppearance_0 and forwards the bool to Select.
        /// </summary>
        static StackObject* Select_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @flag = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Select(@flag);
            return __ret;
        }

        /// <summary>
        /// There are no arguments, so the instance is the only slot, and returning __ret pops it.
        /// </summary>
        static StackObject* SetNormal_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetNormal();
            return __ret;
        }

        /// <summary>
        /// Uses the same one-slot layout as SetNormal_4 but calls SetSelected.
        /// </summary>
        static StackObject* SetSelected_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UJToggle instance_of_this_method = (global::UJToggle)typeof(global::UJToggle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetSelected();
            return __ret;
        }

        /// <summary>
        /// Boxed getter used when the field is read through an object reference. It returns the
        /// list reference itself, so callers share the same list as the instance.
        /// </summary>
        static object get_TextSettings_0(ref object o)
        {
            return ((global::UJToggle)o).TextSettings;
        }

        /// <summary>
        /// Stack form of the getter: it writes the list into the slot at __ret and returns the next
        /// slot up.
        /// </summary>
        static StackObject* CopyToStack_TextSettings_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJToggle)o).TextSettings;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Boxed setter. A null v stores null, and any value that is not a List of TextSetting
        /// throws InvalidCastException at the cast.
        /// </summary>
        static void set_TextSettings_0(ref object o, object v)
        {
            ((global::UJToggle)o).TextSettings = (System.Collections.Generic.List<global::UJToggle.TextSetting>)v;
        }

        /// <summary>
        /// Stack form of the setter: it reads the object from the given slot, adapts it to the list
        /// type, and stores it on the instance.
        /// </summary>
        static StackObject* AssignFromStack_TextSettings_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Collections.Generic.List<global::UJToggle.TextSetting> @TextSettings = (System.Collections.Generic.List<global::UJToggle.TextSetting>)typeof(System.Collections.Generic.List<global::UJToggle.TextSetting>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::UJToggle)o).TextSettings = @TextSettings;
            // Returns the same slot pointer it was given.
            return ptr_of_this_method;
        }

        /// <summary>
        /// The ImageSettings accessors follow the same four-part pattern as TextSettings, with a
        /// List of ImageSetting as the field type.
        /// </summary>
        static object get_ImageSettings_1(ref object o)
        {
            return ((global::UJToggle)o).ImageSettings;
        }

        static StackObject* CopyToStack_ImageSettings_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJToggle)o).ImageSettings;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A null v stores null, and any value that is not a List of ImageSetting throws
        /// InvalidCastException.
        /// </summary>
        static void set_ImageSettings_1(ref object o, object v)
        {
            ((global::UJToggle)o).ImageSettings = (System.Collections.Generic.List<global::UJToggle.ImageSetting>)v;
        }

        /// <summary>
        /// Adapts the slot's object to a List of ImageSetting and stores it, returning the slot
        /// unchanged.
        /// </summary>
        static StackObject* AssignFromStack_ImageSettings_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Collections.Generic.List<global::UJToggle.ImageSetting> @ImageSettings = (System.Collections.Generic.List<global::UJToggle.ImageSetting>)typeof(System.Collections.Generic.List<global::UJToggle.ImageSetting>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::UJToggle)o).ImageSettings = @ImageSettings;
            return ptr_of_this_method;
        }



    }
}
