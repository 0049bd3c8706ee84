/*
 * Lets scripts running in the ILRuntime interpreter read and write the two int fields of DropData
 * without going through reflection at each access. Register looks up each field and attaches two
 * pairs of accessors. The getter and setter pair exchanges boxed objects. The CopyToStack and
 * AssignFromStack pair moves the value straight between the instance and an interpreter stack
 * slot. Register must run on the AppDomain before interpreted code touches these fields, or these
 * accessors are not in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameEngine.Data.Client;
namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_DropData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members declared on DropData itself, so a field
            // inherited from a base class would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.DropData);
            field = type.GetField("ItemId", flag);
            app.RegisterCLRFieldGetter(field, get_ItemId_0);
            app.RegisterCLRFieldSetter(field, set_ItemId_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_ItemId_0, AssignFromStack_ItemId_0);
            field = type.GetField("MaxCount", flag);
            app.RegisterCLRFieldGetter(field, get_MaxCount_1);
            app.RegisterCLRFieldSetter(field, set_MaxCount_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_MaxCount_1, AssignFromStack_MaxCount_1);


        }



        static object get_ItemId_0(ref object o)
        {
            return ((GameEngine.Data.Client.DropData)o).ItemId;
        }

        /// <summary>
        /// Writes the int into the slot at __ret, tagged Integer, and returns __ret + 1, the next
        /// free slot; no managed-stack entry is needed because the value fits in the slot itself.
        /// </summary>
        static StackObject* CopyToStack_ItemId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.DropData)o).ItemId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The unboxing cast requires v to be a boxed Int32 exactly; a boxed long or short throws
        /// InvalidCastException.
        /// </summary>
        static void set_ItemId_0(ref object o, object v)
        {
            ((GameEngine.Data.Client.DropData)o).ItemId = (System.Int32)v;
        }

        /// <summary>
        /// Reads the int straight from the slot's Value; DropData must be a reference type, since
        /// assigning through the cast would not compile on an unboxed struct, so the write lands on
        /// the caller's object.
        /// </summary>
        static StackObject* AssignFromStack_ItemId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @ItemId = ptr_of_this_method->Value;
            ((GameEngine.Data.Client.DropData)o).ItemId = @ItemId;
            return ptr_of_this_method;
        }

        static object get_MaxCount_1(ref object o)
        {
            return ((GameEngine.Data.Client.DropData)o).MaxCount;
        }

        static StackObject* CopyToStack_MaxCount_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.DropData)o).MaxCount;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_MaxCount_1(ref object o, object v)
        {
            ((GameEngine.Data.Client.DropData)o).MaxCount = (System.Int32)v;
        }

        static StackObject* AssignFromStack_MaxCount_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @MaxCount = ptr_of_this_method->Value;
            ((GameEngine.Data.Client.DropData)o).MaxCount = @MaxCount;
            return ptr_of_this_method;
        }


    }
}
