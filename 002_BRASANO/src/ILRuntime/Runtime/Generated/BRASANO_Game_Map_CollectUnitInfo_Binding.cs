/*
 * Lets interpreted script code call the CollectUnitInfo getters and read and write its CollectType
 * field as native calls instead of through reflection. Register looks up each getter with
 * reflection and maps it to a static handler. Each handler takes the instance from the interpreter
 * stack, reads the property and writes the result back into the same stack slot. For CollectType,
 * the boxed getter and setter serve object-based access, and the stack pair lets the interpreter
 * copy the value to or from a stack slot directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_CollectUnitInfo_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before script code touches CollectUnitInfo, since only
        /// the members registered here are routed to the handlers below.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on CollectUnitInfo itself, so a
            // getter inherited from a base type is not found by these calls.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(BRASANO.Game.Map.CollectUnitInfo);
            args = new Type[]{};
            // The empty args array selects the parameterless overload, which is what a property
            // getter is.
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_0);
            args = new Type[]{};
            method = type.GetMethod("get_WineData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_WineData_1);
            args = new Type[]{};
            method = type.GetMethod("get_RemainingTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RemainingTime_2);
            args = new Type[]{};
            method = type.GetMethod("get_CollectingTroopSerial", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CollectingTroopSerial_3);
            args = new Type[]{};
            method = type.GetMethod("get_ChestData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ChestData_4);

            // CollectType is looked up as a field, so GetField only finds it if it is declared as
            // a field rather than a property.
            field = type.GetField("CollectType", flag);
            app.RegisterCLRFieldGetter(field, get_CollectType_0);
            app.RegisterCLRFieldSetter(field, set_CollectType_0);
            // This stack copy and stack assign pair is registered alongside the boxed getter and
            // setter above.
            app.RegisterCLRFieldBinding(field, CopyToStack_CollectType_0, AssignFromStack_CollectType_0);


        }


        /// <summary>
        /// The receiver is the only argument, so it sits one slot below __esp.
        /// </summary>
        static StackObject* get_Name_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The return slot is the receiver's own slot, so the result replaces the consumed
            // argument and the stack shrinks by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the managed object referenced from that slot out of __mStack and casts it to
            // CollectUnitInfo.
            BRASANO.Game.Map.CollectUnitInfo instance_of_this_method = (BRASANO.Game.Map.CollectUnitInfo)typeof(BRASANO.Game.Map.CollectUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the result is pushed so the receiver's old contents are
            // released before PushObject reuses the slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;
            // PushObject stores the value at __ret and returns the pointer just past it, which
            // becomes the interpreter's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_WineData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.CollectUnitInfo instance_of_this_method = (BRASANO.Game.Map.CollectUnitInfo)typeof(BRASANO.Game.Map.CollectUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.WineData;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_ChestData_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BRASANO.Game.Map.CollectUnitInfo instance_of_this_method = (BRASANO.Game.Map.CollectUnitInfo)typeof(BRASANO.Game.Map.CollectUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ChestData;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Boxed getter: the enum value comes back as an object, so each call allocates a box.
        /// </summary>
        static object get_CollectType_0(ref object o)
        {
            return ((BRASANO.Game.Map.CollectUnitInfo)o).CollectType;
        }

        /// <summary>
        /// Pushes the field value into the slot at __ret without going through a boxed getter
        /// result.
        /// </summary>
        static StackObject* CopyToStack_CollectType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((BRASANO.Game.Map.CollectUnitInfo)o).CollectType;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The cast unboxes v to the CollectType enum before it is stored.
        /// </summary>
        static void set_CollectType_0(ref object o, object v)
        {
            ((BRASANO.Game.Map.CollectUnitInfo)o).CollectType = (Main.Game.Common.CommonDefine.CollectType)v;
        }

        /// <summary>
        /// Stores the value held in the slot at ptr_of_this_method into the field.
        /// </summary>
        static StackObject* AssignFromStack_CollectType_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags tell CheckCLRTypes the target is a value enum, so
            // the stack value is converted to CollectType rather than treated as a reference.
            Main.Game.Common.CommonDefine.CollectType @CollectType = (Main.Game.Common.CommonDefine.CollectType)typeof(Main.Game.Common.CommonDefine.CollectType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            ((BRASANO.Game.Map.CollectUnitInfo)o).CollectType = @CollectType;
            // The pointer is returned unchanged because assigning consumes no further slots.
            return ptr_of_this_method;
        }

    }
}
