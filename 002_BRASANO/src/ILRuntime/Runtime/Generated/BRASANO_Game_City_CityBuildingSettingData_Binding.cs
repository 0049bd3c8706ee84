/*
 * Redirects the two lookup methods of CityBuildingSettingData and binds its SetupDatas field for
 * ILRuntime scripts. Once Register has run, a script call to GetFxGroupData or GetSFXData jumps to
 * a static handler. The handler pops the receiver and int argument off the interpreter stack,
 * calls the real method and pushes the result. SetupDatas gets the same getter, setter and stack
 * accessor set as the other field bindings. Both methods are resolved by name and an exact
 * single-int signature.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using BRASANO.Game.City;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
	internal class BRASANO_Game_City_CityBuildingSettingData_Binding
	{
		public static unsafe void Register(AppDomain app)
		{
			BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			Type type = typeof(CityBuildingSettingData);
			// The args array fixes the overload: only a GetFxGroupData taking exactly one int is
			// matched.
			Type[] args = new Type[] { typeof(int) };
			MethodBase method = type.GetMethod("GetFxGroupData", flags, null, args, null);
			app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(GetFxGroupData_0));
			args = new Type[] { typeof(int) };
			method = type.GetMethod("GetSFXData", flags, null, args, null);
			app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(GetSFXData_1));
			FieldInfo field = type.GetField("SetupDatas", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_SetupDatas_0));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_SetupDatas_0));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_SetupDatas_0), new CLRFieldBindingDelegate(AssignFromStack_SetupDatas_0));
		}

		/// <summary>
		/// The interpreter lays out a call as the receiver at __esp-2 and the int argument at
		/// __esp-1, and the result overwrites the receiver slot.
		/// </summary>
		private static unsafe StackObject* GetFxGroupData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			AppDomain domain = __intp.AppDomain;
			StackObject* ret = ILIntepreter.Minus(__esp, 2);
			StackObject* ptr = ILIntepreter.Minus(__esp, 1);
			// The int is read inline from the slot's value, with no conversion step.
			int id = ptr->Value;
			ptr = ILIntepreter.Minus(__esp, 2);
			CityBuildingSettingData instance = (CityBuildingSettingData)typeof(CityBuildingSettingData).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), Extensions.TypeFlags.Default);
			// Only the receiver slot is freed before the call, releasing its __mStack reference so
			// the return value can reuse that slot.
			__intp.Free(ptr);
			BuildingFxGroupData result = instance.GetFxGroupData(id);
			// The returned object is pushed into the old receiver slot, and the pointer past it
			// becomes the new stack top.
			return ILIntepreter.PushObject(ret, __mStack, result, false);
		}

		private static unsafe StackObject* GetSFXData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			AppDomain domain = __intp.AppDomain;
			// Same stack layout as GetFxGroupData_0: receiver at __esp-2, int at __esp-1, result
			// written over the receiver.
			StackObject* ret = ILIntepreter.Minus(__esp, 2);
			StackObject* ptr = ILIntepreter.Minus(__esp, 1);
			int id = ptr->Value;
			ptr = ILIntepreter.Minus(__esp, 2);
			CityBuildingSettingData instance = (CityBuildingSettingData)typeof(CityBuildingSettingData).CheckCLRTypes(StackObject.ToObject(ptr, domain, __mStack), Extensions.TypeFlags.Default);
			__intp.Free(ptr);
			// Calls the real CLR method on the unwrapped instance; a null receiver slot would fail
			// here with NullReferenceException.
			BuildingSFXData result = instance.GetSFXData(id);
			return ILIntepreter.PushObject(ret, __mStack, result, false);
		}

		private static object get_SetupDatas_0(ref object o)
		{
			return ((CityBuildingSettingData)o).SetupDatas;
		}

		private static unsafe StackObject* CopyToStack_SetupDatas_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			List<BuildingSetupData> value = ((CityBuildingSettingData)o).SetupDatas;
			// The list itself is pushed, not a copy, so scripts that change it change the asset's
			// list.
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_SetupDatas_0(ref object o, object v)
		{
			((CityBuildingSettingData)o).SetupDatas = (List<BuildingSetupData>)v;
		}

		private static unsafe StackObject* AssignFromStack_SetupDatas_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// The incoming object is converted back to List<BuildingSetupData> and replaces the
			// field's list reference as a whole.
			List<BuildingSetupData> value = (List<BuildingSetupData>)typeof(List<BuildingSetupData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.Default);
			((CityBuildingSettingData)o).SetupDatas = value;
			return ptr_of_this_method;
		}
	}
}
