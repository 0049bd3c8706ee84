/*
 * Redirects interpreted reads of RecordData on M2CCrossServerPVPReplay to a static handler that
 * works on the interpreter stack directly. Register must be called on the AppDomain first; it
 * looks up the parameterless get_RecordData among instance members declared on the type, of any
 * visibility. The handler replaces the message on top of the stack with the RecordData object,
 * stored in the managed object list.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Reflection;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::Google.Protobuf.Collections;
    using global::Game.Protobuf;
    unsafe class Game_Protobuf_Types_M2CCrossServerPVPReplay_Binding
    {
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CCrossServerPVPReplay);
            args = new Type[]{};
            method = type.GetMethod("get_RecordData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RecordData_0);
        }
        static StackObject* get_RecordData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and the instance slot are the same address; the instance is freed there before
            // the result is written.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CCrossServerPVPReplay instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPReplay)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPReplay).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RecordData;

            // Returns the slot above the result, which becomes the interpreter's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
