/*
 * Binds the six fields of NetworkModule.BuffInfo into the ILRuntime interpreter so that
 * interpreted code can read and write them. Register looks up each field and gives the interpreter
 * two routes per field. The first is a pair of boxed getter and setter delegates that work on
 * object values. The second is a pair of CopyToStack and AssignFromStack delegates that move the
 * value directly between the field and an interpreter StackObject slot. Integer fields travel as
 * raw Integer slots, while the two string fields go through the managed object list __mStack.
 * Register also supplies clone and default-construction hooks, and WriteBackInstance stores an
 * instance back to wherever a stack reference points.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;


namespace ILRuntime.Runtime.Generated
{
    unsafe class NetworkModule_BuffInfo_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before interpreted code uses BuffInfo fields. Each
        /// GetField result is handed straight to the Register calls, and GetField returns null for
        /// a name that is not declared on the type, so these strings must match the field names
        /// exactly.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to members declared on BuffInfo itself. Instance,
            // Static, Public and NonPublic together let the lookup find a field whatever its
            // visibility or storage.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::NetworkModule.BuffInfo);

            field = type.GetField("BuffId", flag);
            app.RegisterCLRFieldGetter(field, get_BuffId_0);
            app.RegisterCLRFieldSetter(field, set_BuffId_0);
            // The binding pair is the stack route. CopyToStack writes the field into a StackObject
            // slot and AssignFromStack reads it back out, without the boxing done by the getter
            // and setter registered just above.
            app.RegisterCLRFieldBinding(field, CopyToStack_BuffId_0, AssignFromStack_BuffId_0);
            field = type.GetField("Name", flag);
            app.RegisterCLRFieldGetter(field, get_Name_1);
            app.RegisterCLRFieldSetter(field, set_Name_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Name_1, AssignFromStack_Name_1);
            field = type.GetField("Group", flag);
            app.RegisterCLRFieldGetter(field, get_Group_2);
            app.RegisterCLRFieldSetter(field, set_Group_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_Group_2, AssignFromStack_Group_2);
            field = type.GetField("Tier", flag);
            app.RegisterCLRFieldGetter(field, get_Tier_3);
            app.RegisterCLRFieldSetter(field, set_Tier_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_Tier_3, AssignFromStack_Tier_3);
            field = type.GetField("Stack", flag);
            app.RegisterCLRFieldGetter(field, get_Stack_4);
            app.RegisterCLRFieldSetter(field, set_Stack_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_Stack_4, AssignFromStack_Stack_4);
            field = type.GetField("RemainTime", flag);
            app.RegisterCLRFieldGetter(field, get_RemainTime_5);
            app.RegisterCLRFieldSetter(field, set_RemainTime_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_RemainTime_5, AssignFromStack_RemainTime_5);


            // Gives the interpreter a way to copy a BuffInfo; PerformMemberwiseClone below
            // supplies it.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // Used when the interpreter needs a default BuffInfo; it is built with the
            // parameterless constructor.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::NetworkModule.BuffInfo());
            
        }

        /// <summary>
        /// Writes instance_of_this_method back to the location a StackObject refers to, so that a
        /// change made to a copy reaches its owner. The object type of the resolved slot picks the
        /// target: a managed-stack slot, an instance field, a static field or an array element.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::NetworkModule.BuffInfo instance_of_this_method)
        {
            // Follows the reference chain so the switch below sees the final target, not an
            // intermediate reference slot.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    {
                        // For an Object slot, Value is the index of the object in __mStack.
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                case ObjectTypes.FieldReference:
                    {
                        // For a field reference, Value indexes the owning object in __mStack and
                        // ValueLow is the field index within that owner.
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // An owner that is not an interpreted instance is written through its
                            // CLRType, addressed by field index.
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                case ObjectTypes.StaticFieldReference:
                    {
                        // For a static field, Value is the type's id in the domain and ValueLow is
                        // the field index. Interpreted types keep their statics on StaticInstance.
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
                        // Value locates the array in __mStack and ValueLow is the element index.
                        // Any other ObjectTypes value falls through the switch and nothing is
                        // written.
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::NetworkModule.BuffInfo[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


        /// <summary>
        /// Boxed read used by the getter route. The cast throws InvalidCastException if o is not a
        /// BuffInfo.
        /// </summary>
        static object get_BuffId_0(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).BuffId;
        }

        /// <summary>
        /// Stores the uint in a raw Integer slot and returns the next slot, because one value was
        /// pushed. The cast keeps the bit pattern: for example, 4294967295 is stored as -1.
        /// </summary>
        static StackObject* CopyToStack_BuffId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).BuffId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// v must be a boxed uint, because unboxing a boxed int to uint throws. Assigning back to o
        /// matters if BuffInfo is a value type, since the cast then produced a copy.
        /// </summary>
        static void set_BuffId_0(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.BuffId = (System.UInt32)v;
            o = instance_of_this_method;
        }

        /// <summary>
        /// Reads the raw Integer slot and casts back to uint, so a -1 written by
        /// CopyToStack_BuffId_0 becomes 4294967295 again. The pointer is returned unchanged and no
        /// slot is freed here.
        /// </summary>
        static StackObject* AssignFromStack_BuffId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            var @BuffId = (uint)ptr_of_this_method->Value;

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.BuffId = @BuffId;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_Name_1(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).Name;
        }

        /// <summary>
        /// A string is a reference, so PushObject puts it in __mStack and records its index in the
        /// slot instead of storing a raw number.
        /// </summary>
        static StackObject* CopyToStack_Name_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).Name;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Name_1(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Name = (System.String)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_Name_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            // ToObject fetches the string from __mStack through the slot, and CheckCLRTypes
            // converts it to the CLR type before the cast.
            var @Name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Name = @Name;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_Group_2(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).Group;
        }

        /// <summary>
        /// Group is already an int, so it goes into the Integer slot with no cast.
        /// </summary>
        static StackObject* CopyToStack_Group_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).Group;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_Group_2(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            // v must be a boxed int.
            instance_of_this_method.Group = (System.Int32)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_Group_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            var @Group = (int)ptr_of_this_method->Value;

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Group = @Group;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_Tier_3(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).Tier;
        }

        /// <summary>
        /// Tier is stored in the same way as Group: an int written directly to an Integer slot.
        /// </summary>
        static StackObject* CopyToStack_Tier_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).Tier;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_Tier_3(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Tier = (System.Int32)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_Tier_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            // Reads the int straight from the slot, mirroring CopyToStack_Tier_3.
            var @Tier = (int)ptr_of_this_method->Value;

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Tier = @Tier;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_Stack_4(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).Stack;
        }

        /// <summary>
        /// Stack is a uint and round-trips through int exactly as BuffId does.
        /// </summary>
        static StackObject* CopyToStack_Stack_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).Stack;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_Stack_4(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            // v must be a boxed uint.
            instance_of_this_method.Stack = (System.UInt32)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_Stack_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            var @Stack = (uint)ptr_of_this_method->Value;

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.Stack = @Stack;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static object get_RemainTime_5(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o).RemainTime;
        }

        /// <summary>
        /// RemainTime is a string, so it travels through __mStack like Name and not as a number.
        /// </summary>
        static StackObject* CopyToStack_RemainTime_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::NetworkModule.BuffInfo)o).RemainTime;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_RemainTime_5(ref object o, object v)
        {
            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.RemainTime = (System.String)v;
            o = instance_of_this_method;
        }

        static StackObject* AssignFromStack_RemainTime_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            var __domain = __intp.AppDomain;
            // Same conversion as for Name: the slot is resolved through __mStack, then typed as
            // string.
            var @RemainTime = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            var instance_of_this_method = (global::NetworkModule.BuffInfo)o;
            instance_of_this_method.RemainTime = @RemainTime;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns the same reference, cast to BuffInfo. If BuffInfo is a value type, the unbox and
        /// rebox in this return produce a separate boxed copy. If it is a reference type, the
        /// caller gets the original object.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return ((global::NetworkModule.BuffInfo)o);
        }
    }
}
