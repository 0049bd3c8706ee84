/*
 * Makes interpreted script code read ActiveMember and TechId from an M2CGuildTechActiveNotify
 * through direct stack handlers rather than reflection. Register pairs each getter with its
 * handler on the AppDomain. When script calls a getter, the interpreter passes its evaluation
 * stack to the handler. The handler takes the message instance off the stack, reads the property
 * and writes the value back into that same slot.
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
    unsafe class Game_Protobuf_Types_M2CGuildTechActiveNotify_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CGuildTechActiveNotify);
            args = new Type[]{};
            // A property getter compiles to a method named get_ plus the property name, so the
            // lookup uses that name with no parameters.
            method = type.GetMethod("get_ActiveMember", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ActiveMember_0);
            args = new Type[]{};
            method = type.GetMethod("get_TechId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TechId_1);


        }


        /// <summary>
        /// The instance is the only argument, so it sits one slot below __esp. __ret points at that
        /// same slot, so the result overwrites the consumed instance: one value is popped and one
        /// is pushed.
        /// </summary>
        static StackObject* get_ActiveMember_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechActiveNotify instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechActiveNotify)typeof(Game.Protobuf.Types.M2CGuildTechActiveNotify).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing the slot releases its reference to the instance before the slot is reused
            // for the return value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ActiveMember;

            __ret->ObjectType = ObjectTypes.Integer;
            // The value is stored through an explicit int cast because Value is an int field.
            __ret->Value = (int)result_of_this_method;
            // Returning one past __ret gives the interpreter its new stack top, which leaves only
            // the result where the instance was.
            return __ret + 1;
        }

        static StackObject* get_TechId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CGuildTechActiveNotify instance_of_this_method = (Game.Protobuf.Types.M2CGuildTechActiveNotify)typeof(Game.Protobuf.Types.M2CGuildTechActiveNotify).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TechId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }



    }
}
