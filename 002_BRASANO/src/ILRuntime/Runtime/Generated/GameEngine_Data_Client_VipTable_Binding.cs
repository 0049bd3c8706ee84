/*
 * Lets ILRuntime-interpreted code call four VipTable members through compiled stubs. Register
 * finds each member by name and exact parameter types and installs its stub on the given
 * AppDomain, so it must run before scripts make those calls. Each stub reads its arguments off the
 * interpreter stack, where the instance lies below them. It frees the instance slot, calls the
 * real member and writes the result into that lowest slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Other;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using GameEngine;

using UnityEngine;
using Google.Protobuf;

using Google.Protobuf.Collections;

namespace ILRuntime.Runtime.Generated
{
	internal class GameEngine_Data_Client_VipTable_Binding
	{
		public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
		{
			// DeclaredOnly limits lookups to members declared on VipTable itself; GetVipData
			// qualifies because VipTable redeclares it with new.
			BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			MethodBase method;
			Type[] args;
			Type type = typeof(GameEngine.Data.Client.VipTable);
			args = new Type[]{typeof(System.UInt32)};
			method = type.GetMethod("GetVipData", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, GetVipData_0);
			args = new Type[]{};
			// Property getters are found by their accessor names, here with an empty parameter
			// list.
			method = type.GetMethod("get_MinSecondWorkerLevel", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MinSecondWorkerLevel_1);
			args = new Type[]{};
			method = type.GetMethod("get_MaxLevel", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_MaxLevel_2);
			args = new Type[]{};
			method = type.GetMethod("get_Count", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_Count_3);
		}

		static unsafe StackObject* GetVipData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			// With one argument plus the instance, the call frame spans two slots below __esp; the
			// lowest one, the instance, receives the result.
			StackObject* __ret = ILIntepreter.Minus(__esp, 2);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			// The uint argument is read from the top slot's raw Value field.
			System.UInt32 @level = (uint)ptr_of_this_method->Value;

			ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
			// CheckCLRTypes turns the stacked object back into the CLR VipTable before the call.
			GameEngine.Data.Client.VipTable instance_of_this_method = (GameEngine.Data.Client.VipTable)typeof(GameEngine.Data.Client.VipTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			// The instance slot is freed before the result is written over it.
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.GetVipData(@level);
			// PushObject stores the row through the managed stack and returns the slot past it.
			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
		}

		static unsafe StackObject* get_MinSecondWorkerLevel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.Client.VipTable instance_of_this_method = (GameEngine.Data.Client.VipTable)typeof(GameEngine.Data.Client.VipTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.MinSecondWorkerLevel;

			// The uint result is stored as an Integer; for example, 9999 from a scan with no match
			// is written as 9999.
			__ret->ObjectType = ObjectTypes.Integer;
			__ret->Value = (int)result_of_this_method;
			// Returning one past the result leaves it on top of the caller's stack.
			return __ret + 1;
		}

		static unsafe StackObject* get_MaxLevel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.Client.VipTable instance_of_this_method = (GameEngine.Data.Client.VipTable)typeof(GameEngine.Data.Client.VipTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.MaxLevel;

			__ret->ObjectType = ObjectTypes.Integer;
			__ret->Value = (int)result_of_this_method;
			return __ret + 1;
		}

		static unsafe StackObject* get_Count_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.Client.VipTable instance_of_this_method = (GameEngine.Data.Client.VipTable)typeof(GameEngine.Data.Client.VipTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.Count;

			__ret->ObjectType = ObjectTypes.Integer;
			// Count is already an int, so no cast is needed.
			__ret->Value = result_of_this_method;
			return __ret + 1;
		}



	}
}
