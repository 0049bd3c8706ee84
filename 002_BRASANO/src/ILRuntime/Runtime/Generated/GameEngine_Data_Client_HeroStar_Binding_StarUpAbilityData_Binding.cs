/*
 * Gives interpreted code direct access to the two list fields of HeroStar.StarUpAbilityData, an
 * int list and a float list of protobuf RepeatedField type, and a way to create default instances.
 * Each field gets four accessors: a getter and setter that work on a boxed object reference, and a
 * pair that pushes the field value onto the interpreter stack or assigns it from there. Setters
 * cast the boxed instance, assign the field, and store the instance back into the ref parameter.
 * WriteBackInstance stores an updated instance into whatever slot, field, static field or array
 * element a stack reference points at.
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
    unsafe class GameEngine_Data_Client_HeroStar_Binding_StarUpAbilityData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Field lookup uses the same DeclaredOnly flags, so only fields declared directly on
            // StarUpAbilityData are found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::GameEngine.Data.Client.HeroStar.StarUpAbilityData);

            field = type.GetField("AbilityType", flag);
            app.RegisterCLRFieldGetter(field, get_AbilityType_0);
            app.RegisterCLRFieldSetter(field, set_AbilityType_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_AbilityType_0, AssignFromStack_AbilityType_0);

            field = type.GetField("AbilityValue", flag);
            app.RegisterCLRFieldGetter(field, get_AbilityValue_1);
            app.RegisterCLRFieldSetter(field, set_AbilityValue_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_AbilityValue_1, AssignFromStack_AbilityValue_1);


            // The factory gives the runtime a new StarUpAbilityData from its parameterless
            // constructor whenever it needs a default instance of this type.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::GameEngine.Data.Client.HeroStar.StarUpAbilityData());
        }


        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::GameEngine.Data.Client.HeroStar.StarUpAbilityData instance_of_this_method)
        {
            // The pointer may be a reference to another slot; resolving it first means the switch
            // sees the slot that actually describes the target location.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    {
                        // An object slot: Value is the index in __mStack, so the instance replaces
                        // the entry stored there.
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Field references are written by index on interpreted instances, and otherwise
                // through the CLRType of the owning object with ValueLow as the field index.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // A static field: Value identifies the type and ValueLow the field, written
                // through StaticInstance for interpreted types and SetStaticFieldValue for host
                // types.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                // Value locates the array in __mStack and ValueLow gives the element index to
                // overwrite.
                case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::GameEngine.Data.Client.HeroStar.StarUpAbilityData[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        static object get_AbilityType_0(ref object o)
        {
            return ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o).AbilityType;
        }

        /// <summary>
        /// PushObject puts the field's list into __ret, and the returned pointer is the next free
        /// slot.
        /// </summary>
        static StackObject* CopyToStack_AbilityType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o).AbilityType;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_AbilityType_0(ref object o, object v)
        {
            // Casting o yields the instance; assigning it back to o afterwards keeps the change if
            // StarUpAbilityData is a value type, whose cast would produce a copy.
            var ins = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o);
            // The whole list reference is replaced rather than its elements copied; a v that is
            // not a RepeatedField<int> throws InvalidCastException, while null is accepted.
            ins.AbilityType = (Google.Protobuf.Collections.RepeatedField<System.Int32>)v;
            o = ins;
        }

        static StackObject* AssignFromStack_AbilityType_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The new list is read from the slot's object in __mStack and passed through
            // CheckCLRTypes before the cast.
            Google.Protobuf.Collections.RepeatedField<System.Int32> @AbilityType = (Google.Protobuf.Collections.RepeatedField<System.Int32>)typeof(Google.Protobuf.Collections.RepeatedField<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var ins = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o);
            ins.AbilityType = AbilityType;
            o = ins;
            // Returns the same pointer; this method neither frees nor moves past the slot it read.
            return ptr_of_this_method;
        }

        static object get_AbilityValue_1(ref object o)
        {
            // Returns the float list itself, so changes made through it reach the instance.
            return ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o).AbilityValue;
        }

        static StackObject* CopyToStack_AbilityValue_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o).AbilityValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_AbilityValue_1(ref object o, object v)
        {
            var ins = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o);
            // As with AbilityType, a value of any other type throws on the cast, and null is
            // accepted.
            ins.AbilityValue = (Google.Protobuf.Collections.RepeatedField<System.Single>)v;
            o = ins;
        }

        static StackObject* AssignFromStack_AbilityValue_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Same steps as AssignFromStack_AbilityType_0, using the float list type.
            Google.Protobuf.Collections.RepeatedField<System.Single> @AbilityValue = (Google.Protobuf.Collections.RepeatedField<System.Single>)typeof(Google.Protobuf.Collections.RepeatedField<System.Single>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var ins = ((global::GameEngine.Data.Client.HeroStar.StarUpAbilityData)o);
            ins.AbilityValue = AbilityValue;
            o = ins;
            return ptr_of_this_method;
        }



    }
}
