/*
 * Binds two instance methods and the IsBlockServer bool field of ServerConnectorSetting for
 * interpreted code. For the methods, the target object sits on the stack below its arguments. Each
 * method handler reads the arguments first and the instance second, calls the method on that
 * instance and pushes the result over the instance slot. The field is exposed both as boxed get
 * and set and as stack copy and assign, where the bool travels as an integer slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Runtime.CompilerServices;
namespace ILRuntime.Runtime.Generated
{
    unsafe class ServerConnectorSetting_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::ServerConnectorSetting);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetServerConnectList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetServerConnectList_0);
            // An empty type array matches only the parameterless GetServerNameList overload.
            args = new Type[]{};
            method = type.GetMethod("GetServerNameList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetServerNameList_1);

            field = type.GetField("IsBlockServer", flag);
            app.RegisterCLRFieldGetter(field, get_IsBlockServer_0);
            app.RegisterCLRFieldSetter(field, set_IsBlockServer_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_IsBlockServer_0, AssignFromStack_IsBlockServer_0);
        }

        static StackObject* GetServerConnectList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //System.Int32 _mainChannelIndex
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // One int argument plus the instance means two slots are consumed, and __ret points at
            // the instance slot, which receives the result.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read from Value and needs no freeing. Only the instance slot, which
            // refers into __mStack, is freed below.
            System.Int32 @_mainChannelIndex = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::ServerConnectorSetting instance_of_this_method = (global::ServerConnectorSetting)typeof(global::ServerConnectorSetting).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the stack held null for the instance, the call itself throws
            // NullReferenceException.
            var result_of_this_method = instance_of_this_method.GetServerConnectList(@_mainChannelIndex);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* GetServerNameList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ServerConnectorSetting instance_of_this_method
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // With no arguments, the instance is the only slot consumed and the result replaces
            // it.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::ServerConnectorSetting instance_of_this_method = (global::ServerConnectorSetting)typeof(global::ServerConnectorSetting).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetServerNameList();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static object get_IsBlockServer_0(ref object o)
        {
            return ((global::ServerConnectorSetting)o).IsBlockServer;
        }
        static StackObject* CopyToStack_IsBlockServer_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::ServerConnectorSetting)o).IsBlockServer;
            // The bool is written as Integer 1 or 0, the same encoding AssignFromStack reads back,
            // and the pointer above it is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Unboxing requires v to be a boxed bool. A null value or one of another type throws.
        /// </summary>
        static void set_IsBlockServer_0(ref object o, object v)
        {
            ((global::ServerConnectorSetting)o).IsBlockServer = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_IsBlockServer_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a stored 1 counts as true; any other integer, such as 2, reads as false.
            System.Boolean @IsBlockServer = ptr_of_this_method->Value == 1;
            ((global::ServerConnectorSetting)o).IsBlockServer = @IsBlockServer;
            return ptr_of_this_method;
        }


    }
}
