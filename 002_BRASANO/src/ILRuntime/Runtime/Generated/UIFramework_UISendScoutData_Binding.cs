/*
 * Exposes the public fields and one constructor of UIFramework.UISendScoutData to interpreted
 * scripts. Register finds each field by name and attaches, for each, a getter and setter working
 * on boxed objects, plus stack-level handlers that move the value between the field and an
 * interpreter stack slot. It also redirects the constructor that takes a ulong and a Vector3. The
 * boxed setters cast or unbox the incoming value, so it must already have the field's exact type.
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
    unsafe partial class UIFramework_UISendScoutData_Binding
    {
        /// <summary>
        /// GetField is called without IgnoreCase, so each name must match the declared field
        /// exactly, including case.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UIFramework.UISendScoutData);

            field = type.GetField("TargetUnit", flag);
            app.RegisterCLRFieldGetter(field, get_TargetUnit_0);
            app.RegisterCLRFieldSetter(field, set_TargetUnit_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetUnit_0, AssignFromStack_TargetUnit_0);

            field = type.GetField("TargetX", flag);
            app.RegisterCLRFieldGetter(field, get_TargetX_1);
            app.RegisterCLRFieldSetter(field, set_TargetX_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetX_1, AssignFromStack_TargetX_1);

            field = type.GetField("TargetZ", flag);
            app.RegisterCLRFieldGetter(field, get_TargetZ_2);
            app.RegisterCLRFieldSetter(field, set_TargetZ_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetZ_2, AssignFromStack_TargetZ_2);

            field = type.GetField("TargetEntitySerial", flag);
            app.RegisterCLRFieldGetter(field, get_TargetEntitySerial_3);
            app.RegisterCLRFieldSetter(field, set_TargetEntitySerial_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_TargetEntitySerial_3, AssignFromStack_TargetEntitySerial_3);

            // The constructor is matched by its (ulong, Vector3) signature; a constructor with any
            // other parameter list is not picked up.
            args = new Type[]{typeof(System.UInt64), typeof(UnityEngine.Vector3)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }



        /// <summary>
        /// o must be a UISendScoutData, or the cast throws InvalidCastException.
        /// </summary>
        static object get_TargetUnit_0(ref object o)
        {
            return ((global::UIFramework.UISendScoutData)o).TargetUnit;
        }
        /// <summary>
        /// Reads TargetUnit and pushes it at __ret, returning the next free slot, so exactly one
        /// value lands on the stack.
        /// </summary>
        static StackObject* CopyToStack_TargetUnit_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UISendScoutData)o).TargetUnit;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// v must be a Unit, a subtype of Unit, or null; any other type throws on the cast.
        /// </summary>
        static void set_TargetUnit_0(ref object o, object v)
        {
            ((global::UIFramework.UISendScoutData)o).TargetUnit = (global::BRASANO.Game.Map.Unit)v;
        }
        /// <summary>
        /// Converts the object in the given slot with CheckCLRTypes and stores it. The same pointer
        /// is returned because no extra slots are consumed. Writing through the cast compiles only
        /// for a reference type, so the write lands on the shared object.
        /// </summary>
        static unsafe StackObject* AssignFromStack_TargetUnit_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::BRASANO.Game.Map.Unit @TargetUnit = (global::BRASANO.Game.Map.Unit)typeof(global::BRASANO.Game.Map.Unit).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.UISendScoutData)o).TargetUnit = @TargetUnit;
            return ptr_of_this_method;
        }

        static object get_TargetX_1(ref object o)
        {
            // The float field is boxed on return.
            return ((global::UIFramework.UISendScoutData)o).TargetX;
        }

        /// <summary>
        /// Unboxing needs a boxed float exactly: a boxed double or int throws InvalidCastException
        /// even when the number would fit.
        /// </summary>
        static void set_TargetX_1(ref object o, object v)
        {
            ((global::UIFramework.UISendScoutData)o).TargetX = (System.Single)v;
        }

        static object get_TargetZ_2(ref object o)
        {
            return ((global::UIFramework.UISendScoutData)o).TargetZ;
        }

        /// <summary>
        /// Same exact-float unboxing rule as TargetX.
        /// </summary>
        static void set_TargetZ_2(ref object o, object v)
        {
            ((global::UIFramework.UISendScoutData)o).TargetZ = (System.Single)v;
        }

        static object get_TargetEntitySerial_3(ref object o)
        {
            return ((global::UIFramework.UISendScoutData)o).TargetEntitySerial;
        }

        /// <summary>
        /// Needs a boxed ulong; a boxed long or int throws on unboxing.
        /// </summary>
        static void set_TargetEntitySerial_3(ref object o, object v)
        {
            ((global::UIFramework.UISendScoutData)o).TargetEntitySerial = (System.UInt64)v;
        }


    }
}
