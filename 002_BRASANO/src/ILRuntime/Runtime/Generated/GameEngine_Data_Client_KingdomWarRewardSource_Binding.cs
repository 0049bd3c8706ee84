/*
 * Redirects three parameterless property getters of the host KingdomWarRewardSource class so
 * interpreted code can call them without reflection. Register looks each getter up by its accessor
 * name and binds it to a handler. Each handler takes the single instance slot off the interpreter
 * stack, reads the property and writes the result back into that same slot as a 32-bit integer.
 * Register must be called on the domain before scripts read these properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_KingdomWarRewardSource_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.KingdomWarRewardSource);

            // An empty Type array selects the overload with no parameters. Property getters are
            // found by their compiled accessor names, such as get_ItemType.
            args = new Type[0];
            method = type.GetMethod("get_ItemType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ItemType_0);

            args = new Type[0];
            method = type.GetMethod("get_ItemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ItemId_1);

            args = new Type[0];
            method = type.GetMethod("get_ItemQuantity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ItemQuantity_2);
        }
        private static StackObject* get_ItemType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance is on the stack, so __esp-1 serves both as the input slot and as
            // the result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.KingdomWarRewardSource instance_of_this_method = (GameEngine.Data.Client.KingdomWarRewardSource)typeof(GameEngine.Data.Client.KingdomWarRewardSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before the result is written into it, so the result does not
            // mix with the object reference that was there.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ItemType;
            // The value is tagged as Integer and its bits are written into the Value field.
            // Returning __ret + 1 leaves one slot in place of one slot. For example, if __esp is
            // slot 10, the instance sits at 9, the result is written to 9 and the new top is 10.
            __ret->ObjectType = ObjectTypes.Integer;
            *(int*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static StackObject* get_ItemId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.KingdomWarRewardSource instance_of_this_method = (GameEngine.Data.Client.KingdomWarRewardSource)typeof(GameEngine.Data.Client.KingdomWarRewardSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same pattern as get_ItemType_0, reading ItemId.
            var result_of_this_method = instance_of_this_method.ItemId;
            __ret->ObjectType = ObjectTypes.Integer;
            *(int*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static StackObject* get_ItemQuantity_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.KingdomWarRewardSource instance_of_this_method = (GameEngine.Data.Client.KingdomWarRewardSource)typeof(GameEngine.Data.Client.KingdomWarRewardSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same pattern, reading ItemQuantity, which is also stored as a 32-bit integer.
            var result_of_this_method = instance_of_this_method.ItemQuantity;
            __ret->ObjectType = ObjectTypes.Integer;
            *(int*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
