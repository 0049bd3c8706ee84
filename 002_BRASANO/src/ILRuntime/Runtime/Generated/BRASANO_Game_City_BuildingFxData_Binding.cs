/*
 * Exposes the int field BuildingArea of BuildingFxData to interpreted script. It does so through a
 * boxed getter and setter, plus a pair that reads and writes an interpreter stack slot directly.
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
    unsafe class BRASANO_Game_City_BuildingFxData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::BRASANO.Game.City.BuildingFxData);
            field = type.GetField("BuildingArea", flag);
            app.RegisterCLRFieldGetter(field, get_BuildingArea_0);
            app.RegisterCLRFieldSetter(field, set_BuildingArea_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildingArea_0, AssignFromStack_BuildingArea_0);

        }



        static object get_BuildingArea_0(ref object o)
        {
            return ((global::BRASANO.Game.City.BuildingFxData)o).BuildingArea;
        }

        static StackObject* CopyToStack_BuildingArea_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.City.BuildingFxData)o).BuildingArea;
            // An int lives inline in the slot: the type tag is set to Integer and the number is
            // stored in Value. For example, a BuildingArea of 3 gives the slot Integer with Value
            // 3. One slot is used, so __ret plus 1 is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// v must be exactly a boxed int. A boxed long or short throws InvalidCastException when
        /// unboxed, and a null v throws NullReferenceException.
        /// </summary>
        static void set_BuildingArea_0(ref object o, object v)
        {
            ((global::BRASANO.Game.City.BuildingFxData)o).BuildingArea = (System.Int32)v;
        }

        static StackObject* AssignFromStack_BuildingArea_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot's Value is taken as the int directly, and no Free is needed because the
            // slot holds no managed object.
            System.Int32 @BuildingArea = ptr_of_this_method->Value;
            ((global::BRASANO.Game.City.BuildingFxData)o).BuildingArea = BuildingArea;
            return ptr_of_this_method;
        }



    }
}
