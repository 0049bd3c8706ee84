/*
 * Lets ILRuntime-interpreted code read and write the ParticleEmitDatas field of
 * UIFramework.UIParticleEmitDatas through delegates registered with the app domain. Register looks
 * up the field once and hands over two pairs of accessors: boxed get/set that work on plain
 * objects, and copy/assign that move the value to and from the interpreter's evaluation stack. The
 * other methods are private and are reached only through these registrations.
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
    unsafe class UIFramework_UIParticleEmitDatas_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on this type itself, so an
            // inherited field of the same name would not be found.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::UIFramework.UIParticleEmitDatas);
            field = type.GetField("ParticleEmitDatas", flag);
            app.RegisterCLRFieldGetter(field, get_ParticleEmitDatas_0);
            app.RegisterCLRFieldSetter(field, set_ParticleEmitDatas_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_ParticleEmitDatas_0, AssignFromStack_ParticleEmitDatas_0);


        }


        static object get_ParticleEmitDatas_0(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitDatas)o).ParticleEmitDatas;
        }

        static StackObject* CopyToStack_ParticleEmitDatas_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitDatas)o).ParticleEmitDatas;
            // The list is pushed as an object reference at __ret rather than copied element by
            // element.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// A null value clears the field, while a value of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        static void set_ParticleEmitDatas_0(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitDatas)o).ParticleEmitDatas = (System.Collections.Generic.List<global::UIFramework.UIParticleEmitData>)v;
        }

        static StackObject* AssignFromStack_ParticleEmitDatas_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The stack slot is converted to a CLR object before the cast, and the cast throws if
            // it holds something other than this list type.
            var result_of_this_method = (System.Collections.Generic.List<global::UIFramework.UIParticleEmitData>)typeof(System.Collections.Generic.List<global::UIFramework.UIParticleEmitData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.UIParticleEmitDatas)o).ParticleEmitDatas = result_of_this_method;
            return ptr_of_this_method;
        }
    }
}
