/*
 * Binds every public field of BuildingSetupData so ILRuntime-interpreted code can read and write
 * them without reflection. Register looks up each of the seven fields by name on one cached Type.
 * For each field it installs a boxed getter/setter pair plus a CopyToStack/AssignFromStack pair
 * that works on interpreter stack slots. Three transfer styles appear. The uint Id is written
 * straight into the slot as an integer. Strings and Color go through the managed object list.
 * Vector2 and Vector3 fields use a value-type binder when one is registered in CLRBindings, and
 * otherwise fall back to boxing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using BRASANO.Game.City;
using UnityEngine;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
	internal class BRASANO_Game_City_BuildingSetupData_Binding
	{
		public static unsafe void Register(AppDomain app)
		{
			// DeclaredOnly restricts lookups to fields declared on BuildingSetupData itself, not
			// inherited ones; the numeric suffix on each handler name only keeps the names
			// distinct per field.
			BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			Type type = typeof(BuildingSetupData);
			// The same field variable is reassigned for each field, so each registration block
			// must finish before the next GetField call.
			FieldInfo field = type.GetField("Id", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_Id_0));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_Id_0));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_Id_0), new CLRFieldBindingDelegate(AssignFromStack_Id_0));
			field = type.GetField("Name", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_Name_1));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_Name_1));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_Name_1), new CLRFieldBindingDelegate(AssignFromStack_Name_1));
			field = type.GetField("Position", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_Position_2));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_Position_2));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_Position_2), new CLRFieldBindingDelegate(AssignFromStack_Position_2));
			field = type.GetField("ColliderSetting", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_ColliderSetting_3));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_ColliderSetting_3));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_ColliderSetting_3), new CLRFieldBindingDelegate(AssignFromStack_ColliderSetting_3));
			field = type.GetField("GizmosColor", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_GizmosColor_4));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_GizmosColor_4));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_GizmosColor_4), new CLRFieldBindingDelegate(AssignFromStack_GizmosColor_4));
			field = type.GetField("UITitleOffset", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_UITitleOffset_5));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_UITitleOffset_5));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_UITitleOffset_5), new CLRFieldBindingDelegate(AssignFromStack_UITitleOffset_5));
			field = type.GetField("UIFuncOffset", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_UIFuncOffset_6));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_UIFuncOffset_6));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_UIFuncOffset_6), new CLRFieldBindingDelegate(AssignFromStack_UIFuncOffset_6));
		}

		private static object get_Id_0(ref object o)
		{
			// Returns the uint boxed as object; set_Id_0 unboxes with (uint)v, which throws
			// InvalidCastException for a boxed int or any other type.
			return ((BuildingSetupData)o).Id;
		}

		/// <summary>
		/// Ids are stored inline as ObjectTypes.Integer rather than as an object reference, which
		/// avoids boxing and the __mStack list entirely.
		/// </summary>
		private static unsafe StackObject* CopyToStack_Id_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			uint value = ((BuildingSetupData)o).Id;
			__ret->ObjectType = ObjectTypes.Integer;
			// The uint is reinterpreted as a signed int, so large ids come back negative in the
			// slot: for example, 4000000000 is stored as -294967296. AssignFromStack_Id_0 casts it
			// back to uint and gets 4000000000 again.
			__ret->Value = (int)value;
			// One slot was written, so the next free slot is __ret + 1.
			return __ret + 1;
		}

		private static void set_Id_0(ref object o, object v)
		{
			((BuildingSetupData)o).Id = (uint)v;
		}

		private static unsafe StackObject* AssignFromStack_Id_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			// Reads the raw integer value of the slot without checking ObjectType, and the
			// unchecked cast restores the original uint bit pattern.
			uint value = (uint)ptr_of_this_method->Value;
			((BuildingSetupData)o).Id = value;
			// The pointer is returned unchanged, matching the other AssignFromStack handlers.
			return ptr_of_this_method;
		}

		private static object get_Name_1(ref object o)
		{
			return ((BuildingSetupData)o).Name;
		}

		private static unsafe StackObject* CopyToStack_Name_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			// A null Name is handed to PushObject as is; strings are reference types, so they live
			// in __mStack.
			string value = ((BuildingSetupData)o).Name;
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_Name_1(ref object o, object v)
		{
			((BuildingSetupData)o).Name = (string)v;
		}

		private static unsafe StackObject* AssignFromStack_Name_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// CheckCLRTypes with Default flags converts the slot's object back to string before
			// the field is assigned.
			string value = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.Default);
			((BuildingSetupData)o).Name = value;
			return ptr_of_this_method;
		}

		private static object get_Position_2(ref object o)
		{
			// Returns a boxed copy of the Vector3; changing the returned object does not alter the
			// field.
			return ((BuildingSetupData)o).Position;
		}

		private static unsafe StackObject* CopyToStack_Position_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			Vector3 value = ((BuildingSetupData)o).Position;
			// When a Vector3 binder is registered, PushValue writes the struct into the slot
			// without boxing, and one slot is consumed.
			if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref value, __intp, __ret, __mStack);
				return __ret + 1;
			}
			// Fallback when no binder is registered: the struct is stored as an object in __mStack
			// instead.
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_Position_2(ref object o, object v)
		{
			((BuildingSetupData)o).Position = (Vector3)v;
		}

		private static unsafe StackObject* AssignFromStack_Position_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// Starts from the zero vector; the binder's ParseValue fills value in place through
			// the ref parameter.
			Vector3 value = default(Vector3);
			if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
			{
				// The final true argument is passed on to the binder's ParseValue unchanged.
				CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref value, __intp, ptr_of_this_method, __mStack, true);
			}
			else
			{
				// Without a binder, the slot's object is converted back to Vector3 with the
				// IsValueType flag, since Vector3 is a struct.
				value = (Vector3)typeof(Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.IsValueType);
			}
			((BuildingSetupData)o).Position = value;
			return ptr_of_this_method;
		}

		private static object get_ColliderSetting_3(ref object o)
		{
			return ((BuildingSetupData)o).ColliderSetting;
		}

		private static unsafe StackObject* CopyToStack_ColliderSetting_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			// Same binder-or-box path as Position, applied to ColliderSetting.
			Vector3 value = ((BuildingSetupData)o).ColliderSetting;
			if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref value, __intp, __ret, __mStack);
				return __ret + 1;
			}
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_ColliderSetting_3(ref object o, object v)
		{
			((BuildingSetupData)o).ColliderSetting = (Vector3)v;
		}

		private static unsafe StackObject* AssignFromStack_ColliderSetting_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// Same binder-first parse as Position: the Vector3 binder if present, otherwise
			// CheckCLRTypes.
			Vector3 value = default(Vector3);
			if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref value, __intp, ptr_of_this_method, __mStack, true);
			}
			else
			{
				value = (Vector3)typeof(Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.IsValueType);
			}
			((BuildingSetupData)o).ColliderSetting = value;
			return ptr_of_this_method;
		}

		private static object get_GizmosColor_4(ref object o)
		{
			// Color has no binder check in this file, so it is boxed on every read.
			return ((BuildingSetupData)o).GizmosColor;
		}

		private static unsafe StackObject* CopyToStack_GizmosColor_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			Color value = ((BuildingSetupData)o).GizmosColor;
			// Color is always pushed as an object into __mStack, which allocates a box on each
			// read.
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_GizmosColor_4(ref object o, object v)
		{
			((BuildingSetupData)o).GizmosColor = (Color)v;
		}

		private static unsafe StackObject* AssignFromStack_GizmosColor_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// Conversion uses IsValueType because Color is a struct, even though it arrives
			// through the object path.
			Color value = (Color)typeof(Color).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.IsValueType);
			((BuildingSetupData)o).GizmosColor = value;
			return ptr_of_this_method;
		}

		private static object get_UITitleOffset_5(ref object o)
		{
			return ((BuildingSetupData)o).UITitleOffset;
		}

		private static unsafe StackObject* CopyToStack_UITitleOffset_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			// Vector2 fields use the separate Vector2 binder, which can be present or absent
			// independently of the Vector3 one.
			Vector2 value = ((BuildingSetupData)o).UITitleOffset;
			if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref value, __intp, __ret, __mStack);
				return __ret + 1;
			}
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_UITitleOffset_5(ref object o, object v)
		{
			((BuildingSetupData)o).UITitleOffset = (Vector2)v;
		}

		private static unsafe StackObject* AssignFromStack_UITitleOffset_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// Zero vector start, overwritten either by the Vector2 binder's ParseValue or by the
			// CheckCLRTypes fallback.
			Vector2 value = default(Vector2);
			if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref value, __intp, ptr_of_this_method, __mStack, true);
			}
			else
			{
				value = (Vector2)typeof(Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.IsValueType);
			}
			((BuildingSetupData)o).UITitleOffset = value;
			return ptr_of_this_method;
		}

		private static object get_UIFuncOffset_6(ref object o)
		{
			return ((BuildingSetupData)o).UIFuncOffset;
		}

		private static unsafe StackObject* CopyToStack_UIFuncOffset_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			// Same Vector2 binder-or-box path as UITitleOffset.
			Vector2 value = ((BuildingSetupData)o).UIFuncOffset;
			if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref value, __intp, __ret, __mStack);
				return __ret + 1;
			}
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_UIFuncOffset_6(ref object o, object v)
		{
			((BuildingSetupData)o).UIFuncOffset = (Vector2)v;
		}

		private static unsafe StackObject* AssignFromStack_UIFuncOffset_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// Same Vector2 parse path as UITitleOffset.
			Vector2 value = default(Vector2);
			if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
			{
				CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref value, __intp, ptr_of_this_method, __mStack, true);
			}
			else
			{
				value = (Vector2)typeof(Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.IsValueType);
			}
			((BuildingSetupData)o).UIFuncOffset = value;
			return ptr_of_this_method;
		}
	}
}
