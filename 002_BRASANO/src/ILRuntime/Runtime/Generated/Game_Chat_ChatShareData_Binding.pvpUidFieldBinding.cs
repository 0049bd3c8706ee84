// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Chat_ChatShareData_Binding
    {
        /// <summary>
        /// Stores a stack value into the pvpUid field of the ChatShareData held in o and returns
        /// the same slot pointer without freeing it.
        /// </summary>
        static StackObject* AssignFromStack_pvpUid_11(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The field is then written through a cast of o; that compiles only when ChatShareData
            // is a reference type, so the object in o is changed in place and o needs no
            // write-back.
            ulong @pvpUid = (ulong)typeof(ulong).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::Game.Chat.ChatShareData)o).pvpUid = @pvpUid;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_pvpUid_11(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Chat.ChatShareData)o).pvpUid;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
