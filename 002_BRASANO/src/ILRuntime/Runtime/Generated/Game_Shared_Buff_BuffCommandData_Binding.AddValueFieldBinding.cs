// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Shared_Buff_BuffCommandData_Binding
    {
        /// <summary>
        /// Writes a float from the interpreter stack into AddValue of the BuffCommandData held in
        /// o.
        /// </summary>
        static StackObject* AssignFromStack_AddValue_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            float @AddValue = (float)typeof(float).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // If BuffCommandData is a value type, this cast yields an unboxed copy, and a change
            // made only on ins would be lost.
            var ins = (global::Game.Shared.Buff.BuffCommandData)o;
            ins.AddValue = @AddValue;
            // Puts the modified ins back into o. Because o is passed by ref, the caller sees the
            // updated value.
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Pushes the current AddValue of o at __ret for interpreted code to read.
        /// </summary>
        static StackObject* CopyToStack_AddValue_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::Game.Shared.Buff.BuffCommandData)o).AddValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
