/*
 * Lets interpreted script code read and write two public fields of GameSetting directly on host
 * objects, without going through reflection on each access. Register looks up each field by name
 * and gives the AppDomain four delegates per field. A boxed getter and setter handle object-level
 * access. A CopyToStack/AssignFromStack pair moves the value between the field and an interpreter
 * stack slot. The int field travels as a raw Integer slot value, and the bool field uses that same
 * integer form as 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameSetting_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on GameSetting itself, not
            // inherited ones; Static plus Instance lets a name match either kind of field.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            System.Type type = typeof(global::GameSetting);
            FieldInfo field;
            Type[] args;
            Type type_of_this_type = typeof(global::GameSetting);
            field = type.GetField("UIToTargetIconArrowUpdateFrameInterval", flag);
            app.RegisterCLRFieldGetter(field, get_UIToTargetIconArrowUpdateFrameInterval_0);
            app.RegisterCLRFieldSetter(field, set_UIToTargetIconArrowUpdateFrameInterval_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_UIToTargetIconArrowUpdateFrameInterval_0, AssignFromStack_UIToTargetIconArrowUpdateFrameInterval_0);
            field = type.GetField("EnableChangeSceneRelease", flag);
            app.RegisterCLRFieldGetter(field, get_EnableChangeSceneRelease_1);
            app.RegisterCLRFieldSetter(field, set_EnableChangeSceneRelease_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_EnableChangeSceneRelease_1, AssignFromStack_EnableChangeSceneRelease_1);


        }



        /// <summary>
        /// Returns the int boxed as object; if o is not a GameSetting, the cast throws
        /// InvalidCastException.
        /// </summary>
        static object get_UIToTargetIconArrowUpdateFrameInterval_0(ref object o)
        {
            return ((global::GameSetting)o).UIToTargetIconArrowUpdateFrameInterval;
        }

        /// <summary>
        /// Writes the value into the slot at __ret and returns __ret + 1, the next free slot, so
        /// the interpreter's stack top moves up by one entry.
        /// </summary>
        static StackObject* CopyToStack_UIToTargetIconArrowUpdateFrameInterval_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameSetting)o).UIToTargetIconArrowUpdateFrameInterval;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// v must be a boxed Int32; unboxing any other boxed numeric type, such as a long, throws
        /// InvalidCastException.
        /// </summary>
        static void set_UIToTargetIconArrowUpdateFrameInterval_0(ref object o, object v)
        {
            ((global::GameSetting)o).UIToTargetIconArrowUpdateFrameInterval = (System.Int32)v;
        }

        /// <summary>
        /// Reads the slot's raw Value as the int and returns the same pointer it was given, so the
        /// caller decides any stack adjustment.
        /// </summary>
        static StackObject* AssignFromStack_UIToTargetIconArrowUpdateFrameInterval_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
        ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @UIToTargetIconArrowUpdateFrameInterval = ptr_of_this_method->Value;
            ((global::GameSetting)o).UIToTargetIconArrowUpdateFrameInterval = @UIToTargetIconArrowUpdateFrameInterval;
            return ptr_of_this_method;
        }

        static object get_EnableChangeSceneRelease_1(ref object o)
        {
            return ((global::GameSetting)o).EnableChangeSceneRelease;
        }

        static StackObject* CopyToStack_EnableChangeSceneRelease_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameSetting)o).EnableChangeSceneRelease;
            __ret->ObjectType = ObjectTypes.Integer;
            // true is stored as 1 and false as 0, which is the encoding
            // AssignFromStack_EnableChangeSceneRelease_1 expects when it decodes the slot.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static void set_EnableChangeSceneRelease_1(ref object o, object v)
        {
            ((global::GameSetting)o).EnableChangeSceneRelease = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_EnableChangeSceneRelease_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
        ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a slot value of exactly 1 reads as true; a value of 2 or -1 gives false, unlike
            // a C-style rule where any nonzero value is true.
            System.Boolean @EnableChangeSceneRelease = ptr_of_this_method->Value == 1;
            ((global::GameSetting)o).EnableChangeSceneRelease = @EnableChangeSceneRelease;
            return ptr_of_this_method;
        }




    }

    
}
