/*
 * Lets interpreted scripts read and write the previewCastle Transform field on
 * CastleTeleportController without reflection. Register pairs the field with a getter and a setter
 * that work on boxed objects. It also pairs it with two stack-level handlers: one copies the value
 * onto the interpreter stack, and the other assigns the field from a stack slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_Map_CastleTeleportController_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::BRASANO.Game.Map.CastleTeleportController);
            field = type.GetField("previewCastle", flag);
            app.RegisterCLRFieldGetter(field, get_previewCastle_0);
            app.RegisterCLRFieldSetter(field, set_previewCastle_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_previewCastle_0, AssignFromStack_previewCastle_0);


        }



        /// <summary>
        /// o is the instance; the cast throws if it is not a CastleTeleportController.
        /// </summary>
        static object get_previewCastle_0(ref object o)
        {
            return ((global::BRASANO.Game.Map.CastleTeleportController)o).previewCastle;
        }

        static StackObject* CopyToStack_previewCastle_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.CastleTeleportController)o).previewCastle;
            // PushObject stores the Transform in __mStack for the __ret slot and returns the slot
            // past it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v must be a Transform or null, or the cast throws.
        /// </summary>
        static void set_previewCastle_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.CastleTeleportController)o).previewCastle = (UnityEngine.Transform)v;
        }

        /// <summary>
        /// Reads the value already held at ptr_of_this_method, converts it with CheckCLRTypes and
        /// assigns it to the field. The pointer is returned unchanged.
        /// </summary>
        static StackObject* AssignFromStack_previewCastle_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Transform @previewCastle = (UnityEngine.Transform)typeof(UnityEngine.Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Map.CastleTeleportController)o).previewCastle = @previewCastle;
            return ptr_of_this_method;
        }



    }
}
