using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
#if DEBUG && !DISABLE_ILRUNTIME_DEBUG
using AutoList = System.Collections.Generic.List<object>;
#else
using AutoList = ILRuntime.Other.UncheckedList<object>;
#endif
namespace ILRuntime.Runtime.Generated
{
    unsafe class GachaGetNewHeroInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::GachaGetNewHeroInfo);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_SetVauleFromWnd", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SetVauleFromWnd_0);
            field = type.GetField("levelOfEdgeInkMaterial", flag);
            app.RegisterCLRFieldGetter(field, get_levelOfEdgeInkMaterial_0);
            app.RegisterCLRFieldSetter(field, set_levelOfEdgeInkMaterial_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_levelOfEdgeInkMaterial_0, AssignFromStack_levelOfEdgeInkMaterial_0);
            field = type.GetField("edgeInks", flag);
            app.RegisterCLRFieldGetter(field, get_edgeInks_1);
            app.RegisterCLRFieldSetter(field, set_edgeInks_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_edgeInks_1, AssignFromStack_edgeInks_1);
            field = type.GetField("levelOfEdgeInkBgColorMaterial", flag);
            app.RegisterCLRFieldGetter(field, get_levelOfEdgeInkBgColorMaterial_2);
            app.RegisterCLRFieldSetter(field, set_levelOfEdgeInkBgColorMaterial_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_levelOfEdgeInkBgColorMaterial_2, AssignFromStack_levelOfEdgeInkBgColorMaterial_2);
            field = type.GetField("edgeInkBgs", flag);
            app.RegisterCLRFieldGetter(field, get_edgeInkBgs_3);
            app.RegisterCLRFieldSetter(field, set_edgeInkBgs_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_edgeInkBgs_3, AssignFromStack_edgeInkBgs_3);
            field = type.GetField("levelOfBGColorMaterial", flag);
            app.RegisterCLRFieldGetter(field, get_levelOfBGColorMaterial_4);
            app.RegisterCLRFieldSetter(field, set_levelOfBGColorMaterial_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_levelOfBGColorMaterial_4, AssignFromStack_levelOfBGColorMaterial_4);
            field = type.GetField("bgColor", flag);
            app.RegisterCLRFieldGetter(field, get_bgColor_5);
            app.RegisterCLRFieldSetter(field, set_bgColor_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_bgColor_5, AssignFromStack_bgColor_5);


        }

        static StackObject* set_SetVauleFromWnd_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)typeof(global::GachaGetNewHeroInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetVauleFromWnd = value;

            return __ret;
        }

        static object get_levelOfEdgeInkMaterial_0(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkMaterial;
        }

        static StackObject* CopyToStack_levelOfEdgeInkMaterial_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkMaterial;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_levelOfEdgeInkMaterial_0(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkMaterial = (UnityEngine.Material[])v;
        }

        static StackObject* AssignFromStack_levelOfEdgeInkMaterial_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.levelOfEdgeInkMaterial = (UnityEngine.Material[])typeof(UnityEngine.Material[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }

        static object get_edgeInks_1(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).edgeInks;
        }

        static StackObject* CopyToStack_edgeInks_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).edgeInks;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_edgeInks_1(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).edgeInks = (UnityEngine.UI.Graphic[])v;
        }

        static StackObject* AssignFromStack_edgeInks_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.edgeInks = (UnityEngine.UI.Graphic[])typeof(UnityEngine.UI.Graphic[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }

        static object get_levelOfEdgeInkBgColorMaterial_2(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkBgColorMaterial;
        }

        static StackObject* CopyToStack_levelOfEdgeInkBgColorMaterial_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkBgColorMaterial;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_levelOfEdgeInkBgColorMaterial_2(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).levelOfEdgeInkBgColorMaterial = (UnityEngine.Material[])v;
        }

        static StackObject* AssignFromStack_levelOfEdgeInkBgColorMaterial_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.levelOfEdgeInkBgColorMaterial = (UnityEngine.Material[])typeof(UnityEngine.Material[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }

        static object get_edgeInkBgs_3(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).edgeInkBgs;
        }

        static StackObject* CopyToStack_edgeInkBgs_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).edgeInkBgs;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_edgeInkBgs_3(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).edgeInkBgs = (UnityEngine.UI.Graphic[])v;
        }

        static StackObject* AssignFromStack_edgeInkBgs_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.edgeInkBgs = (UnityEngine.UI.Graphic[])typeof(UnityEngine.UI.Graphic[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }

        static object get_levelOfBGColorMaterial_4(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).levelOfBGColorMaterial;
        }

        static StackObject* CopyToStack_levelOfBGColorMaterial_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).levelOfBGColorMaterial;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_levelOfBGColorMaterial_4(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).levelOfBGColorMaterial = (UnityEngine.Material[])v;
        }

        static StackObject* AssignFromStack_levelOfBGColorMaterial_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.levelOfBGColorMaterial = (UnityEngine.Material[])typeof(UnityEngine.Material[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }

        static object get_bgColor_5(ref object o)
        {
            return ((global::GachaGetNewHeroInfo)o).bgColor;
        }

        static StackObject* CopyToStack_bgColor_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::GachaGetNewHeroInfo)o).bgColor;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_bgColor_5(ref object o, object v)
        {
            ((global::GachaGetNewHeroInfo)o).bgColor = (UnityEngine.UI.Graphic)v;
        }

        static StackObject* AssignFromStack_bgColor_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::GachaGetNewHeroInfo instance_of_this_method = (global::GachaGetNewHeroInfo)o;
            instance_of_this_method.bgColor = (UnityEngine.UI.Graphic)typeof(UnityEngine.UI.Graphic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            return ptr_of_this_method;
        }



    }
}
