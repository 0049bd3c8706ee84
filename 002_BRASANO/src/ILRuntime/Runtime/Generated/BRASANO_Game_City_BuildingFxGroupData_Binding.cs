/*
 * Lets ILRuntime-interpreted code read and write the FxDatas list of a BuildingFxGroupData without
 * going through reflection at call time. Register must run on the AppDomain before scripts touch
 * the field. It installs a boxed getter/setter pair and a stack pair that moves the list reference
 * directly between the field and the interpreter's evaluation stack. Each delegate hard-casts its
 * target, so passing another type throws InvalidCastException.
 */
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using BRASANO.Game.City;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
	internal class BRASANO_Game_City_BuildingFxGroupData_Binding
	{
		public static unsafe void Register(AppDomain app)
		{
			BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			FieldInfo field = typeof(BuildingFxGroupData).GetField("FxDatas", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_FxDatas_0));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_FxDatas_0));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_FxDatas_0), new CLRFieldBindingDelegate(AssignFromStack_FxDatas_0));
		}

		private static object get_FxDatas_0(ref object o)
		{
			return ((BuildingFxGroupData)o).FxDatas;
		}

		/// <summary>
		/// Reference values are kept in the managed list __mStack; PushObject stores the list
		/// there, marks the slot at __ret, and returns the next free slot pointer.
		/// </summary>
		private static unsafe StackObject* CopyToStack_FxDatas_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			List<BuildingFxData> value = ((BuildingFxGroupData)o).FxDatas;
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_FxDatas_0(ref object o, object v)
		{
			((BuildingFxGroupData)o).FxDatas = (List<BuildingFxData>)v;
		}

		private static unsafe StackObject* AssignFromStack_FxDatas_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// CheckCLRTypes turns the interpreter's view of the slot into a CLR List; the slot
			// pointer is returned as is, not advanced.
			List<BuildingFxData> value = (List<BuildingFxData>)typeof(List<BuildingFxData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.Default);
			((BuildingFxGroupData)o).FxDatas = value;
			return ptr_of_this_method;
		}
	}
}
