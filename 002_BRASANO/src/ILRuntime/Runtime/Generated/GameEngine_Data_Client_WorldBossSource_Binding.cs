/*
 * Lets interpreted code read three WorldBossSource getters through compiled stubs that Register
 * installs on the AppDomain. Each stub takes the instance from the only slot of its frame, frees
 * it, reads the property and writes the value back into that same slot. StartTime and WeekDay
 * values are handed to PushObject, while ArmyId is written directly as an Integer.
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
	internal class GameEngine_Data_Client_WorldBossSource_Binding
	{
		public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
		{
			// The flags admit public static and instance members, but only those declared on
			// WorldBossSource itself.
			BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			MethodBase method;
			Type[] args;
			Type type = typeof(GameEngine.Data.Client.WorldBossSource);
			args = new Type[]{};
			// Getters are looked up by accessor name with an empty parameter list.
			method = type.GetMethod("get_StartTime", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_StartTime_0);
			args = new Type[]{};
			method = type.GetMethod("get_WeekDay", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_WeekDay_1);
			args = new Type[]{};
			method = type.GetMethod("get_ArmyId", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, get_ArmyId_2);
		}

		static unsafe StackObject* get_StartTime_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			// A getter takes no arguments, so the instance is the single slot just below __esp and
			// also the result slot.
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			// CheckCLRTypes converts the stacked object into the CLR WorldBossSource.
			GameEngine.Data.Client.WorldBossSource instance_of_this_method = (GameEngine.Data.Client.WorldBossSource)typeof(GameEngine.Data.Client.WorldBossSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.StartTime;
			// PushObject stores the StartTime value through the managed stack and returns the next
			// free slot.
			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
		}

		static unsafe StackObject* get_WeekDay_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.Client.WorldBossSource instance_of_this_method = (GameEngine.Data.Client.WorldBossSource)typeof(GameEngine.Data.Client.WorldBossSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.WeekDay;
			// WeekDay follows the same object path as StartTime.
			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
		}

		static unsafe StackObject* get_ArmyId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.Client.WorldBossSource instance_of_this_method = (GameEngine.Data.Client.WorldBossSource)typeof(GameEngine.Data.Client.WorldBossSource).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.ArmyId;

			// ArmyId is assigned to Value without a cast, so it fits an int slot marked Integer.
			__ret->ObjectType = ObjectTypes.Integer;
			__ret->Value = result_of_this_method;
			// The returned pointer sits just past the result.
			return __ret + 1;
		}



	}
}
