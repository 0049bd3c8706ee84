/*
 * Exposes the FromLocation and ToLocation fields of PVPTroopLocationChangeData, and its
 * parameterless constructor, to the ILRuntime interpreter, so that script code can read, write and
 * create instances. Register must run on the AppDomain before script code uses the type. It looks
 * up each field and the constructor once and hands the static delegates below to the domain. Each
 * field gets two paths: a boxed getter and setter that work on object values, and a stack pair
 * that copies the value straight into or out of an interpreter StackObject slot.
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
    unsafe class BRASANO_Game_PVP_PVPTroopLocationChangeData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with Public and NonPublic means only members declared on this
            // type itself are found, including non-public ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPTroopLocationChangeData);

            field = type.GetField("FromLocation", flag);
            app.RegisterCLRFieldGetter(field, get_FromLocation_0);
            app.RegisterCLRFieldSetter(field, set_FromLocation_0);
            // The stack pair is registered in addition to the boxed pair. CopyToStack pushes the
            // field onto the interpreter stack, and AssignFromStack stores a stack slot into the
            // field.
            app.RegisterCLRFieldBinding(field, CopyToStack_FromLocation_0, AssignFromStack_FromLocation_0);
            field = type.GetField("ToLocation", flag);
            app.RegisterCLRFieldGetter(field, get_ToLocation_1);
            app.RegisterCLRFieldSetter(field, set_ToLocation_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_ToLocation_1, AssignFromStack_ToLocation_1);

            args = new Type[]{};
            // An empty argument array selects the parameterless instance constructor, and the
            // redirection makes the interpreter call Ctor_0 for it.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_FromLocation_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).FromLocation;
        }
        /// <summary>
        /// The uint is stored in the slot as an Integer, so values above int.MaxValue wrap:
        /// 4294967295 becomes -1 in Value, and the uint cast in AssignFromStack_FromLocation_0
        /// turns -1 back into 4294967295.
        /// </summary>
        static unsafe StackObject* CopyToStack_FromLocation_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).FromLocation;
             __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // One slot was filled, so the returned pointer is the next free slot.
            return __ret + 1;
        }

        static void set_FromLocation_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).FromLocation = (System.UInt32)v;
        }
        /// <summary>
        /// The slot is read as a raw int and reinterpreted as uint. The pointer is returned unmoved
        /// because nothing is pushed.
        /// </summary>
        static unsafe StackObject* AssignFromStack_FromLocation_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.UInt32 @FromLocation = (uint)ptr_of_this_method->Value;
            ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).FromLocation = @FromLocation;
            return ptr_of_this_method;
        }

        static object get_ToLocation_1(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).ToLocation;
        }
        static unsafe StackObject* CopyToStack_ToLocation_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).ToLocation;
             __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_ToLocation_1(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).ToLocation = (System.UInt32)v;
        }
        static unsafe StackObject* AssignFromStack_ToLocation_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.UInt32 @ToLocation = (uint)ptr_of_this_method->Value;
            ((global::BRASANO.Game.PVP.PVPTroopLocationChangeData)o).ToLocation = @ToLocation;
            return ptr_of_this_method;
        }


        /// <summary>
        /// No arguments are popped, so Minus by zero leaves the result slot at the current stack
        /// top. PushObject keeps the new instance in the managed stack list and returns the slot
        /// after it.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

 
            var result_of_this_method = new global::BRASANO.Game.PVP.PVPTroopLocationChangeData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
