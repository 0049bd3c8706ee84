// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Shared_Buff_StaticBuffContainer_Binding
    {
        /// <summary>
        /// Calls GetAttr on a StaticBuffContainer for interpreted code, passing one AttributeType
        /// argument.
        /// </summary>
        static StackObject* GetAttr_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, the instance and p0. The result lands at __esp minus 2,
            // where the instance was, leaving one slot fewer than on entry.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // Arguments sit above the instance in call order, so the last argument (here the only
            // one) is at __esp minus 1 and is read first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Main_TableDefine.AttributeType @p0 = (global::Main_TableDefine.AttributeType)typeof(global::Main_TableDefine.AttributeType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Game.Shared.Buff.StaticBuffContainer instance_of_this_method = (global::Game.Shared.Buff.StaticBuffContainer)typeof(global::Game.Shared.Buff.StaticBuffContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // GetAttr's return value replaces the instance slot. By now p0 and the instance have
            // been freed and live only in their locals.
            var result_of_this_method = instance_of_this_method.GetAttr(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
