/*
 * Routes interpreted-script calls to four Game.Module.ChatRoomModule members through static stubs
 * registered on the ILRuntime AppDomain. Each stub reads its arguments from the interpreter stack
 * top-down, takes the instance last, invokes the member and writes any result into the lowest
 * consumed slot. Results are handled by kind. Objects go into the managed object list, with script
 * instances wrapped by an adaptor unwrapped first, and booleans become inline integers 1 or 0.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    partial class Game_Module_ChatRoomModule_Binding
    {
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Only public members declared directly on ChatRoomModule are matched, not inherited
            // ones.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            System.Reflection.MethodBase method;
            global::System.Type[] args;
            global::System.Type type = typeof(global::Game.Module.ChatRoomModule);
            args = new global::System.Type[]{typeof(global::System.UInt32)};
            method = type.GetMethod("GetChatRoomSubData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetChatRoomSubData_0);
            args = new global::System.Type[]{typeof(global::System.UInt32), typeof(global::System.UInt64)};
            method = type.GetMethod("CheckState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckState_1);
            args = new global::System.Type[]{typeof(global::System.UInt32), typeof(global::System.Boolean)};
            method = type.GetMethod("SetState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetState_2);
            args = new global::System.Type[]{};
            method = type.GetMethod("GetBoolShowRemind", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetBoolShowRemind_3);
        }

        /// <summary>
        /// Consumes two slots, with id at esp-1 and the instance at esp-2. The result replaces the
        /// instance slot.
        /// </summary>
        static unsafe StackObject* GetChatRoomSubData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A uint sits inline in the slot's Value field and holds no managed reference, so it
            // needs no Free.
            uint id = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Game.Module.ChatRoomModule instance_of_this_method = (global::Game.Module.ChatRoomModule)typeof(global::Game.Module.ChatRoomModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetChatRoomSubData(id);

            object obj_result_of_this_method = result_of_this_method;
            // If the result is a cross-binding adaptor, the interpreted instance it wraps is
            // pushed instead. Scripts then get back their own object rather than the adaptor
            // around it.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe StackObject* SetState_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Booleans are carried as integers, and only a stored 1 is read as true. A 0, or any
            // other number, gives false.
            bool isActive = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            uint id = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Game.Module.ChatRoomModule instance_of_this_method = (global::Game.Module.ChatRoomModule)typeof(global::Game.Module.ChatRoomModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments were read as isActive then id, but they are passed in declaration
            // order.
            instance_of_this_method.SetState(id, isActive);

            return __ret;
        }

        static unsafe StackObject* GetBoolShowRemind_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.ChatRoomModule instance_of_this_method = (global::Game.Module.ChatRoomModule)typeof(global::Game.Module.ChatRoomModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetBoolShowRemind();

            // A bool result needs no managed object. It is stored inline as an Integer slot
            // holding 1 or 0, and __ret + 1 makes that slot the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
