/*
 * Lets interpreted code call three HeroRankTable lookups on the host object through direct
 * handlers instead of reflection. Register finds each method by name and exact parameter types and
 * maps it to a static handler. When the method is called, the interpreter passes the top of its
 * evaluation stack, and the handler reads arguments downward from it, calls the real method, and
 * writes the result into the slot where the instance sat. Register must run on the AppDomain
 * before interpreted code reaches these methods.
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
    unsafe class GameEngine_Data_Client_HeroRankTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on HeroRankTable itself, so
            // inherited methods are not matched, and the parameter type arrays below select the
            // overload with exactly those types.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GameEngine.Data.Client.HeroRankTable);
            args = new Type[]{typeof(System.Int32), typeof(System.UInt32)};
            method = type.GetMethod("GetRankData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetRankData_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetGroupData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetGroupData_1);
            args = new Type[]{typeof(System.Int32), typeof(System.UInt32)};
            method = type.GetMethod("IsRankMax", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsRankMax_2);


        }


        static StackObject* GetRankData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Arguments sit in push order, so with the instance plus two arguments the instance is
            // three slots below __esp; the result replaces it, leaving the stack one slot above
            // where the instance was pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The unsigned argument travels in the signed Value field, and the unchecked cast
            // restores its bits, so a stored -1 comes back as 4294967295.
            System.UInt32 @flag = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::GameEngine.Data.Client.HeroRankTable instance_of_this_method = (global::GameEngine.Data.Client.HeroRankTable)typeof(global::GameEngine.Data.Client.HeroRankTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot refers to an entry in __mStack and needs releasing; the two
            // integer slots carry their values inline.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetRankData(@star, @flag);

            // PushObject stores the returned object in the __ret slot and yields the next free
            // slot as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* GetGroupData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With one argument plus the instance, the instance and later the result share the
            // slot two below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GameEngine.Data.Client.HeroRankTable instance_of_this_method = (global::GameEngine.Data.Client.HeroRankTable)typeof(global::GameEngine.Data.Client.HeroRankTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetGroupData(@star);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* IsRankMax_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.UInt32 @flag = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::GameEngine.Data.Client.HeroRankTable instance_of_this_method = (global::GameEngine.Data.Client.HeroRankTable)typeof(global::GameEngine.Data.Client.HeroRankTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsRankMax(@star, @flag);

            // A bool result is written as an Integer slot holding 1 for true and 0 for false, and
            // the pointer one past __ret becomes the new top.
            ptr_of_this_method = __ret;
            ptr_of_this_method->ObjectType = ObjectTypes.Integer;
            ptr_of_this_method->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }



    }
}
