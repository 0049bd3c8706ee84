/*
 * Lets interpreted script code call getters on BRASANO.Game.Map.ScoutUnitInfo through fixed stubs
 * instead of reflection. Register resolves each parameterless getter on the CLR type and registers
 * a stub for it with the AppDomain, so a script call to that getter then runs the stub. A stub
 * pops the instance from the evaluation stack, reads the property and leaves the result in the
 * slot the instance held, so the call leaves the stack height unchanged.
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
    unsafe partial class BRASANO_Game_Map_ScoutUnitInfo_Binding
    {
        /// <summary>
        /// Must run against the AppDomain that executes the scripts before any of these getters is
        /// called from script.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Only getters declared on ScoutUnitInfo itself are matched, public or not, because
            // DeclaredOnly excludes inherited ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BRASANO.Game.Map.ScoutUnitInfo);
            // The empty parameter list picks the getter overload with no arguments; a new empty
            // array is built before every lookup.
            args = new Type[]{};
            method = type.GetMethod("get_HeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroData_0);
            args = new Type[]{};
            method = type.GetMethod("get_Speed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Speed_1);
            args = new Type[]{};
            method = type.GetMethod("get_HeroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroId_2);
            args = new Type[]{};
            method = type.GetMethod("get_HolderId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HolderId_3);
            args = new Type[]{};
            method = type.GetMethod("get_TargetPurpose", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_TargetPurpose_4);
            args = new Type[]{};
            method = type.GetMethod("get_HolderType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HolderType_5);
            args = new Type[]{};
            method = type.GetMethod("get_PathInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PathInfo_6);
        }

        /// <summary>
        /// Stub for HeroData. The instance is the only argument, at __esp - 1, and the result is
        /// written into that same slot.
        /// </summary>
        static StackObject* get_HeroData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot's content is read as an object and converted to CLR form before the cast to
            // ScoutUnitInfo.
            BRASANO.Game.Map.ScoutUnitInfo instance_of_this_method = (BRASANO.Game.Map.ScoutUnitInfo)typeof(BRASANO.Game.Map.ScoutUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released here because the result will be written into it next.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroData;

            // The result is stored as an object reference in __mStack, and the returned pointer,
            // one past __ret, becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for HeroId; unlike get_HeroData_0, it writes its result inline in the slot.
        /// </summary>
        static StackObject* get_HeroId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ScoutUnitInfo instance_of_this_method = (BRASANO.Game.Map.ScoutUnitInfo)typeof(BRASANO.Game.Map.ScoutUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroId;

            // With the instance at slot k, the tag and the int value are written at k and k + 1 is
            // returned, which puts the stack back at its height before the call.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Stub for TargetPurpose, which returns its result through PushObject like get_HeroData_0.
        /// </summary>
        static StackObject* get_TargetPurpose_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ScoutUnitInfo instance_of_this_method = (BRASANO.Game.Map.ScoutUnitInfo)typeof(BRASANO.Game.Map.ScoutUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.TargetPurpose;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for HolderType, with the same shape as get_TargetPurpose_4.
        /// </summary>
        static StackObject* get_HolderType_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ScoutUnitInfo instance_of_this_method = (BRASANO.Game.Map.ScoutUnitInfo)typeof(BRASANO.Game.Map.ScoutUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HolderType;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for PathInfo; its result is returned as an object reference through PushObject.
        /// </summary>
        static StackObject* get_PathInfo_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.ScoutUnitInfo instance_of_this_method = (BRASANO.Game.Map.ScoutUnitInfo)typeof(BRASANO.Game.Map.ScoutUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PathInfo;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
