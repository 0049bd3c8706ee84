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
    unsafe partial class LanguageText_Binding_UILanguageTextReference_Binding
    {
        /// <summary>
        /// Sets LanguageSettingId on the UILanguageTextReference held in o from a long on the
        /// interpreter stack.
        /// </summary>
        static StackObject* AssignFromStack_LanguageSettingId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The assignment that follows writes through a cast on o. C# accepts that only when
            // the type is a class, so the object itself changes and o needs no write-back.
            long @LanguageSettingId = (long)typeof(long).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::LanguageText.UILanguageTextReference)o).LanguageSettingId = @LanguageSettingId;
            // Returns the slot pointer unchanged; this handler neither frees nor advances it.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Pushes the current LanguageSettingId, a long, at __ret for the interpreter to read.
        /// </summary>
        static StackObject* CopyToStack_LanguageSettingId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::LanguageText.UILanguageTextReference)o).LanguageSettingId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
