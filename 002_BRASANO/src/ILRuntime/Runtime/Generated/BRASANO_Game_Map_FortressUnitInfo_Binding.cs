/*
 * Lets interpreted script code call the FortressUnitInfo property getters natively. Register finds
 * each parameterless getter declared on the type and links it to a static handler. Each handler
 * replaces the receiver on the interpreter stack with the property value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_FortressUnitInfo_Binding
    {
        /// <summary>
        /// Has to be called on the AppDomain before scripts use FortressUnitInfo, or calls to these
        /// getters are not routed to the handlers here.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BRASANO.Game.Map.FortressUnitInfo);
            args = new Type[]{};
            // DeclaredOnly and the empty args array together match only a getter with no
            // parameters declared on FortressUnitInfo itself.
            method = type.GetMethod("get_FortressType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FortressType_0);
            args = new Type[]{};
            method = type.GetMethod("get_ArmySetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ArmySetting_1);
            args = new Type[]{};
            method = type.GetMethod("get_RemainingTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemainingTime_2);
        }


        /// <summary>
        /// The receiver sits one slot below __esp, and __ret points to that same slot, so the
        /// result overwrites it.
        /// </summary>
        static StackObject* get_FortressType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.FortressUnitInfo instance_of_this_method = (BRASANO.Game.Map.FortressUnitInfo)typeof(BRASANO.Game.Map.FortressUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver's slot is released before it is reused as the return slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FortressType;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same steps as the fortress-type handler, reading ArmySetting instead.
        /// </summary>
        static StackObject* get_ArmySetting_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.FortressUnitInfo instance_of_this_method = (BRASANO.Game.Map.FortressUnitInfo)typeof(BRASANO.Game.Map.FortressUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ArmySetting;
            // PushObject writes ArmySetting into the receiver's slot and returns the pointer after
            // it as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
