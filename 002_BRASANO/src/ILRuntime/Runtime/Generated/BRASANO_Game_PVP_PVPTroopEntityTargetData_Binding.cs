/*
 * Binds PVPTroopEntityTargetData for ILRuntime-interpreted code. Its EntityId field gets a boxed
 * getter and setter plus a stack copy and assign pair, and its parameterless constructor is
 * redirected to Ctor_0. Register must run on the AppDomain before interpreted code uses these
 * members.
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
    unsafe partial class BRASANO_Game_PVP_PVPTroopEntityTargetData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.PVP.PVPTroopEntityTargetData);

            // The lookup includes non-public and instance fields but only those declared on
            // PVPTroopEntityTargetData itself.
            field = type.GetField("EntityId", flag);
            app.RegisterCLRFieldGetter(field, get_EntityId_0);
            app.RegisterCLRFieldSetter(field, set_EntityId_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_EntityId_0, AssignFromStack_EntityId_0);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// The ulong is boxed on return, because the reflection-style accessors pass values as
        /// object.
        /// </summary>
        static object get_EntityId_0(ref object o)
        {
            return ((global::BRASANO.Game.PVP.PVPTroopEntityTargetData)o).EntityId;
        }

        /// <summary>
        /// EntityId is a ulong, so v must be a boxed ulong. A boxed int or long throws
        /// InvalidCastException on unboxing, and null throws NullReferenceException.
        /// </summary>
        static void set_EntityId_0(ref object o, object v)
        {
            ((global::BRASANO.Game.PVP.PVPTroopEntityTargetData)o).EntityId = (System.UInt64)v;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // No arguments are taken, so nothing is popped and the new object is pushed at __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BRASANO.Game.PVP.PVPTroopEntityTargetData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
