/*
 * Exposes HeroStarTable.TryGetSoldierId, whose last parameter is an out int, to interpreted code.
 * The handler reads the id and star arguments and reads the out slot through whatever reference
 * the caller passed. It then calls the host method, writes the produced value back to the location
 * that reference names, releases all four slots, and pushes the bool result. Register has to run
 * on the AppDomain before the method is first called from interpreted code.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_HeroStarTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroStarTable);
            // MakeByRefType matches the out int parameter; without it the lookup would look for an
            // overload taking a plain int.
            args = new Type[]{typeof(System.Int32), typeof(System.Int32), typeof(System.Int32).MakeByRefType()};
            method = type.GetMethod("TryGetSoldierId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetSoldierId_0);


        }


        static StackObject* TryGetSoldierId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Instance, id, star and the out reference take four slots; the instance slot at __esp
            // minus 4 receives the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The out slot holds a reference rather than a value, so RetriveInt32 follows it to
            // read an int; this is only a starting value, since the callee assigns the out
            // parameter.
            System.Int32 @soliderId_0 = __intp.RetriveInt32(ptr_of_this_method, __mStack);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @id = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // Here the instance slot is not freed before the call; all four slots are freed after
            // the write-back below, so the out reference is still readable when the result is
            // stored.
            global::GameEngine.Data.Client.HeroStarTable instance_of_this_method = (global::GameEngine.Data.Client.HeroStarTable)typeof(global::GameEngine.Data.Client.HeroStarTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            var result_of_this_method = instance_of_this_method.TryGetSoldierId(@id, @star, out @soliderId_0);

            // Points back at the out slot so that its reference kind decides where the produced
            // soldier id goes.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ObjectTypes __type1 = ptr_of_this_method->ObjectType;
            switch (__type1)
            {
                // A reference to another stack slot: the target is overwritten and retagged as
                // Integer.
                case ObjectTypes.StackObjectReference:
                    {
                        var ___dst = ILIntepreter.ResolveReference(ptr_of_this_method);
                        ___dst->ObjectType = ObjectTypes.Integer;
                        ___dst->Value = @soliderId_0;
                    }
                    break;
                // An instance field: Value indexes the owning object in __mStack and ValueLow is
                // the field index; interpreted instances are written by index, and host objects
                // are written through their CLRType.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = @soliderId_0;
                        }
                        else
                        {
                            var ___type = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, @soliderId_0);
                        }
                    }
                    break;
                // A static field: Value identifies the type and ValueLow the field.
                case ObjectTypes.StaticFieldReference:
                    {
                        var ___type = __domain.GetType(ptr_of_this_method->Value);
                        if(___type is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)___type).StaticInstance[ptr_of_this_method->ValueLow] = @soliderId_0;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)___type).SetStaticFieldValue(ptr_of_this_method->ValueLow, @soliderId_0);
                        }
                    }
                    break;
                // An array element: Value locates the int array in __mStack and ValueLow is the
                // element index.
                case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Int32[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = @soliderId_0;
                    }
                    break;
            }

            // Slots are freed from the out slot down to the instance slot, only after the
            // write-back has used the out reference.
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            __intp.Free(ptr_of_this_method);

            // The bool result becomes Integer 1 or 0 in the former instance slot.
            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }



    }
}
