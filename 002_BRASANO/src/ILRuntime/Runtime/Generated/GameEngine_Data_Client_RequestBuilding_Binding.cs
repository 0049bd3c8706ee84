/*
 * Registers ILRuntime redirections for the two getters of the RequestBuilding value type, plus a
 * factory for its default instance. Because the instance is a struct, each getter handler works on
 * a copy. It resolves the argument through any reference to its storage, reads the copy, calls the
 * getter, then writes the copy back to its origin through WriteBackInstance. The argument slot is
 * freed only after that write-back, and the same slot then receives the integer result.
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
    /// <summary>
    /// Stateless: the members are static and act only on the stack and object list passed in by the
    /// interpreter.
    /// </summary>
    unsafe class GameEngine_Data_Client_RequestBuilding_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.RequestBuilding);
            args = new Type[]{};
            method = type.GetMethod("get_BuildingId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BuildingId_0);
            args = new Type[]{};
            method = type.GetMethod("get_BuildingLv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BuildingLv_1);
            // Gives the AppDomain a delegate that returns a new default RequestBuilding whenever
            // it needs a fresh instance of this value type.
            app.RegisterCLRCreateDefaultInstance(type, () => new GameEngine.Data.Client.RequestBuilding());

        }

        /// <summary>
        /// Copies a possibly changed struct back to the place the argument slot refers to. A slot
        /// whose type matches none of the cases is left untouched.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref GameEngine.Data.Client.RequestBuilding instance_of_this_method)
        {
            // A by-reference argument points at another slot, so it is resolved first to reach the
            // slot that actually describes the storage.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // Plain object slot: Value indexes __mStack, so the struct replaces that entry
                // directly.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Field of an owning object: Value indexes the owner in __mStack and ValueLow is
                // the field index. The field is set by index on an interpreted instance, or
                // through the owner's CLRType otherwise.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            // The owner is passed by ref, so SetFieldValue can replace the
                            // reference held in ___obj itself.
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Static field: Value identifies the owning type and ValueLow the field index.
                // Interpreted types keep their static fields on StaticInstance.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILType)
                        {
                            ((ILTypeInstance)((ILType)t).StaticInstance)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                // Array element: Value indexes the array in __mStack and ValueLow is the element
                // index.
                case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as GameEngine.Data.Client.RequestBuilding[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads BuildingId from a copy of the struct, then stores that copy back before the slot
        /// is reused for the result.
        /// </summary>
        static StackObject* get_BuildingId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The reference is resolved here only for reading the instance; the pointer is reset
            // further down so that WriteBackInstance can start from the original slot.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // The IsValueType flag tells CheckCLRTypes that the target is a struct rather than a
            // reference type.
            GameEngine.Data.Client.RequestBuilding instance_of_this_method = (GameEngine.Data.Client.RequestBuilding)typeof(GameEngine.Data.Client.RequestBuilding).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.BuildingId;

            // Resets the pointer to the original argument slot, undoing the resolution above, so
            // that WriteBackInstance and Free both act on that slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);
            __ret->ObjectType = ObjectTypes.Integer;
            // The cast fits the result into the 32-bit Value field of the stack slot.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same read, write-back, free and push order as get_BuildingId_0, for
        /// BuildingLv.
        /// </summary>
        static StackObject* get_BuildingLv_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            GameEngine.Data.Client.RequestBuilding instance_of_this_method = (GameEngine.Data.Client.RequestBuilding)typeof(GameEngine.Data.Client.RequestBuilding).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.BuildingLv;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The write-back happens before Free because both use the argument slot, which the
            // integer result overwrites immediately afterwards.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }



    }
}
