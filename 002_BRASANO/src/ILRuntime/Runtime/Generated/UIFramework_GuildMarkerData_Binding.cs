/*
 * Binds UIFramework.GuildMarkerData to the ILRuntime interpreter so that interpreted scripts reach
 * its members through direct handlers instead of general reflection. Register finds three methods
 * and six fields by reflection and hands the AppDomain a handler for each one; none of them is
 * used until Register has run. Each method handler reads its arguments off the interpreter stack
 * from the top down, with the last argument first and the instance last. It then calls the real
 * member and writes any result into the lowest slot it used. Fields get boxed getter and setter
 * delegates, and most also get CopyToStack/AssignFromStack handlers that move values straight
 * between a field and a stack slot.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UIFramework;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_GuildMarkerData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on GuildMarkerData itself, so
            // inherited public members are not found here.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Reflection.FieldInfo field;
            System.Type[] args;
            Type type = typeof(UIFramework.GuildMarkerData);
            // The argument-type array selects an exact overload; an empty array matches only the
            // parameterless accessor of the isNew property.
            args = new Type[]{};
            method = type.GetMethod("get_isNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isNew_0);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsNew_1);
            // The parameter order here (message, then bool) has to match the order in which
            // Update_2 pops the stack.
            args = new Type[]{typeof(Game.Protobuf.Types.M2CGuildMarkerData), typeof(System.Boolean)};
            method = type.GetMethod("Update", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Update_2);

            // Each field is registered three ways: a boxed getter, a boxed setter, and a
            // stack-level binding pair.
            field = type.GetField("MarkerType", flag);
            app.RegisterCLRFieldGetter(field, get_MarkerType_0);
            app.RegisterCLRFieldSetter(field, set_MarkerType_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_MarkerType_0, AssignFromStack_MarkerType_0);
            field = type.GetField("Description", flag);
            app.RegisterCLRFieldGetter(field, get_Description_1);
            app.RegisterCLRFieldSetter(field, set_Description_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Description_1, AssignFromStack_Description_1);
            // X and Y get only the boxed getter and setter, so script access to them goes through
            // object boxing.
            field = type.GetField("X", flag);
            app.RegisterCLRFieldGetter(field, get_X_2);
            app.RegisterCLRFieldSetter(field, set_X_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_X_2, AssignFromStack_X_2);
            field = type.GetField("Y", flag);
            app.RegisterCLRFieldGetter(field, get_Y_3);
            app.RegisterCLRFieldSetter(field, set_Y_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_Y_3, AssignFromStack_Y_3);
            field = type.GetField("MapId", flag);
            app.RegisterCLRFieldGetter(field, get_MapId_4);
            app.RegisterCLRFieldSetter(field, set_MapId_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_MapId_4, AssignFromStack_MapId_4);
            field = type.GetField("EditorId", flag);
            app.RegisterCLRFieldGetter(field, get_EditorId_5);
            app.RegisterCLRFieldSetter(field, set_EditorId_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_EditorId_5, AssignFromStack_EditorId_5);

        }


        /// <summary>
        /// __esp points one past the top argument, and the returned pointer becomes the
        /// interpreter's new stack top.
        /// </summary>
        static StackObject* get_isNew_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The only entry is the instance, so the bool result overwrites that same slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UIFramework.GuildMarkerData instance_of_this_method = (UIFramework.GuildMarkerData)typeof(UIFramework.GuildMarkerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance's slot is freed before the result is written into it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isNew;
            // A bool travels as an Integer slot: true becomes 1 and false becomes 0.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning one past __ret tells the interpreter that exactly one value was pushed.
            return __ret + 1;
        }

        static StackObject* SetIsNew_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The slots are laid out as instance at __esp-2 and isNew at __esp-1; the method
            // returns void, so returning __ret leaves nothing on the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool is decoded by comparing with 1, so a slot holding 0 gives false; a
            // primitive slot holds no managed reference, so it is not freed.
            System.Boolean @isNew = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIFramework.GuildMarkerData instance_of_this_method = (UIFramework.GuildMarkerData)typeof(UIFramework.GuildMarkerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsNew(@isNew);
            return __ret;
        }

        static StackObject* Update_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The slots are laid out as instance at __esp-3, markerData at __esp-2 and isFlash at
            // __esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @isFlash = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Game.Protobuf.Types.M2CGuildMarkerData @markerData = (Game.Protobuf.Types.M2CGuildMarkerData)typeof(Game.Protobuf.Types.M2CGuildMarkerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // markerData is converted to the CLR type first, then its managed-stack slot is
            // released.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UIFramework.GuildMarkerData instance_of_this_method = (UIFramework.GuildMarkerData)typeof(UIFramework.GuildMarkerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Update(@markerData, @isFlash);
            return __ret;
        }


        /// <summary>
        /// The boxed getter returns the field as object, so the enum value is boxed.
        /// </summary>
        static object get_MarkerType_0(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).MarkerType;
        }

        static StackObject* CopyToStack_MarkerType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.GuildMarkerData)o).MarkerType;
            // MarkerType is pushed with PushObject, unlike MapId and EditorId, which are written
            // inline as integers.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_MarkerType_0(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).MarkerType = (Main.Game.Common.CommonDefine.GuildDefine.MarkerType)v;
        }

        static StackObject* AssignFromStack_MarkerType_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags steer CheckCLRTypes to turn the stored stack value
            // into a MarkerType.
            Main.Game.Common.CommonDefine.GuildDefine.MarkerType @MarkerType = (Main.Game.Common.CommonDefine.GuildDefine.MarkerType)typeof(Main.Game.Common.CommonDefine.GuildDefine.MarkerType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            ((UIFramework.GuildMarkerData)o).MarkerType = @MarkerType;
            // The same pointer is returned unchanged; assigning a field does not move the stack
            // top.
            return ptr_of_this_method;
        }

        static object get_Description_1(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).Description;
        }

        static StackObject* CopyToStack_Description_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.GuildMarkerData)o).Description;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_Description_1(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).Description = (System.String)v;
        }

        static StackObject* AssignFromStack_Description_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A string is a reference type, so the value comes from the managed stack through
            // ToObject.
            System.String @Description = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.GuildMarkerData)o).Description = @Description;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The float field X is boxed here, and set_X_2 unboxes it back to Single.
        /// </summary>
        static object get_X_2(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).X;
        }

        static void set_X_2(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).X = (System.Single)v;
        }

        static object get_Y_3(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).Y;
        }

        static void set_Y_3(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).Y = (System.Single)v;
        }

        static object get_MapId_4(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).MapId;
        }

        /// <summary>
        /// The int MapId is written inline into the slot, with no managed-stack entry.
        /// </summary>
        static StackObject* CopyToStack_MapId_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.GuildMarkerData)o).MapId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_MapId_4(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).MapId = (System.Int32)v;
        }

        static StackObject* AssignFromStack_MapId_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The int is read straight from the slot's Value, which mirrors CopyToStack_MapId_4.
            System.Int32 @MapId = ptr_of_this_method->Value;
            ((UIFramework.GuildMarkerData)o).MapId = @MapId;
            return ptr_of_this_method;
        }

        static object get_EditorId_5(ref object o)
        {
            return ((UIFramework.GuildMarkerData)o).EditorId;
        }

        /// <summary>
        /// EditorId is a uint, but stack slots hold int values, so it is reinterpreted on the way
        /// in and out.
        /// </summary>
        static StackObject* CopyToStack_EditorId_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.GuildMarkerData)o).EditorId;
            __ret->ObjectType = ObjectTypes.Integer;
            // The cast keeps the 32-bit pattern: for example, 4294967295 is stored as -1.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_EditorId_5(ref object o, object v)
        {
            ((UIFramework.GuildMarkerData)o).EditorId = (System.UInt32)v;
        }

        static StackObject* AssignFromStack_EditorId_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Casting back to uint restores the original value, so a stored -1 becomes 4294967295
            // again.
            System.UInt32 @EditorId = (uint)ptr_of_this_method->Value;
            ((UIFramework.GuildMarkerData)o).EditorId = @EditorId;
            return ptr_of_this_method;
        }


    }
}
