/*
 * Lets interpreted ILRuntime script code read and write the public fields of MarkerData and call
 * its two-argument constructor without reflection on each access. Register resolves each field by
 * name and the constructor by its exact parameter list. It then gives the AppDomain boxed get/set
 * delegates plus stack-level copy and assign delegates for each field, and a redirection for the
 * constructor. Each field's accessors share a numeric suffix that matches its registration order,
 * and the constructor redirection is Ctor_0. Primitive fields are stored inline in the stack
 * slot's Value, while enums and strings go through the managed object list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_MarkerData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the search to members declared on MarkerData itself, and the
            // other flags let private and static members be found as well.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UIFramework.MarkerData);
            // The same field variable is reused for each field in turn, so each block of three
            // registrations must finish before the next GetField overwrites it.
            field = type.GetField("MarkerType", flag);
            app.RegisterCLRFieldGetter(field, get_MarkerType_0);
            app.RegisterCLRFieldSetter(field, set_MarkerType_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_MarkerType_0, AssignFromStack_MarkerType_0);
            field = type.GetField("Description", flag);
            app.RegisterCLRFieldGetter(field, get_Description_1);
            app.RegisterCLRFieldSetter(field, set_Description_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Description_1, AssignFromStack_Description_1);
            field = type.GetField("MarkerSerial", flag);
            app.RegisterCLRFieldGetter(field, get_MarkerSerial_2);
            app.RegisterCLRFieldSetter(field, set_MarkerSerial_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_MarkerSerial_2, AssignFromStack_MarkerSerial_2);
            field = type.GetField("X", flag);
            app.RegisterCLRFieldGetter(field, get_X_3);
            app.RegisterCLRFieldSetter(field, set_X_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_X_3, AssignFromStack_X_3);
            field = type.GetField("Y", flag);
            app.RegisterCLRFieldGetter(field, get_Y_4);
            app.RegisterCLRFieldSetter(field, set_Y_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_Y_4, AssignFromStack_Y_4);
            field = type.GetField("MapId", flag);
            app.RegisterCLRFieldGetter(field, get_MapId_5);
            app.RegisterCLRFieldSetter(field, set_MapId_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_MapId_5, AssignFromStack_MapId_5);

            // The parameter types and their order must match the constructor exactly, or
            // GetConstructor will not select it.
            args = new Type[]{typeof(System.UInt32), typeof(global::Game.Protobuf.Types.M2CMarkerData)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_MarkerType_0(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).MarkerType;
        }

        static StackObject* CopyToStack_MarkerType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.MarkerData)o).MarkerType;
            // The enum is boxed into the managed object list rather than written into the slot's
            // Value.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_MarkerType_0(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).MarkerType = (Main.Game.Common.CommonDefine.PersonalMarkerType)v;
        }

        static StackObject* AssignFromStack_MarkerType_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The read value is passed through CheckCLRTypes with the enum and value-type flags so
            // that it comes out as PersonalMarkerType before the cast.
            Main.Game.Common.CommonDefine.PersonalMarkerType @MarkerType = (Main.Game.Common.CommonDefine.PersonalMarkerType)typeof(Main.Game.Common.CommonDefine.PersonalMarkerType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            ((global::UIFramework.MarkerData)o).MarkerType = @MarkerType;
            return ptr_of_this_method;
        }

        static object get_Description_1(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).Description;
        }

        static StackObject* CopyToStack_Description_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.MarkerData)o).Description;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Description_1(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).Description = (System.String)v;
        }

        static StackObject* AssignFromStack_Description_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Strings live in the managed object list, so the slot is resolved to an object
            // through ToObject and then checked against System.String.
            System.String @Description = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::UIFramework.MarkerData)o).Description = @Description;
            return ptr_of_this_method;
        }

        static object get_MarkerSerial_2(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).MarkerSerial;
        }

        static StackObject* CopyToStack_MarkerSerial_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.MarkerData)o).MarkerSerial;
            // A uint has no stack type of its own, so it is stored as an Integer slot.
            __ret->ObjectType = ObjectTypes.Integer;
            // The unchecked cast keeps the bit pattern, so 4294967295 is stored as -1;
            // AssignFromStack_MarkerSerial_2 casts it back to restore 4294967295.
            __ret->Value = unchecked((int)result_of_this_method);
            // Only one slot was written inline, so the next free slot is one past the result.
            return __ret + 1;
        }

        static void set_MarkerSerial_2(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).MarkerSerial = (System.UInt32)v;
        }

        static StackObject* AssignFromStack_MarkerSerial_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Reading Value and casting to uint reverses the unchecked int store, so negative slot
            // values map back to serials above int.MaxValue.
            System.UInt32 @MarkerSerial = (uint)ptr_of_this_method->Value;
            ((global::UIFramework.MarkerData)o).MarkerSerial = @MarkerSerial;
            return ptr_of_this_method;
        }

        static object get_X_3(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).X;
        }

        static void set_X_3(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).X = (System.Single)v;
        }

        static object get_Y_4(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).Y;
        }

        static void set_Y_4(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).Y = (System.Single)v;
        }

        static object get_MapId_5(ref object o)
        {
            return ((global::UIFramework.MarkerData)o).MapId;
        }

        static StackObject* CopyToStack_MapId_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.MarkerData)o).MapId;
            __ret->ObjectType = ObjectTypes.Integer;
            // An int fits the slot's Value directly, so it is stored without a cast.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_MapId_5(ref object o, object v)
        {
            ((global::UIFramework.MarkerData)o).MapId = (System.Int32)v;
        }

        static StackObject* AssignFromStack_MapId_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @MapId = ptr_of_this_method->Value;
            ((global::UIFramework.MarkerData)o).MapId = @MapId;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Arguments sit below esp in push order, so the last parameter is nearest the top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result overwrites the first argument's slot, which is two below esp, so the two
            // arguments are replaced by one return value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // msgData is the second parameter, so it is the slot directly below esp.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Protobuf.Types.M2CMarkerData @msgData = (global::Game.Protobuf.Types.M2CMarkerData)typeof(global::Game.Protobuf.Types.M2CMarkerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // msgData was held in the managed object list, so its slot is freed once the reference
            // has been read.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // MarkerSerial is stored inline as an int in the first argument slot, so it is read
            // straight from Value with a cast and nothing needs freeing.
            System.UInt32 @MarkerSerial = (uint)ptr_of_this_method->Value;

            var result_of_this_method = new global::UIFramework.MarkerData(@MarkerSerial, @msgData);

            // PushObject writes the new instance into the result slot at esp minus two.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
