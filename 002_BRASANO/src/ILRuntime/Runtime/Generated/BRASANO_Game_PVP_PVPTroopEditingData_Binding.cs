/*
 * Binds PVPTroopEditingData for ILRuntime-interpreted code so scripts can construct it and read or
 * write MaxNumOfTroops, SimpleTroopDatas and Troops without reflection. Register gives each field
 * a boxed getter and setter pair and a stack copy and assign pair, numbered 0 to 2 in registration
 * order. It also redirects the parameterless constructor to Ctor_0. MaxNumOfTroops is an int and
 * is carried inside a stack slot. The two list fields are references that PushObject keeps in the
 * managed object list. Both list fields are typed as IList, so they accept any implementation with
 * the matching element type.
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
    unsafe class BRASANO_Game_PVP_PVPTroopEditingData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPTroopEditingData);

            // Each name must match a field declared on PVPTroopEditingData itself, since
            // DeclaredOnly skips inherited fields.
            field = type.GetField("MaxNumOfTroops", flag);
            app.RegisterCLRFieldGetter(field, get_MaxNumOfTroops_0);
            app.RegisterCLRFieldSetter(field, set_MaxNumOfTroops_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_MaxNumOfTroops_0, AssignFromStack_MaxNumOfTroops_0);
            field = type.GetField("SimpleTroopDatas", flag);
            app.RegisterCLRFieldGetter(field, get_SimpleTroopDatas_1);
            app.RegisterCLRFieldSetter(field, set_SimpleTroopDatas_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_SimpleTroopDatas_1, AssignFromStack_SimpleTroopDatas_1);
            field = type.GetField("Troops", flag);
            app.RegisterCLRFieldGetter(field, get_Troops_2);
            app.RegisterCLRFieldSetter(field, set_Troops_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_Troops_2, AssignFromStack_Troops_2);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_MaxNumOfTroops_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).MaxNumOfTroops;
        }

        static StackObject* CopyToStack_MaxNumOfTroops_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).MaxNumOfTroops;
            // The int goes straight into the slot as an Integer. For example, MaxNumOfTroops = 5
            // gives ObjectType Integer and Value 5, and no managed-stack entry is used.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // One slot was filled, so the next free one is __ret + 1.
            return __ret + 1;
        }

        /// <summary>
        /// v must be a boxed int; a boxed long throws InvalidCastException on unboxing and null
        /// throws NullReferenceException.
        /// </summary>
        static void set_MaxNumOfTroops_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).MaxNumOfTroops = (System.Int32)v;
        }

        static StackObject* AssignFromStack_MaxNumOfTroops_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Reads the slot's Value directly as an int, with no CheckCLRTypes conversion step as
            // the list fields have.
            int @MaxNumOfTroops = ptr_of_this_method->Value;
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).MaxNumOfTroops = @MaxNumOfTroops;
            return ptr_of_this_method;
        }

        static object get_SimpleTroopDatas_1(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).SimpleTroopDatas;
        }

        static StackObject* CopyToStack_SimpleTroopDatas_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).SimpleTroopDatas;
            // The list reference is placed in __mStack by PushObject, and the returned pointer is
            // the slot after __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A reference cast, so null is stored as null and any object implementing
        /// IList&lt;PVPSimpleTroopData&gt; is accepted; other types throw InvalidCastException.
        /// </summary>
        static void set_SimpleTroopDatas_1(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).SimpleTroopDatas = (System.Collections.Generic.IList<global::Game.Protobuf.Types.PVPSimpleTroopData>)v;
        }

        static StackObject* AssignFromStack_SimpleTroopDatas_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes adapts the stack value to IList<PVPSimpleTroopData> before the cast.
            System.Collections.Generic.IList<global::Game.Protobuf.Types.PVPSimpleTroopData> @SimpleTroopDatas = (System.Collections.Generic.IList<global::Game.Protobuf.Types.PVPSimpleTroopData>)typeof(System.Collections.Generic.IList<global::Game.Protobuf.Types.PVPSimpleTroopData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).SimpleTroopDatas = @SimpleTroopDatas;
            return ptr_of_this_method;
        }

        static object get_Troops_2(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).Troops;
        }

        static StackObject* CopyToStack_Troops_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).Troops;
            // Troops is pushed the same way as SimpleTroopDatas: the list goes into __mStack and
            // the next free slot is returned.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Like the other list setter, this accepts null or any IList&lt;TroopDataToClient&gt;, and
        /// other types throw on the cast.
        /// </summary>
        static void set_Troops_2(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).Troops = (System.Collections.Generic.IList<global::Game.Protobuf.Entity.TroopDataToClient>)v;
        }

        static StackObject* AssignFromStack_Troops_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The element type here is TroopDataToClient from the Entity namespace, not the
            // PVPSimpleTroopData of the other list, so values for the two list fields cannot be
            // swapped.
            System.Collections.Generic.IList<global::Game.Protobuf.Entity.TroopDataToClient> @Troops = (System.Collections.Generic.IList<global::Game.Protobuf.Entity.TroopDataToClient>)typeof(System.Collections.Generic.IList<global::Game.Protobuf.Entity.TroopDataToClient>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.PVP.PVPTroopEditingData)o).Troops = @Troops;
            return ptr_of_this_method;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // Minus(__esp, 0) pops no arguments, so the new instance takes the slot at __esp and
            // PushObject returns the slot above it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BRASANO.Game.PVP.PVPTroopEditingData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
