/*
 * Redirects three integer getters of M2CGuildTechAddExp (Rate, AddExp, CanUseMultiCount) to stack
 * handlers, so interpreted code does not use reflection to read them. Each handler takes the
 * instance from the slot below the stack pointer, converts it to the CLR type and frees the slot.
 * It then reads the property and writes an Integer result into that same slot before returning the
 * slot above it. Register must be called on the AppDomain before script uses these getters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Protobuf_Types_M2CGuildTechAddExp_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CGuildTechAddExp);
            args = new Type[]{};
            method = type.GetMethod("get_Rate", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Rate_0);
            args = new Type[]{};
            method = type.GetMethod("get_AddExp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AddExp_1);
            args = new Type[]{};
            method = type.GetMethod("get_CanUseMultiCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CanUseMultiCount_2);


        }


        /// <summary>
        /// For example, if __esp points at slot n, the instance is read from n-1, the Rate value is
        /// written to n-1 and n is returned. Script therefore sees the instance replaced by its
        /// rate.
        /// </summary>
        static StackObject* get_Rate_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject resolves the slot to a managed object, and CheckCLRTypes adapts
            // that object to the CLR message type before the cast.
            Game.Protobuf.Types.M2CGuildTechAddExp instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechAddExp)typeof(Game.Protobuf.Types.M2CGuildTechAddExp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Rate;

            __ret->ObjectType = ObjectTypes.Integer;
            // No cast is used here, so Rate's type converts implicitly into the int Value field.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_AddExp_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechAddExp instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechAddExp)typeof(Game.Protobuf.Types.M2CGuildTechAddExp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AddExp;

            __ret->ObjectType = ObjectTypes.Integer;
            // ObjectType must be set along with Value so that the interpreter reads the slot as an
            // inline integer and not as a reference into __mStack.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_CanUseMultiCount_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechAddExp instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechAddExp)typeof(Game.Protobuf.Types.M2CGuildTechAddExp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CanUseMultiCount;

            __ret->ObjectType = ObjectTypes.Integer;
            // CanUseMultiCount is stored the same way as the other two, directly in the int Value
            // with the Integer tag.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
