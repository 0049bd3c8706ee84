/*
 * Binds PVPSceneData for ILRuntime-interpreted code: its EntryMode enum field, its
 * TroopEditingData reference field and its parameterless constructor. Register looks each member
 * up by name. It registers boxed accessors for reflection-style access and stack accessors for the
 * interpreter's fast path. It also registers a redirection that routes construction through
 * Ctor_0. Each accessor casts its target object to PVPSceneData, so it must be called with an
 * instance of that type.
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
    unsafe class BRASANO_Game_PVP_PVPSceneData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPSceneData);

            // GetField takes the name as a string, so renaming EntryMode or TroopEditingData on
            // PVPSceneData needs the same change here; otherwise the lookup finds nothing.
            field = type.GetField("EntryMode", flag);
            app.RegisterCLRFieldGetter(field, get_EntryMode_0);
            app.RegisterCLRFieldSetter(field, set_EntryMode_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_EntryMode_0, AssignFromStack_EntryMode_0);
            field = type.GetField("TroopEditingData", flag);
            app.RegisterCLRFieldGetter(field, get_TroopEditingData_1);
            app.RegisterCLRFieldSetter(field, set_TroopEditingData_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_TroopEditingData_1, AssignFromStack_TroopEditingData_1);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_EntryMode_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPSceneData)o).EntryMode;
        }

        static StackObject* CopyToStack_EntryMode_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPSceneData)o).EntryMode;
            // The enum value is boxed when it is handed to PushObject, which writes it at __ret
            // and returns the next free slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v must be a boxed value of the enum's type; unboxing null throws NullReferenceException.
        /// </summary>
        static void set_EntryMode_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPSceneData)o).EntryMode = (global::BRASANO.Game.PVP.PVPEntryMode)v;
        }

        static StackObject* AssignFromStack_EntryMode_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags tell CheckCLRTypes that the target is an enum, so
            // the object taken off the stack is converted to PVPEntryMode before the unboxing
            // cast.
            global::BRASANO.Game.PVP.PVPEntryMode @EntryMode = (global::BRASANO.Game.PVP.PVPEntryMode)typeof(global::BRASANO.Game.PVP.PVPEntryMode).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            ((global::BRASANO.Game.PVP.PVPSceneData)o).EntryMode = @EntryMode;
            return ptr_of_this_method;
        }

        static object get_TroopEditingData_1(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPSceneData)o).TroopEditingData;
        }

        static StackObject* CopyToStack_TroopEditingData_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPSceneData)o).TroopEditingData;
            // TroopEditingData is a reference, so PushObject stores the object in __mStack and the
            // stack slot refers to that entry.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_TroopEditingData_1(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPSceneData)o).TroopEditingData = (global::BRASANO.Game.PVP.PVPTroopEditingData)v;
        }

        static StackObject* AssignFromStack_TroopEditingData_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the stack value to PVPTroopEditingData before the cast, and the
            // result replaces whatever the field held.
            global::BRASANO.Game.PVP.PVPTroopEditingData @TroopEditingData = (global::BRASANO.Game.PVP.PVPTroopEditingData)typeof(global::BRASANO.Game.PVP.PVPTroopEditingData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPSceneData)o).TroopEditingData = @TroopEditingData;
            return ptr_of_this_method;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // No constructor arguments are popped, so the new object is written at __esp itself.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BRASANO.Game.PVP.PVPSceneData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
