/*
 * Exposes four query methods of the host KvKTechnologyTable class to interpreted code through
 * direct stack handlers, so the calls skip reflection. Register looks each method up by name and
 * exact parameter types and binds it to a handler. Each handler reads the int arguments straight
 * from the stack slots, then resolves the table instance below them and calls the method. It then
 * writes either an object or an int into the slot the instance used. Register must run on the
 * domain before scripts call these methods.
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
    unsafe class GameEngine_Data_Client_KvKTechnologyTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.KvKTechnologyTable);

            // Both parameters are int, so the method is found only by name plus an arity of two
            // ints.
            args = new Type[]{typeof(int), typeof(int)};
            method = type.GetMethod("GetPostionTechAtLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPostionTechAtLevel_0);

            args = new Type[]{typeof(int)};
            method = type.GetMethod("GetTechMaxLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTechMaxLevel_1);

            args = new Type[0];
            method = type.GetMethod("GetPositions", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPositions_2);

            args = new Type[]{typeof(int)};
            method = type.GetMethod("GetPositionDatas", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPositionDatas_3);
        }
        private static StackObject* GetPostionTechAtLevel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There are three slots: __esp-1 holds the second argument, __esp-2 the first and
            // __esp-3 the instance. __ret is the instance slot, which receives the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Int arguments are read raw from Value with no type check. They are not freed because
            // primitive slots hold no managed object.
            int itemId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The slot nearer the instance holds the first declared parameter, so this is the
            // value passed first below.
            int position = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            GameEngine.Data.Client.KvKTechnologyTable instance_of_this_method = (GameEngine.Data.Client.KvKTechnologyTable)typeof(GameEngine.Data.Client.KvKTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments go in as position, itemId, the reverse of the order they were read.
            // Swapping the two reads above would swap the arguments.
            var result_of_this_method = instance_of_this_method.GetPostionTechAtLevel(position, itemId);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static StackObject* GetTechMaxLevel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one int argument over the instance, so the result replaces a two-slot
            // frame.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            int itemId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.KvKTechnologyTable instance_of_this_method = (GameEngine.Data.Client.KvKTechnologyTable)typeof(GameEngine.Data.Client.KvKTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetTechMaxLevel(itemId);
            __ret->ObjectType = ObjectTypes.Integer;
            // The int result is stored directly in Value, tagged Integer, and the next slot up
            // becomes the new stack top.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static StackObject* GetPositions_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // GetPositions takes no arguments, so the instance is the only slot and the result
            // goes back into it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.KvKTechnologyTable instance_of_this_method = (GameEngine.Data.Client.KvKTechnologyTable)typeof(GameEngine.Data.Client.KvKTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetPositions();
            // The returned object, which may be null, is stored in the former instance slot by
            // PushObject.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static StackObject* GetPositionDatas_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The single int argument sits on top, directly above the instance.
            int position = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameEngine.Data.Client.KvKTechnologyTable instance_of_this_method = (GameEngine.Data.Client.KvKTechnologyTable)typeof(GameEngine.Data.Client.KvKTechnologyTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance slot has already been freed at this point, so PushObject can safely
            // place the returned object in it.
            var result_of_this_method = instance_of_this_method.GetPositionDatas(position);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
