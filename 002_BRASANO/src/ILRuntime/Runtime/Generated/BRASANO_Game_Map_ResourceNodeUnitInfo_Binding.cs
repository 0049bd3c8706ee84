/*
 * Lets interpreted script code read properties of BRASANO.Game.Map.ResourceNodeUnitInfo through
 * fixed stubs instead of reflection. Register looks up each parameterless getter on the CLR type
 * and registers it with the AppDomain together with a static stub, so a script call to that getter
 * runs the stub. A stub takes the target object from the interpreter's evaluation stack and frees
 * that slot. It then calls the real getter and writes the result back into the same slot. Register
 * has to run on the AppDomain before scripts call these getters.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_ResourceNodeUnitInfo_Binding
    {
        /// <summary>
        /// Each GetMethod and RegisterCLRMethodRedirection pair binds one getter to the stub passed
        /// beside it; the number at the end of a stub name only keeps the names distinct.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the search to members declared on ResourceNodeUnitInfo
            // itself, so inherited getters are not matched, and NonPublic lets non-public getters
            // be found as well.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BRASANO.Game.Map.ResourceNodeUnitInfo);
            // An empty type array selects the overload with no parameters, which is the shape of a
            // property getter.
            args = new Type[]{};
            // A property getter is compiled as a method named get_ followed by the property name,
            // which is why the lookup uses that string.
            method = type.GetMethod("get_CollectingTroopSerial", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CollectingTroopSerial_0);
            args = new Type[]{};
            method = type.GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_1);
            args = new Type[]{};
            method = type.GetMethod("get_ResourceSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ResourceSetting_2);
            args = new Type[]{};
            method = type.GetMethod("get_RemainingAmount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemainingAmount_3);
            args = new Type[]{};
            method = type.GetMethod("get_PlayerName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlayerName_4);
            args = new Type[]{};
            method = type.GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_5);
            args = new Type[]{};
            method = type.GetMethod("get_CollectedAmount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CollectedAmount_6);
            args = new Type[]{};
            method = type.GetMethod("get_CollectingTroopWeight", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CollectingTroopWeight_7);
            args = new Type[]{};
            method = type.GetMethod("get_RemainingTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemainingTime_8);
            args = new Type[]{};
            method = type.GetMethod("get_PlayerId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PlayerId_9);
        }
        /// <summary>
        /// Stub for GuildId. On entry __esp points just past the stack top, and the only argument,
        /// the instance, sits at __esp - 1.
        /// </summary>
        static StackObject* get_GuildId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the instance's slot: with the instance at slot k, the result is
            // written at k and k + 1 is returned, so the stack height is unchanged (one value
            // popped, one pushed).
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot as an object, using __mStack when the slot refers to a
            // managed object, and CheckCLRTypes converts it to CLR form before the cast.
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before anything is written, because __ret is that same
            // slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildId;

            // The type tag tells the interpreter to read the slot's Value field directly, so
            // nothing is stored in __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // One past the result becomes the new stack top.
            return __ret + 1;
        }

        /// <summary>
        /// Stub for ResourceSetting; it handles the stack like get_GuildId_1 but returns the result
        /// as an object.
        /// </summary>
        static StackObject* get_ResourceSetting_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ResourceSetting;

            // PushObject stores the result in __mStack, records it in __ret and returns the next
            // free position, so it both writes the result and yields the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for RemainingAmount; the value is written inline into the slot as an Integer, as in
        /// get_GuildId_1.
        /// </summary>
        static StackObject* get_RemainingAmount_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RemainingAmount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Stub for PlayerName; the result goes into __mStack through PushObject, like
        /// get_ResourceSetting_2.
        /// </summary>
        static StackObject* get_PlayerName_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PlayerName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for GuildName, built the same way as get_PlayerName_4 apart from the property it
        /// reads.
        /// </summary>
        static StackObject* get_GuildName_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for CollectedAmount, which returns an inline Integer.
        /// </summary>
        static StackObject* get_CollectedAmount_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CollectedAmount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Stub for CollectingTroopWeight; the property value is cast to int before it is stored
        /// inline.
        /// </summary>
        static StackObject* get_CollectingTroopWeight_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ResourceNodeUnitInfo instance_of_this_method = (BRASANO.Game.Map.ResourceNodeUnitInfo)typeof(BRASANO.Game.Map.ResourceNodeUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CollectingTroopWeight;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }
    }
}
