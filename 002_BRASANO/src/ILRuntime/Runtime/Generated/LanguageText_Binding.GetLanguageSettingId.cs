// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.TypeSystem;
using System.Reflection;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class LanguageText_Binding
    {
        /// <summary>
        /// Calls LanguageText.GetLanguageSettingId with a UnityEngine.UI.Text argument on behalf of
        /// interpreted code.
        /// </summary>
        static StackObject* GetLanguageSettingId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance plus one argument make two slots. The returned id is written to the
            // lower one, overwriting the instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The Text argument was pushed last, so it is at __esp minus 1 and is unpacked before
            // the instance below it.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.UI.Text @p0 = (global::UnityEngine.UI.Text)typeof(global::UnityEngine.UI.Text).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance is at the bottom of this call's slots, __esp minus 2, which is the same
            // address as __ret.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::LanguageText instance_of_this_method = (global::LanguageText)typeof(global::LanguageText).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetLanguageSettingId(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
