/*
 * Routes interpreted calls to the rally troop update message's two getters to static stubs.
 * Register looks up each getter by its accessor name and binds it to a stub. Each stub takes the
 * message instance from the interpreter stack, reads the property, and writes the result back into
 * that same slot.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Game_Protobuf_Types_M2CRallyTroopUpdate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Game.Protobuf.Types.M2CRallyTroopUpdate);
            args = new Type[]{};
            method = type.GetMethod("get_RallyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyId_0);

            args = new Type[]{};
            method = type.GetMethod("get_RallyTroopDatas", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RallyTroopDatas_1);
        }

        static StackObject* get_RallyTroopDatas_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The return slot and the instance slot are the same position, esp minus one. A getter
            // takes only its instance, so the result replaces it and the stack depth stays
            // unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Protobuf.Types.M2CRallyTroopUpdate instance_of_this_method = (Game.Protobuf.Types.M2CRallyTroopUpdate)typeof(Game.Protobuf.Types.M2CRallyTroopUpdate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.RallyTroopDatas;
            // The collection is an object reference, so PushObject stores it in the managed object
            // list. It returns the pointer just past the result slot, which becomes the new stack
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result);
        }

    }
}
