/*
 * Gives ILRuntime-interpreted code direct access to EnterMap's response field and its
 * parameterless constructor. Register looks up each member by reflection once and hands delegates
 * to the app domain, so later accesses call these delegates instead of reflecting. The getter and
 * setter pass the value as a boxed object. The CopyToStack and AssignFromStack pair moves it
 * between an interpreter stack slot and the managed object list __mStack.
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
    unsafe class EnterMap_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on EnterMap itself, so an
            // inherited response field or constructor would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::EnterMap);
            field = type.GetField("response", flag);
            app.RegisterCLRFieldGetter(field, get_response_0);
            app.RegisterCLRFieldSetter(field, set_response_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_response_0, AssignFromStack_response_0);
            // An empty argument array makes GetConstructor select the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static object get_response_0(ref object o)
        {
            return ((global::EnterMap)o).response;
        }
        /// <summary>
        /// The field holds an object reference, so PushObject stores it in __mStack and records
        /// that position in the slot at __ret, rather than writing the value into the slot.
        /// </summary>
        static unsafe StackObject* CopyToStack_response_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::EnterMap)o).response;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_response_0(ref object o, object v)
        {
            ((global::EnterMap)o).response = (Game.Protobuf.Types.M2CEnterMap)v;
        }
        /// <summary>
        /// The slot's object is converted with CheckCLRTypes and cast to M2CEnterMap before
        /// assignment, and the slot pointer is returned unchanged.
        /// </summary>
        static unsafe StackObject* AssignFromStack_response_0(ref object o, ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            Game.Protobuf.Types.M2CEnterMap @response = (Game.Protobuf.Types.M2CEnterMap)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Game.Protobuf.Types.M2CEnterMap), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::EnterMap)o).response = @response;
            return ptr_of_this_method;
        }


        /// <summary>
        /// The constructor takes no arguments, so Minus(__esp, 0) leaves __ret at the current top
        /// and the new EnterMap is pushed there; isNewObj is not read.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::EnterMap();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
