/*
 * Exposes eight public property getters of the host-side HeroOverData to interpreted script code.
 * Register resolves each compiler-generated get_ accessor through reflection and maps it to a
 * static stub in the ILRuntime app domain. Every getter takes no arguments, so each stub reads
 * only the instance at esp-1, frees that slot and reads the property. It then writes the value
 * back into the same slot. Numeric values are stored inline as Integer slots, while Ability and
 * AbilityValue are pushed into the managed object list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_HeroOverData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly matches only accessors declared on HeroOverData itself, not inherited
            // ones.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroOverData);
            // An empty type array selects the parameterless overload, which is the shape of a
            // property getter's get_ accessor.
            args = new Type[]{};
            method = type.GetMethod("get_StarColor", flag, null, args, null);
            // Once registered, script reads of StarColor run get_StarColor_0 in place of a
            // reflection call.
            app.RegisterCLRMethodRedirection(method, get_StarColor_0);
            args = new Type[]{};
            method = type.GetMethod("get_StarValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StarValue_1);
            args = new Type[]{};
            method = type.GetMethod("get_CostSoulValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CostSoulValue_2);
            args = new Type[]{};
            method = type.GetMethod("get_CostResourceId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CostResourceId_3);
            args = new Type[]{};
            method = type.GetMethod("get_CostResourceValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CostResourceValue_4);
            args = new Type[]{};
            method = type.GetMethod("get_StarClass", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StarClass_5);
            args = new Type[]{};
            method = type.GetMethod("get_Ability", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Ability_6);
            args = new Type[]{};
            method = type.GetMethod("get_AbilityValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AbilityValue_7);
        }


        /// <summary>
        /// With no arguments, the instance is the only stack input and sits directly at esp-1.
        /// </summary>
        static StackObject* get_StarColor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and the instance pointer address the same slot, so the property value
            // overwrites the instance after it has been read and freed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot is resolved to a managed object through __mStack and converted to
            // HeroOverData by CheckCLRTypes before the cast.
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before it is reused for the result, so any object reference it
            // held is released first.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StarColor;

            __ret->ObjectType = ObjectTypes.Integer;
            // StarColor is assigned to Value without a cast, unlike StarValue and StarClass.
            __ret->Value = result_of_this_method;

            // Returning __ret + 1 leaves one slot on the stack, so the stack height is the same as
            // before the call.
            return __ret + 1;
        }

        /// <summary>
        /// Has the same layout as get_StarColor_0; only the property read and the cast on the
        /// stored value differ.
        /// </summary>
        static StackObject* get_StarValue_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StarValue;

            __ret->ObjectType = ObjectTypes.Integer;
            // The (int) cast stores the StarValue result in the slot's 32-bit Value field.
            __ret->Value = (int)result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Stores CostSoulValue inline with no cast.
        /// </summary>
        static StackObject* get_CostSoulValue_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CostSoulValue;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Stores CostResourceId inline with no cast.
        /// </summary>
        static StackObject* get_CostResourceId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CostResourceId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Stores CostResourceValue inline with no cast.
        /// </summary>
        static StackObject* get_CostResourceValue_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CostResourceValue;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Follows the same pattern as get_StarValue_1, including the (int) cast on the stored
        /// value.
        /// </summary>
        static StackObject* get_StarClass_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StarClass;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;

            return __ret + 1;
        }

        /// <summary>
        /// Ability is returned as an object, so it goes through PushObject rather than an inline
        /// integer slot.
        /// </summary>
        static StackObject* get_Ability_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Ability;

            // PushObject records the value in __mStack, makes __ret refer to it, and returns the
            // new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// AbilityValue is likewise returned through PushObject, so it is an object in the managed
        /// list rather than an inline value.
        /// </summary>
        static StackObject* get_AbilityValue_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.HeroOverData instance_of_this_method = (GameEngine.Data.Client.HeroOverData)typeof(GameEngine.Data.Client.HeroOverData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AbilityValue;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
