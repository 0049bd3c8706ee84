/*
 * Gives interpreted code a compiled path to GetAllData on TableBase<BattlefieldWalledCityRow>;
 * Register places the stub on the AppDomain and has to run before such calls.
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
	internal class GameEngine_Data_TableBase_1_BattlefieldWalledCityRow_Binding
	{
		public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
		{
			BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			MethodBase method;
			Type[] args;
			// Only the closed BattlefieldWalledCityRow form of TableBase is bound by this stub.
			Type type = typeof(GameEngine.Data.TableBase<GameEngine.Data.Client.BattlefieldWalledCityRow>);
			args = new Type[]{};
			// The lookup needs a parameterless GetAllData declared on TableBase<T> itself, as
			// DeclaredOnly excludes inherited ones.
			method = type.GetMethod("GetAllData", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, GetAllData_0);
		}

		static unsafe StackObject* GetAllData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			// The single frame slot holds the instance and then the result.
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.TableBase<GameEngine.Data.Client.BattlefieldWalledCityRow> instance_of_this_method = (GameEngine.Data.TableBase<GameEngine.Data.Client.BattlefieldWalledCityRow>)typeof(GameEngine.Data.TableBase<GameEngine.Data.Client.BattlefieldWalledCityRow>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			// The instance slot is released before the result reuses it.
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.GetAllData();
			// The returned value is pushed as an object; the pointer after it is returned.
			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
		}



	}
}
