/*
 * Lets interpreted code call the host KingdomWarRewardTable.TryGetRewardListByType, which returns
 * a bool and hands back a list through an out parameter. Register binds that exact signature to a
 * handler. The handler reads the out slot, the reward-type enum and the instance from the
 * interpreter stack, then calls the method. It then writes the list back to wherever the out slot
 * points, which can be a stack local, an object field, a static field or an array element. Only
 * after that does it free the slots and push the bool result. The stack slots must stay alive
 * until the write-back is done.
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
    unsafe class GameEngine_Data_Client_KingdomWarRewardTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.KingdomWarRewardTable);

            // MakeByRefType is needed to match the out List parameter, since a plain List type
            // would not match the signature.
            args = new Type[]{typeof(global::Main_TableDefine.KingdomWarRewardType), typeof(System.Collections.Generic.List<GameEngine.Data.Client.KingdomWarRewardSource>).MakeByRefType()};
            method = type.GetMethod("TryGetRewardListByType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetRewardListByType_0);
        }
        private static StackObject* TryGetRewardListByType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There are three slots: __esp-1 is a reference for the out list, __esp-2 is the
            // KingdomWarRewardType and __esp-3 is the table instance. The bool result replaces the
            // instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // RetriveObject follows the reference to read its current value. The out call
            // overwrites this variable, so the value read here never reaches the method.
            System.Collections.Generic.List<GameEngine.Data.Client.KingdomWarRewardSource> @rewards = (System.Collections.Generic.List<GameEngine.Data.Client.KingdomWarRewardSource>)typeof(System.Collections.Generic.List<GameEngine.Data.Client.KingdomWarRewardSource>).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack));

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Main_TableDefine.KingdomWarRewardType type = (global::Main_TableDefine.KingdomWarRewardType)typeof(global::Main_TableDefine.KingdomWarRewardType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The slots are not freed here, unlike in the simpler handlers. The __esp-1 slot must
            // keep its reference information until the out value has been written back.
            GameEngine.Data.Client.KingdomWarRewardTable instance_of_this_method = (GameEngine.Data.Client.KingdomWarRewardTable)typeof(GameEngine.Data.Client.KingdomWarRewardTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            var result_of_this_method = instance_of_this_method.TryGetRewardListByType(type, out @rewards);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // This picks how to store the out value according to the kind of reference the caller
            // pushed. Reference kinds not listed here receive nothing.
            switch(ptr_of_this_method->ObjectType)
            {
                // The reference points to another stack slot. For an object-typed destination, the
                // list goes into the managed object list at the index in Value. An adaptor
                // instance is first swapped for the script object it wraps. Primitive-typed
                // destinations are filled by unboxing instead.
                case ObjectTypes.StackObjectReference:
                    {
                        var ___dst = ILIntepreter.ResolveReference(ptr_of_this_method);
                        object ___obj = @rewards;
                        if(___dst->ObjectType >= ObjectTypes.Object)
                        {
                            if(___obj is CrossBindingAdaptorType)
                                ___obj = ((CrossBindingAdaptorType)___obj).ILInstance;
                            __mStack[___dst->Value] = ___obj;
                        }
                        else
                        {
                            ILIntepreter.UnboxObject(___dst, ___obj, __mStack, __domain);
                        }
                    }
                    break;
                // The reference is a field of an object: Value indexes the owning object and
                // ValueLow is the field index. A script object is set through its indexer, and a
                // host object is set through its CLRType.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = @rewards;
                        }
                        else
                        {
                            var ___type = __domain.GetType(___obj.GetType()) as CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, @rewards);
                        }
                    }
                    break;
                // The reference is a static field. Value identifies the type, so script types use
                // their static instance and host types use SetStaticFieldValue.
                case ObjectTypes.StaticFieldReference:
                    {
                        var ___type = __domain.GetType(ptr_of_this_method->Value);
                        if(___type is ILType)
                        {
                            ((ILTypeInstance)((ILType)___type).StaticInstance)[ptr_of_this_method->ValueLow] = @rewards;
                        }
                        else
                        {
                            ((CLRType)___type).SetStaticFieldValue(ptr_of_this_method->ValueLow, @rewards);
                        }
                    }
                    break;
                // The reference is an array element. Value locates the array in the managed object
                // list and ValueLow is the element index.
                case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Collections.Generic.List<GameEngine.Data.Client.KingdomWarRewardSource>[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = @rewards;
                    }
                    break;
            }
            // The out slot is freed only now, once the write-back is complete.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // FreeStackValueType releases any value-type storage the enum slot holds before the
            // slot itself is freed.
            __intp.FreeStackValueType(ptr_of_this_method);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            __intp.Free(ptr_of_this_method);

            __ret->ObjectType = ObjectTypes.Integer;
            // The bool travels as an Integer, so true becomes 1 and false becomes 0. Returning
            // __ret + 1 turns three input slots into one result slot.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
