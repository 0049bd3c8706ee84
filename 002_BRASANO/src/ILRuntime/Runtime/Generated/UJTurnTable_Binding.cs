/*
 * Lets interpreted script call UJTurnTable.StartTurnWheel and reach its callBack and RollPanel
 * fields without reflection. Register finds the method by its (int, RollType) signature and each
 * field by name. It then gives the AppDomain one call handler and, for each field, a boxed getter
 * and setter plus a stack copy and assign pair. The call handler reads the enum, the int and the
 * instance off the interpreter stack from the top down, then calls the real method.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UJTurnTable_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UJTurnTable);

            // The parameter order here, int then RollType, must match the method's declaration for
            // GetMethod to find it.
            args = new Type[]{typeof(System.Int32), typeof(global::UJTurnTable.RollType)};
            method = type.GetMethod("StartTurnWheel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartTurnWheel_0);

            // callBack holds a System.Action, so the stack setter below converts the incoming
            // value with delegate handling.
            field = type.GetField("callBack", flag);
            app.RegisterCLRFieldGetter(field, get_callBack_0);
            app.RegisterCLRFieldSetter(field, set_callBack_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_callBack_0, AssignFromStack_callBack_0);

            field = type.GetField("RollPanel", flag);
            app.RegisterCLRFieldGetter(field, get_RollPanel_1);
            app.RegisterCLRFieldSetter(field, set_RollPanel_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_RollPanel_1, AssignFromStack_RollPanel_1);


        }


        /// <summary>
        /// The call uses three slots: the instance at __esp - 3, id at __esp - 2 and type at __esp
        /// - 1.
        /// </summary>
        static StackObject* StartTurnWheel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The method returns nothing, so returning __ret = __esp - 3 pops all three slots.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The enum arrives as an object. It is adapted with flags marking RollType as an enum
            // value type before the cast.
            global::UJTurnTable.RollType @type = (global::UJTurnTable.RollType)typeof(global::UJTurnTable.RollType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // The enum's slot is released after the read, while the int slot below it is read
            // inline and not freed.
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // An int is stored directly in Value, so it needs no conversion.
            System.Int32 @id = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::UJTurnTable instance_of_this_method = (global::UJTurnTable)typeof(global::UJTurnTable).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StartTurnWheel(@id, @type);
            return __ret;
        }

        /// <summary>
        /// Returns the stored Action, which is null if none has been assigned.
        /// </summary>
        static object get_callBack_0(ref object o)
        {
            return ((global::UJTurnTable)o).callBack;
        }

        static StackObject* CopyToStack_callBack_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJTurnTable)o).callBack;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A null v clears the callback, and any value that is not an Action throws
        /// InvalidCastException.
        /// </summary>
        static void set_callBack_0(ref object o, object v)
        {
            ((global::UJTurnTable)o).callBack = (System.Action)v;
        }

        /// <summary>
        /// Stack form of the setter: it reads the slot, converts it to Action, stores it, and
        /// returns the slot pointer unchanged.
        /// </summary>
        static StackObject* AssignFromStack_callBack_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsDelegate flag tells CheckCLRTypes that the target is a delegate type, so the
            // value is handled as a delegate when it is converted to Action.
            System.Action @callBack = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            ((global::UJTurnTable)o).callBack = @callBack;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The RollPanel accessors follow the same pattern as callBack, with UnityEngine.Transform
        /// as the field type and default conversion flags.
        /// </summary>
        static object get_RollPanel_1(ref object o)
        {
            return ((global::UJTurnTable)o).RollPanel;
        }

        static StackObject* CopyToStack_RollPanel_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UJTurnTable)o).RollPanel;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// A null v stores null, and any value that is not a Transform throws InvalidCastException.
        /// </summary>
        static void set_RollPanel_1(ref object o, object v)
        {
            ((global::UJTurnTable)o).RollPanel = (UnityEngine.Transform)v;
        }

        static StackObject* AssignFromStack_RollPanel_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Transform @RollPanel = (UnityEngine.Transform)typeof(UnityEngine.Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            ((global::UJTurnTable)o).RollPanel = @RollPanel;
            return ptr_of_this_method;
        }



    }
}
