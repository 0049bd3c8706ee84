/*
 * Lets ILRuntime-interpreted code read and write EstimateDistanceData's Distance and Serial fields
 * and create default instances without reflection on each access. Register resolves both fields
 * once and registers boxed getter/setter delegates, stack-level copy/assign delegates and a
 * default-instance factory with the app domain. Every setter casts o, changes that copy and
 * assigns it back to o, so the caller's reference sees the change even when the cast produced a
 * copy. WriteBackInstance stores a modified instance back into whatever location an interpreter
 * stack slot refers to.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class EstimateDistanceData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::EstimateDistanceData);
            field = type.GetField("Distance", flag);
            app.RegisterCLRFieldGetter(field, get_Distance_0);
            app.RegisterCLRFieldSetter(field, set_Distance_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Distance_0, AssignFromStack_Distance_0);
            field = type.GetField("Serial", flag);
            app.RegisterCLRFieldGetter(field, get_Serial_1);
            app.RegisterCLRFieldSetter(field, set_Serial_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Serial_1, AssignFromStack_Serial_1);


            // This factory gives the runtime a way to build a default EstimateDistanceData without
            // calling the constructor through reflection.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::EstimateDistanceData());
        }

        /// <summary>
        /// References are resolved first, then the write is chosen by slot kind. A plain object
        /// slot is replaced in __mStack. A field reference sets field ValueLow on the owner at
        /// __mStack[Value]. A static field reference sets a static field. An array reference sets
        /// element ValueLow. Any other slot kind is left untouched.
        /// </summary>
        static unsafe void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::EstimateDistanceData instance_of_this_method)
        {
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // Interpreted objects store fields by index, so the ILTypeInstance indexer
                        // is used; native objects need their CLRType to set field ValueLow.
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            // ___obj is passed by ref so the setter can replace the owner object
                            // it was given.
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                case ObjectTypes.StaticFieldReference:
                    {
                        // For static field references, Value holds a type id looked up in the
                        // domain, not a __mStack index.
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
                 case ObjectTypes.ArrayReference:
                    {
                        // The array lives in __mStack at Value; the element index is ValueLow.
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::EstimateDistanceData[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        static object get_Distance_0(ref object o)
        {
            return ((global::EstimateDistanceData)o).Distance;
        }

        /// <summary>
        /// Distance is an Int32, so it is written inline into the slot as an Integer, and nothing
        /// is added to __mStack. For example, a Distance of 42 gives Value = 42, and the returned
        /// pointer is the slot just after __ret.
        /// </summary>
        static unsafe StackObject* CopyToStack_Distance_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::EstimateDistanceData)o).Distance;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// v must be a boxed Int32 exactly; a boxed long, for example, makes the unboxing cast
        /// throw InvalidCastException.
        /// </summary>
        static void set_Distance_0(ref object o, object v)
        {
            var instance_of_this_method = (global::EstimateDistanceData)o;
            instance_of_this_method.Distance = (System.Int32)v;
            o = instance_of_this_method;
        }

        /// <summary>
        /// The integer is taken directly from the slot's Value field without checking ObjectType;
        /// the pointer is returned unchanged, not advanced.
        /// </summary>
        static unsafe StackObject* AssignFromStack_Distance_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @Distance = ptr_of_this_method->Value;
            var instance_of_this_method = (global::EstimateDistanceData)o;
            instance_of_this_method.Distance = Distance;
            o = instance_of_this_method;

            return ptr_of_this_method;
        }

        static object get_Serial_1(ref object o)
        {
            return ((global::EstimateDistanceData)o).Serial;
        }

        /// <summary>
        /// The unboxing cast requires a boxed UInt64; a boxed int such as 5 throws
        /// InvalidCastException rather than being widened.
        /// </summary>
        static void set_Serial_1(ref object o, object v)
        {
            var instance_of_this_method = (global::EstimateDistanceData)o;
            instance_of_this_method.Serial = (System.UInt64)v;
            o = instance_of_this_method;
        }

    }
}
