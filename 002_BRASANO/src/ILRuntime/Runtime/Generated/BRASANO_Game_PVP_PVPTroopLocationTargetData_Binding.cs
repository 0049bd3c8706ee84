/*
 * Lets ILRuntime script code read and write the uint Location field of PVPTroopLocationTargetData
 * and construct the type with its parameterless constructor. Register wires three things into the
 * AppDomain: a boxed getter and setter pair, a direct stack copy and assign pair, and a
 * constructor redirection. It must be called before interpreted code uses the type.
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
    unsafe class BRASANO_Game_PVP_PVPTroopLocationTargetData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPTroopLocationTargetData);

            field = type.GetField("Location", flag);
            app.RegisterCLRFieldGetter(field, get_Location_0);
            app.RegisterCLRFieldSetter(field, set_Location_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Location_0, AssignFromStack_Location_0);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_Location_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopLocationTargetData)o).Location;
        }
        /// <summary>
        /// Location travels as an Integer slot, so a uint above int.MaxValue, such as 3000000000,
        /// is held as the int -1294967296 and restored by the uint cast on assignment.
        /// </summary>
        static unsafe StackObject* CopyToStack_Location_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopLocationTargetData)o).Location;
             __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The boxed value must be a boxed UInt32; a boxed int would fail the unboxing cast with an
        /// InvalidCastException.
        /// </summary>
        static void set_Location_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopLocationTargetData)o).Location = (System.UInt32)v;
        }
        /// <summary>
        /// The slot's int bits are reinterpreted as uint, and the pointer is returned unchanged
        /// since nothing is pushed.
        /// </summary>
        static unsafe StackObject* AssignFromStack_Location_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.UInt32 @Location = (uint)ptr_of_this_method->Value;
            ((global::BRASANO.Game.PVP.PVPTroopLocationTargetData)o).Location = @Location;
            return ptr_of_this_method;
        }


        /// <summary>
        /// With no constructor arguments, the result slot is the stack top itself, and PushObject
        /// returns the slot past the pushed instance.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

 
            var result_of_this_method = new global::BRASANO.Game.PVP.PVPTroopLocationTargetData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
