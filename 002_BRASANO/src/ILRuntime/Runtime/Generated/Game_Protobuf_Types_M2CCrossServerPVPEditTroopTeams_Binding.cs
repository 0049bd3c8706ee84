/*
 * Lets interpreted code read the Teams property of M2CCrossServerPVPEditTroopTeams through a
 * static stack handler instead of reflection. Register binds the parameterless get_Teams accessor
 * declared on the type itself to get_Teams_0 and must run on the AppDomain before scripts read
 * Teams. The handler takes the message from the top slot, reads Teams, and leaves the object in
 * that same slot through the managed object list.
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
    unsafe class Game_Protobuf_Types_M2CCrossServerPVPEditTroopTeams_Binding
    {
        public static void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            MethodBase method;
            Type[] args;
            Type type = typeof(global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams);
            args = new Type[]{};
            method = type.GetMethod("get_Teams", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Teams_0);
        }
        static StackObject* get_Teams_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null message passes this cast and fails with NullReferenceException when Teams is
            // read.
            global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams instance_of_this_method = (global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams)typeof(global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Teams;

            // The result overwrites the freed instance slot, so the stack height is the same
            // before and after the call.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
