/*
 * Lets interpreted code call GetAllData on TableBase<AssociationSource> through a compiled stub,
 * which Register must install on the AppDomain before such calls.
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
	internal class GameEngine_Data_TableBase_1_AssociationSource_Binding
	{
		public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
		{
			BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			MethodBase method;
			Type[] args;
			// The closed generic type is used, so this stub serves only the AssociationSource
			// table.
			Type type = typeof(GameEngine.Data.TableBase<GameEngine.Data.Client.AssociationSource>);
			args = new Type[]{};
			// DeclaredOnly means GetAllData must be declared on TableBase<T> itself and take no
			// parameters.
			method = type.GetMethod("GetAllData", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, GetAllData_0);
		}

		static unsafe StackObject* GetAllData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			// With no arguments the instance is the only slot, and the result replaces it.
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			GameEngine.Data.TableBase<GameEngine.Data.Client.AssociationSource> instance_of_this_method = (GameEngine.Data.TableBase<GameEngine.Data.Client.AssociationSource>)typeof(GameEngine.Data.TableBase<GameEngine.Data.Client.AssociationSource>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			// The slot is freed before PushObject reuses it.
			__intp.Free(ptr_of_this_method);

			var result_of_this_method = instance_of_this_method.GetAllData();
			// The returned value is pushed as an object and the next slot is returned.
			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
		}



	}
}
