/*
 * Binds the ItemList field of DropRowData, a List of DropData, so interpreted code can read and
 * replace the list directly. Because the value is a reference, both stack paths go through the
 * managed object list __mStack rather than the slot's Value field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using Google.Protobuf.Collections;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameEngine.Data.Client;
namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_DropRowData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            field = typeof(GameEngine.Data.Client.DropRowData).GetField("ItemList", flag);
            app.RegisterCLRFieldGetter(field, get_ItemList_0);
            app.RegisterCLRFieldSetter(field, set_ItemList_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_ItemList_0, AssignFromStack_ItemList_0);


        }



        static object get_ItemList_0(ref object o)
        {
            return ((GameEngine.Data.Client.DropRowData)o).ItemList;
        }

        /// <summary>
        /// PushObject records the list in __mStack against the slot at __ret and returns the slot
        /// after it.
        /// </summary>
        static StackObject* CopyToStack_ItemList_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((GameEngine.Data.Client.DropRowData)o).ItemList;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A v of any other type throws InvalidCastException; a null v sets the field to null.
        /// </summary>
        static void set_ItemList_0(ref object o, object v)
        {
            ((GameEngine.Data.Client.DropRowData)o).ItemList = (System.Collections.Generic.List<GameEngine.Data.Client.DropData>)v;
        }

        static StackObject* AssignFromStack_ItemList_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject fetches the object the slot refers to, and CheckCLRTypes converts it to the
            // CLR list type before the cast; the slot itself is left in place and returned
            // unchanged.
            System.Collections.Generic.List<GameEngine.Data.Client.DropData> @ItemList = (System.Collections.Generic.List<GameEngine.Data.Client.DropData>)typeof(System.Collections.Generic.List<GameEngine.Data.Client.DropData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((GameEngine.Data.Client.DropRowData)o).ItemList = @ItemList;
            return ptr_of_this_method;
        }


    }
}
