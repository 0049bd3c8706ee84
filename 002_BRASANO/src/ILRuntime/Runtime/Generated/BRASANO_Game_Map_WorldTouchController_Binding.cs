/*
 * Exposes the onUnitTap field of WorldTouchController to ILRuntime-interpreted code so scripts can
 * read and assign it without going through reflection. Register looks the field up by name and
 * gives the runtime four accessors. Two are a boxed getter and setter for reflection-style access.
 * The other two copy the value straight onto the interpreter's evaluation stack or store it from
 * there.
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
    unsafe class BRASANO_Game_Map_WorldTouchController_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on WorldTouchController itself, so
            // an onUnitTap inherited from a base type would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.Map.WorldTouchController);

            field = type.GetField("onUnitTap", flag);
            app.RegisterCLRFieldGetter(field, get_onUnitTap_0);
            app.RegisterCLRFieldSetter(field, set_onUnitTap_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_onUnitTap_0, AssignFromStack_onUnitTap_0);


        }


        static object get_onUnitTap_0(ref object o)
        {
            // The cast requires o to be a WorldTouchController; any other target throws
            // InvalidCastException.
            return ((global::BRASANO.Game.Map.WorldTouchController)o).onUnitTap;
        }

        static StackObject* CopyToStack_onUnitTap_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.WorldTouchController)o).onUnitTap;
            // The delegate is a reference, so PushObject keeps it in the managed object list
            // __mStack and returns the slot after __ret for the interpreter to continue from.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_onUnitTap_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.WorldTouchController)o).onUnitTap = (global::BRASANO.Game.Map.WorldTouchController.OnUnitTapAction)v;
        }

        static StackObject* AssignFromStack_onUnitTap_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the object read off the stack to OnUnitTapAction before the
            // cast, and the result replaces whatever delegate the field held.
            global::BRASANO.Game.Map.WorldTouchController.OnUnitTapAction @onUnitTap = (global::BRASANO.Game.Map.WorldTouchController.OnUnitTapAction)typeof(global::BRASANO.Game.Map.WorldTouchController.OnUnitTapAction).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Map.WorldTouchController)o).onUnitTap = @onUnitTap;
            // Returning the same pointer leaves the stack bookkeeping to the caller.
            return ptr_of_this_method;
        }



    }
}
