/*
 * Binds the Id and ScreenPos fields of TroopTipData for the ILRuntime interpreter; this partial
 * class registers no constructor. Id, a ulong, gets only a boxed getter and setter. ScreenPos, a
 * UnityEngine Vector2, also gets stack copy and assign delegates. These use a registered Vector2
 * value-type binder when one is present and otherwise fall back to boxing through the managed
 * stack.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Zone_TroopTipData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::BRASANO.Game.Zone.TroopTipData);

            field = type.GetField("Id", flag);
            app.RegisterCLRFieldGetter(field, get_Id_0);
            app.RegisterCLRFieldSetter(field, set_Id_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Id_0, AssignFromStack_Id_0);
            field = type.GetField("ScreenPos", flag);
            app.RegisterCLRFieldGetter(field, get_ScreenPos_1);
            app.RegisterCLRFieldSetter(field, set_ScreenPos_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_ScreenPos_1, AssignFromStack_ScreenPos_1);


        }


        static object get_Id_0(ref object o)
        {
            return ((global::BRASANO.Game.Zone.TroopTipData)o).Id;
        }
        /// <summary>
        /// v must hold a boxed UInt64; a boxed long or int would fail the unboxing cast.
        /// </summary>
        static void set_Id_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Zone.TroopTipData)o).Id = (System.UInt64)v;
        }
        static object get_ScreenPos_1(ref object o)
        {
            return ((global::BRASANO.Game.Zone.TroopTipData)o).ScreenPos;
        }
        /// <summary>
        /// When the Vector2 binder exists, PushValue writes the struct into the slot at __ret
        /// without boxing, and the method returns the next slot itself. Otherwise the vector is
        /// boxed and pushed as an object.
        /// </summary>
        static unsafe StackObject* CopyToStack_ScreenPos_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Zone.TroopTipData)o).ScreenPos;
            var resultBinder = CLRBindings.s_UnityEngine_Vector2_Binding_Binder;
            if(resultBinder != null)
            {
                resultBinder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ScreenPos_1(ref object o, object v)
        {
            ((global::BRASANO.Game.Zone.TroopTipData)o).ScreenPos = (UnityEngine.Vector2)v;
        }
        /// <summary>
        /// ScreenPos starts as default because ParseValue takes it by ref, which requires an
        /// assigned variable; ParseValue then fills it from the slot. Without a binder, the slot is
        /// turned into an object and converted by CheckCLRTypes instead.
        /// </summary>
        static unsafe StackObject* AssignFromStack_ScreenPos_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Vector2 @ScreenPos = default(UnityEngine.Vector2);
            var binder = CLRBindings.s_UnityEngine_Vector2_Binding_Binder;
            if(binder != null)
            {
                binder.ParseValue(ref @ScreenPos, __intp, ptr_of_this_method, __mStack, false);
            }
            else
                @ScreenPos = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Zone.TroopTipData)o).ScreenPos = @ScreenPos;
            // The field is assigned on both paths, and the slot pointer is returned unmoved.
            return ptr_of_this_method;
        }



    }
}
