// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_Hero_Binding
    {
        /// <summary>
        /// Getter handler for Hero.GrowAtk, called by the interpreter with only the Hero instance
        /// on the stack; it leaves one value where the instance was and returns the new stack top
        /// for the interpreter to continue from.
        /// </summary>
        static StackObject* get_GrowAtk_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // For example, if __esp points at slot 10, the instance sits at slot 9 and __ret is
            // slot 9 too; PushObject writes the result there and returns slot 10.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowAtk;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.GrowDef in place of the Hero argument.
        /// </summary>
        static StackObject* get_GrowDef_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain is needed by StackObject.ToObject to turn the raw slot into a CLR object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts what ToObject produced to the Hero type before the cast; if the
            // slot holds null, the cast yields null and reading GrowDef throws
            // NullReferenceException.
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowDef;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.GrowStr; the result replaces the instance in slot __esp-1.
        /// </summary>
        static StackObject* get_GrowStr_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing releases the slot's object reference in __mStack; the instance stays
            // reachable through the local until GrowStr is read.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowStr;
            // PushObject stores the value at __ret and returns the pointer just above it, which
            // the interpreter takes as its new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads GrowWis from the Hero held in the single argument slot and replaces that slot with
        /// the result.
        /// </summary>
        static StackObject* get_GrowWis_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Minus(__esp, 1) steps back by one StackObject, the size of each slot, so __ret and
            // ptr_of_this_method end up equal here.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowWis;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.GrowLead; apart from the property name its steps match the other getters in
        /// this part, so the same stack arithmetic applies.
        /// </summary>
        static StackObject* get_GrowLead_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // After this line the slot may be cleared, so ptr_of_this_method must not be read
            // again before the push.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowLead;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Getter handler for Hero.GrowTroops; the value is handed to PushObject as an object,
        /// which picks the slot layout from the value's runtime type.
        /// </summary>
        static StackObject* get_GrowTroops_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null Hero in the slot survives the cast and throws NullReferenceException at the
            // property read.
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowTroops;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns Hero.GrowCommand through the interpreter stack; a wrong argument type is not
        /// reported here but surfaces as an invalid cast exception.
        /// </summary>
        static StackObject* get_GrowCommand_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // After Free, the slot can take the result without leaving a stale reference in
            // __mStack.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowCommand;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.BaseCrit onto the interpreter stack in place of the Hero instance it pops.
        /// </summary>
        static StackObject* get_BaseCrit_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is fixed before the instance is read because the result reuses the first
            // argument's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Because the value is passed as object and PushObject chooses the encoding from its
            // runtime type, a change to the property's type needs no edit to this line.
            var result_of_this_method = instance_of_this_method.BaseCrit;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same pop-one, push-one pattern for GrowCrit; the instance slot is both input and output.
        /// </summary>
        static StackObject* get_GrowCrit_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the local copy of the reference is used after this line.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowCrit;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads BaseCritValue from the Hero argument; if the property throws, the exception
        /// escapes after the slot was already freed.
        /// </summary>
        static StackObject* get_BaseCritValue_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseCritValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes GrowCritValue; the returned pointer is __ret plus one, one slot above where the
        /// Hero instance was.
        /// </summary>
        static StackObject* get_GrowCritValue_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowCritValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.BaseBlock; like each getter in this part it takes the Hero from __esp-1,
        /// frees that slot, and writes the result there.
        /// </summary>
        static StackObject* get_BaseBlock_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // ToObject needs __mStack because an object argument is stored there by index, not in
            // the slot itself.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseBlock;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.GrowBlock in place of the Hero argument.
        /// </summary>
        static StackObject* get_GrowBlock_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance is held in a local before Free, so clearing the slot does not lose it.
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowBlock;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.BaseBlockValue; a stack with the Hero at slot 5 and __esp at 6 ends with the
        /// value at 5 and the top back at 6.
        /// </summary>
        static StackObject* get_BaseBlockValue_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast throws InvalidCastException if the slot holds something other than a Hero.
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseBlockValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Pushes Hero.GrowBlockValue; the net stack effect is zero, one argument out and one
        /// result in.
        /// </summary>
        static StackObject* get_GrowBlockValue_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read and free happen before the property access, the same order every getter here
            // keeps.
            global::GameEngine.Data.Client.Hero instance_of_this_method = (global::GameEngine.Data.Client.Hero)typeof(global::GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GrowBlockValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
