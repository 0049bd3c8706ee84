/*
 * Redirects three getters of EquipSetBonusData (BonusLv, EquipLv and SetBonusAttr) to native
 * handlers for the interpreter. Each handler pops the receiver from the top slot, reads the
 * property and leaves the result in that slot. The two level getters write their result straight
 * into the slot as an Integer. SetBonusAttr instead goes through PushObject and the managed stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using GameEngine.Data.Client;
namespace ILRuntime.Runtime.Generated
{
    unsafe class GameEngine_Data_Client_EquipSetBonusData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameEngine.Data.Client.EquipSetBonusData);
            args = new Type[]{};
            // The empty Type[] matches the parameterless get_BonusLv accessor; because flag
            // includes DeclaredOnly, a property inherited from a base type is not found.
            method = type.GetMethod("get_BonusLv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BonusLv_0);

            args = new Type[]{};
            method = type.GetMethod("get_EquipLv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_EquipLv_1);

            args = new Type[]{};
            method = type.GetMethod("get_SetBonusAttr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SetBonusAttr_2);


        }


        static StackObject* get_BonusLv_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The receiver is the only argument, so __ret and ptr_of_this_method name the same
            // slot, one below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.EquipSetBonusData instance_of_this_method = (GameEngine.Data.Client.EquipSetBonusData)typeof(GameEngine.Data.Client.EquipSetBonusData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing first releases the receiver's managed-stack entry; the slot is then reused
            // for the int.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BonusLv;

            // Writing the Integer tag and the value directly avoids a managed-stack entry; the
            // assignment compiles because BonusLv converts implicitly to int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 tells the interpreter that one value now sits where the receiver
            // was.
            return __ret + 1;
        }

        static StackObject* get_EquipLv_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.EquipSetBonusData instance_of_this_method = (GameEngine.Data.Client.EquipSetBonusData)typeof(GameEngine.Data.Client.EquipSetBonusData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same inline Integer path as get_BonusLv_0, reading EquipLv.
            var result_of_this_method = instance_of_this_method.EquipLv;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_SetBonusAttr_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.EquipSetBonusData instance_of_this_method = (GameEngine.Data.Client.EquipSetBonusData)typeof(GameEngine.Data.Client.EquipSetBonusData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SetBonusAttr;
            // SetBonusAttr takes the PushObject route, storing its value through the managed stack
            // rather than inline in the slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
