/*
 * Exposes the SFXPlaySetting field of BuildingSFXData to ILRuntime scripts through registered
 * delegates rather than reflection. Register looks the field up by name and installs four
 * accessors. The boxed getter and setter handle plain object traffic. The CopyToStack and
 * AssignFromStack pair moves the value between the field and an interpreter stack slot. Field
 * lookup uses DeclaredOnly, so only a field declared on BuildingSFXData itself is matched.
 */
using System.Collections.Generic;
using System.Reflection;
using AudioFramework;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using BRASANO.Game.City;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
	internal class BRASANO_Game_City_BuildingSFXData_Binding
	{
		public static unsafe void Register(AppDomain app)
		{
			BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
			FieldInfo field = typeof(BuildingSFXData).GetField("SFXPlaySetting", flags);
			app.RegisterCLRFieldGetter(field, new CLRFieldGetterDelegate(get_SFXPlaySetting_0));
			app.RegisterCLRFieldSetter(field, new CLRFieldSetterDelegate(set_SFXPlaySetting_0));
			app.RegisterCLRFieldBinding(field, new CLRFieldBindingDelegate(CopyToStack_SFXPlaySetting_0), new CLRFieldBindingDelegate(AssignFromStack_SFXPlaySetting_0));
		}

		private static object get_SFXPlaySetting_0(ref object o)
		{
			return ((BuildingSFXData)o).SFXPlaySetting;
		}

		private static unsafe StackObject* CopyToStack_SFXPlaySetting_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
		{
			AudioClipPlaySetting value = ((BuildingSFXData)o).SFXPlaySetting;
			// Unlike the Vector fields, no value-type binder is consulted here; the value always
			// goes through PushObject into __mStack.
			return ILIntepreter.PushObject(__ret, __mStack, value, false);
		}

		private static void set_SFXPlaySetting_0(ref object o, object v)
		{
			((BuildingSFXData)o).SFXPlaySetting = (AudioClipPlaySetting)v;
		}

		private static unsafe StackObject* AssignFromStack_SFXPlaySetting_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
		{
			AppDomain domain = __intp.AppDomain;
			// TypeFlags.Default is passed here, not the IsValueType flag these bindings use for
			// Vector and Color fields.
			AudioClipPlaySetting value = (AudioClipPlaySetting)typeof(AudioClipPlaySetting).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack), Extensions.TypeFlags.Default);
			((BuildingSFXData)o).SFXPlaySetting = value;
			return ptr_of_this_method;
		}
	}
}
