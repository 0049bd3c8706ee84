/*
 * Gives interpreted code direct access to ChatDispatchData: its enum field state, its object field
 * shareData and its parameterless constructor. Register binds each field to a boxed getter/setter
 * pair and a stack-copy pair. It then redirects the constructor, so script code that creates the
 * type runs Ctor_0. Both fields are pushed as objects through the managed-object list __mStack,
 * not as raw slot numbers. Assignments first turn the stack entry back into a CLR object with
 * StackObject.ToObject, then pass it through CheckCLRTypes before the cast.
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
    unsafe class Game_Chat_ChatDispatchData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            System.Type type = typeof(Game.Chat.ChatDispatchData);
            FieldInfo field;
            Type[] args;
            Type type_of_this_type = typeof(Game.Chat.ChatDispatchData);
            field = type.GetField("state", flag);
            app.RegisterCLRFieldGetter(field, get_state_0);
            app.RegisterCLRFieldSetter(field, set_state_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_state_0, AssignFromStack_state_0);
            field = type.GetField("shareData", flag);
            app.RegisterCLRFieldGetter(field, get_shareData_1);
            app.RegisterCLRFieldSetter(field, set_shareData_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_shareData_1, AssignFromStack_shareData_1);


            // An empty argument array selects the constructor with no parameters, and the flags
            // require that constructor to be public.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }



        static object get_state_0(ref object o)
        {
            return ((Game.Chat.ChatDispatchData)o).state;
        }

        /// <summary>
        /// PushObject stores the enum value through __mStack rather than as a raw number, and
        /// returns the new stack top.
        /// </summary>
        static StackObject* CopyToStack_state_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatDispatchData)o).state;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v must box a ChatStoreState; a null v throws NullReferenceException when it is unboxed
        /// to the enum.
        /// </summary>
        static void set_state_0(ref object o, object v)
        {
            ((Game.Chat.ChatDispatchData)o).state = (Game.Chat.ChatStoreState)v;
        }

        static StackObject* AssignFromStack_state_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
        ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags describe the target to CheckCLRTypes as an enum
            // value type, so it can shape the stack entry before the unboxing cast.
            Game.Chat.ChatStoreState @state = (Game.Chat.ChatStoreState)typeof(Game.Chat.ChatStoreState).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            ((Game.Chat.ChatDispatchData)o).state = @state;
            return ptr_of_this_method;
        }

        static object get_shareData_1(ref object o)
        {
            return ((Game.Chat.ChatDispatchData)o).shareData;
        }

        static StackObject* CopyToStack_shareData_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatDispatchData)o).shareData;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_shareData_1(ref object o, object v)
        {
            ((Game.Chat.ChatDispatchData)o).shareData = (Game.Chat.ChatShareData)v;
        }

        static StackObject* AssignFromStack_shareData_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
        ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Unlike the enum field, no type flags are passed to CheckCLRTypes here.
            Game.Chat.ChatShareData @shareData = (Game.Chat.ChatShareData)typeof(Game.Chat.ChatShareData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((Game.Chat.ChatDispatchData)o).shareData = @shareData;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Runs in place of the real constructor. With no arguments to pop, Minus(__esp, 0) leaves
        /// the result slot at the current stack top, and the new instance is pushed there.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            Game.Chat.ChatDispatchData result_of_this_method = new Game.Chat.ChatDispatchData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }

    
}
