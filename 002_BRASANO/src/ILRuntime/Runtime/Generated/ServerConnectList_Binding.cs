/*
 * Gives interpreted code direct access to the PatchServerURL string field of ServerConnectList.
 * Register supplies two pairs of accessors for it. A getter and setter move the value as a plain
 * object. A copy and assign pair moves it between the field and an interpreter stack slot, so
 * field reads and writes avoid reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Runtime.CompilerServices;
namespace ILRuntime.Runtime.Generated
{
    unsafe class ServerConnectList_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::ServerConnectList);

            field = type.GetField("PatchServerURL", flag);
            app.RegisterCLRFieldGetter(field, get_PatchServerURL_0);
            app.RegisterCLRFieldSetter(field, set_PatchServerURL_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_PatchServerURL_0, AssignFromStack_PatchServerURL_0);
        }



        static object get_PatchServerURL_0(ref object o)
        {
            return ((global::ServerConnectList)o).PatchServerURL;
        }
        /// <summary>
        /// Pushes the field's string into the managed list at __ret and returns the slot above it
        /// as the new top.
        /// </summary>
        static StackObject* CopyToStack_PatchServerURL_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::ServerConnectList)o).PatchServerURL;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A value that is neither a string nor null makes this cast throw InvalidCastException.
        /// </summary>
        static void set_PatchServerURL_0(ref object o, object v)
        {
            ((global::ServerConnectList)o).PatchServerURL = (System.String)v;
        }

        /// <summary>
        /// Converts whatever object the given slot refers to into a string and stores it in the
        /// field. The same pointer is returned, so the stack position does not move.
        /// </summary>
        static StackObject* AssignFromStack_PatchServerURL_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.String @PatchServerURL = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::ServerConnectList)o).PatchServerURL = @PatchServerURL;
            return ptr_of_this_method;
        }


    }
}
