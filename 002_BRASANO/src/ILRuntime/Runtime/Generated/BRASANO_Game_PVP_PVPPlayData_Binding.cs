/*
 * Lets ILRuntime-interpreted code create PVPPlayData objects and read or write its ReplayData and
 * SkipBattle fields through direct bindings instead of reflection. Register pairs each field with
 * a boxed getter and setter and with a stack copy and assign pair, then redirects the
 * parameterless constructor to Ctor_0. The two fields travel differently on the interpreter stack.
 * ReplayData is a reference and goes through the managed object list. SkipBattle is packed into
 * the stack slot itself as an integer.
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
    unsafe class BRASANO_Game_PVP_PVPPlayData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPPlayData);

            field = type.GetField("ReplayData", flag);
            app.RegisterCLRFieldGetter(field, get_ReplayData_0);
            app.RegisterCLRFieldSetter(field, set_ReplayData_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_ReplayData_0, AssignFromStack_ReplayData_0);
            field = type.GetField("SkipBattle", flag);
            app.RegisterCLRFieldGetter(field, get_SkipBattle_1);
            app.RegisterCLRFieldSetter(field, set_SkipBattle_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_SkipBattle_1, AssignFromStack_SkipBattle_1);


            // An empty argument array selects the parameterless constructor; GetConstructor
            // returns null if no constructor matches.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            // After this call, constructing a PVPPlayData from interpreted code runs Ctor_0.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_ReplayData_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPPlayData)o).ReplayData;
        }

        static StackObject* CopyToStack_ReplayData_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPPlayData)o).ReplayData;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ReplayData_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPPlayData)o).ReplayData = (global::Game.Protobuf.Types.M2CLoadPVPData)v;
        }

        static StackObject* AssignFromStack_ReplayData_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the object read from the stack to the M2CLoadPVPData message
            // type before the cast.
            global::Game.Protobuf.Types.M2CLoadPVPData @ReplayData = (global::Game.Protobuf.Types.M2CLoadPVPData)typeof(global::Game.Protobuf.Types.M2CLoadPVPData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPPlayData)o).ReplayData = @ReplayData;
            return ptr_of_this_method;
        }

        static object get_SkipBattle_1(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPPlayData)o).SkipBattle;
        }

        static StackObject* CopyToStack_SkipBattle_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPPlayData)o).SkipBattle;
            // A bool has no stack type of its own, so true is written as Integer 1 and false as 0,
            // and no managed-stack entry is used.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // The value fits in this one slot, so the next free slot is simply __ret + 1.
            return __ret + 1;
        }

        /// <summary>
        /// v must be a boxed bool; unboxing null throws NullReferenceException and unboxing any
        /// other type throws InvalidCastException.
        /// </summary>
        static void set_SkipBattle_1(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPPlayData)o).SkipBattle = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_SkipBattle_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only exactly 1 reads as true, matching the 1/0 encoding that
            // CopyToStack_SkipBattle_1 writes; a slot holding 2 would set SkipBattle to false.
            bool @SkipBattle = ptr_of_this_method->Value == 1;
            ((global::BRASANO.Game.PVP.PVPPlayData)o).SkipBattle = @SkipBattle;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Builds the object with no arguments and pushes it where the interpreter expects the
        /// result of the constructor call.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // Minus by 0 pops nothing because the constructor takes no arguments, so the result
            // lands in the slot at __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BRASANO.Game.PVP.PVPPlayData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
