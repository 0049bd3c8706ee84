/*
 * Lets code run by the ILRuntime interpreter call the static methods of TelephoneVerifySystem
 * through hand-written stack handlers. Register looks up each target by name and exact parameter
 * list, then pairs it with one handler. Every handler follows the same path: it reads any argument
 * from the top of the interpreter stack, calls the method, and writes the result into the slot
 * where the first argument sat, or into the first free slot when there is no argument. Booleans
 * come back as integer 1 or 0, objects go through PushObject, and the void call leaves the stack
 * height unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static members and keeps no state between calls. Register must run on an
    /// AppDomain for these handlers to be reached, since nothing else in this class refers to them.
    /// </summary>
    internal unsafe class TelephoneVerifySystem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on TelephoneVerifySystem itself,
            // so an inherited method with the same name is not matched. Public with both Instance
            // and Static accepts either kind of member.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::TelephoneVerifySystem);
            // An empty Type array selects the parameterless overload. GetMethod matches the
            // parameter list exactly, so if the native method gained a parameter, GetMethod would
            // return null for this lookup.
            args = new Type[]{};
            method = type.GetMethod("IsBind", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsBind_0);
            args = new Type[]{};
            method = type.GetMethod("GetAreaCodeList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAreaCodeList_1);
            args = new Type[]{};
            method = type.GetMethod("IsWaitingStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsWaitingStatus_2);
            args = new Type[]{};
            method = type.GetMethod("RequestTelephoneVerifyStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RequestTelephoneVerifyStatus_3);
            args = new Type[]{};
            method = type.GetMethod("GetAccountVerifyLockStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAccountVerifyLockStatus_4);
            args = new Type[]{};
            method = type.GetMethod("GetDailyLockStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetDailyLockStatus_5);
            args = new Type[]{};
            method = type.GetMethod("GetVerifyCodeExpireSecond", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetVerifyCodeExpireSecond_6);
            // The single string type picks the one-parameter overload; the same lookup is repeated
            // for RequestVerify below.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("RequestSendVerifyCode", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RequestSendVerifyCode_7);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("RequestVerify", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RequestVerify_8);
        }

        static StackObject* IsBind_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With no arguments, Minus(__esp, 0) is __esp itself, the first free slot. The result
            // is written there, and the pointer one past it marks one value pushed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.IsBind();

            __ret->ObjectType = ObjectTypes.Integer;
            // Booleans cross to the interpreter as an integer: true becomes 1 and false becomes 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetAreaCodeList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.GetAreaCodeList();

            // PushObject writes the returned list into the __ret slot and returns the new top of
            // the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* IsWaitingStatus_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.IsWaitingStatus();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* RequestTelephoneVerifyStatus_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            // Void call: no result is written, and returning __ret (equal to __esp here) leaves
            // the stack height as it was.
            global::TelephoneVerifySystem.RequestTelephoneVerifyStatus();

            return __ret;
        }

        static StackObject* GetAccountVerifyLockStatus_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.GetAccountVerifyLockStatus();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetDailyLockStatus_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.GetDailyLockStatus();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetVerifyCodeExpireSecond_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::TelephoneVerifySystem.GetVerifyCodeExpireSecond();

            __ret->ObjectType = ObjectTypes.Integer;
            // The number is stored in the slot's integer field as it is, with no 1/0 conversion,
            // so the interpreter sees the raw count of seconds.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* RequestSendVerifyCode_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // One argument is on the stack, so __ret points at that argument's slot. The result
            // later overwrites it, so the call leaves exactly one value where one was consumed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            // The string is fetched through the slot, checked as System.String by CheckCLRTypes,
            // and the slot is freed before the call so it can take the result.
            System.String fee_1 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack));
            __intp.Free(ip_1);

            var result_of_this_method = global::TelephoneVerifySystem.RequestSendVerifyCode(fee_1);

            // The returned value is stored as an integer in the slot that held fee_1.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* RequestVerify_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            // Same unpacking as RequestSendVerifyCode_7: the string is read from the single top
            // slot, and that slot is freed before the call.
            System.String fee_1 = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack));
            __intp.Free(ip_1);

            var result_of_this_method = global::TelephoneVerifySystem.RequestVerify(fee_1);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
