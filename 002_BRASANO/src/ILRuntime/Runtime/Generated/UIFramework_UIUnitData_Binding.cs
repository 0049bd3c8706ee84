/*
 * Routes interpreted ILRuntime script calls on the host UIFramework.UIUnitData type to direct C#
 * calls for its EqualUnitType and Update methods, its property getters, its parameterless
 * constructor and its Unit and HaveUnit fields. Register binds each method by exact signature to a
 * redirection. That redirection pops the instance and arguments off the interpreter stack, invokes
 * the real member and writes any result back. Each redirection computes its return pointer from
 * how many slots the call consumed, which keeps the stack top consistent after the call.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_UIUnitData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::UIFramework.UIUnitData);
            MethodBase method;
            FieldInfo field;
            Type[] args;

            // Each redirection is found by exact name and parameter types, and properties are
            // looked up through their get_ accessor methods with empty argument lists.
            args = new Type[]{typeof(global::BRASANO.Game.Map.UnitType)};
            method = type.GetMethod("EqualUnitType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, EqualUnitType_0);
            args = new Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_1);
            args = new Type[]{typeof(global::BRASANO.Game.Map.Unit)};
            method = type.GetMethod("Update", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Update_2);
            args = new Type[]{};
            method = type.GetMethod("get_UnitType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_UnitType_3);
            args = new Type[]{};
            method = type.GetMethod("get_WorldPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WorldPos_4);
            args = new Type[]{};
            method = type.GetMethod("get_Relation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Relation_5);
            args = new Type[]{};
            method = type.GetMethod("get_ScreenPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ScreenPos_6);

            // Fields get the same pair of registrations as in other field bindings: a boxed
            // getter/setter and a stack copy/assign binding.
            field = type.GetField("Unit", flag);
            app.RegisterCLRFieldGetter(field, get_Unit_0);
            app.RegisterCLRFieldSetter(field, set_Unit_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Unit_0, AssignFromStack_Unit_0);
            field = type.GetField("HaveUnit", flag);
            app.RegisterCLRFieldGetter(field, get_HaveUnit_1);
            app.RegisterCLRFieldSetter(field, set_HaveUnit_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_HaveUnit_1, AssignFromStack_HaveUnit_1);


            // GetConstructor with an empty argument array finds the parameterless constructor,
            // which Ctor_0 replaces whenever script code creates a UIUnitData.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static StackObject* EqualUnitType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call occupies two slots, with the instance below the UnitType argument, and
            // __ret points at the instance slot so the result overwrites it. For example, with the
            // instance in slot k and the argument in slot k+1, returning k+1 leaves one value
            // where there were two.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // Arguments are read from the top down, last argument first, and each slot is released
            // with Free once its value has been taken out.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The flags mark UnitType as an enum value type, so CheckCLRTypes converts the raw
            // stack value into a UnitType instead of treating it as a reference.
            global::BRASANO.Game.Map.UnitType type = (global::BRASANO.Game.Map.UnitType)typeof(global::BRASANO.Game.Map.UnitType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.EqualUnitType(type);

            // The bool is stored as an Integer slot holding 1 or 0, and __ret + 1 marks that
            // single slot as the new stack top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* Update_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.Map.Unit unit = (global::BRASANO.Game.Map.Unit)typeof(global::BRASANO.Game.Map.Unit).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.Update(unit);

            // Update returns nothing, so __ret is returned without being advanced, and both the
            // instance and argument slots drop off the stack.
            return __ret;
        }

        static StackObject* get_UnitType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Getters take only the instance, so __ret is the instance's own slot and the property
            // value replaces it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UnitType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_WorldPos_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.WorldPos;
            // When the Vector3 binder field is set, the vector is written straight into the slot
            // and one slot is counted. Otherwise PushObject pushes it as a boxed object.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            else
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_Relation_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Relation;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_ScreenPos_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UIFramework.UIUnitData instance_of_this_method = (global::UIFramework.UIUnitData)typeof(global::UIFramework.UIUnitData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ScreenPos;
            // Makes the same choice as get_WorldPos, using the Vector2 binder: a direct value push
            // when the binder is set, a boxed push otherwise.
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            else
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static object get_Unit_0(ref object o)
        {
            return ((global::UIFramework.UIUnitData)o).Unit;
        }

        static StackObject* CopyToStack_Unit_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIUnitData)o).Unit;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Unit_0(ref object o, object v)
        {
            ((global::UIFramework.UIUnitData)o).Unit = (global::BRASANO.Game.Map.Unit)v;
        }

        static StackObject* AssignFromStack_Unit_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Unit is converted from the slot through ToObject and CheckCLRTypes as a reference
            // type, without the enum flags used for UnitType.
            global::BRASANO.Game.Map.Unit @Unit = (global::BRASANO.Game.Map.Unit)typeof(global::BRASANO.Game.Map.Unit).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UIUnitData)o).Unit = Unit;
            return ptr_of_this_method;
        }

        static object get_HaveUnit_1(ref object o)
        {
            return ((global::UIFramework.UIUnitData)o).HaveUnit;
        }

        static StackObject* CopyToStack_HaveUnit_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIUnitData)o).HaveUnit;
            // HaveUnit is written as an Integer slot holding 1 or 0 instead of going through
            // PushObject, which matches how EqualUnitType returns its bool.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Unboxing with (System.Boolean) throws if v is null or not a boxed bool, unlike the Unit
        /// setter, which accepts null.
        /// </summary>
        static void set_HaveUnit_1(ref object o, object v)
        {
            ((global::UIFramework.UIUnitData)o).HaveUnit = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_HaveUnit_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a stored 1 reads as true. Any other integer, such as 2, sets HaveUnit to false.
            System.Boolean @HaveUnit = ptr_of_this_method->Value == 1;

            ((global::UIFramework.UIUnitData)o).HaveUnit = HaveUnit;
            return ptr_of_this_method;
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The parameterless constructor consumes no slots, so __ret equals __esp and the new
            // object is pushed on top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new global::UIFramework.UIUnitData();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
