/*
 * Exposes ChatDispatch to interpreted code through its dispatchData field and its parameterless
 * constructor. Register binds the field through a boxed getter/setter and a stack-copy pair, and
 * redirects the constructor to Ctor_0. Reads push the ChatDispatchData object through __mStack,
 * and writes convert the stack entry back into an object before storing it.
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
    unsafe class Game_Chat_ChatDispatch_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            System.Type type = typeof(Game.Chat.ChatDispatch);
            FieldInfo field;
            Type[] args;
            Type type_of_this_type = typeof(Game.Chat.ChatDispatch);
            field = type.GetField("dispatchData", flag);
            app.RegisterCLRFieldGetter(field, get_dispatchData_0);
            app.RegisterCLRFieldSetter(field, set_dispatchData_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_dispatchData_0, AssignFromStack_dispatchData_0);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }



        /// <summary>
        /// Returns the stored reference as is; the cast throws InvalidCastException when o is not a
        /// ChatDispatch.
        /// </summary>
        static object get_dispatchData_0(ref object o)
        {
            return ((Game.Chat.ChatDispatch)o).dispatchData;
        }

        static StackObject* CopyToStack_dispatchData_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatDispatch)o).dispatchData;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The cast accepts null, which leaves dispatchData empty; any other object that is not a
        /// ChatDispatchData throws InvalidCastException.
        /// </summary>
        static void set_dispatchData_0(ref object o, object v)
        {
            ((Game.Chat.ChatDispatch)o).dispatchData = (Game.Chat.ChatDispatchData)v;
        }

        /// <summary>
        /// Rebuilds a CLR object from the stack slot with StackObject.ToObject, checks it against
        /// ChatDispatchData through CheckCLRTypes, and then assigns it; the pointer it returns is
        /// the one passed in.
        /// </summary>
        static StackObject* AssignFromStack_dispatchData_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
        ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            Game.Chat.ChatDispatchData @dispatchData = (Game.Chat.ChatDispatchData)typeof(Game.Chat.ChatDispatchData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((Game.Chat.ChatDispatch)o).dispatchData = @dispatchData;
            return ptr_of_this_method;
        }


        /// <summary>
        /// No arguments sit on the stack, so the result slot is __esp itself; PushObject places the
        /// new ChatDispatch there and returns the slot after it.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            Game.Chat.ChatDispatch result_of_this_method = new Game.Chat.ChatDispatch();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }

    
}
