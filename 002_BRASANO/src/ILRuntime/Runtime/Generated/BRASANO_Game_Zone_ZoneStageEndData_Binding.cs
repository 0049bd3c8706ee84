/*
 * Binds ZoneStageEndData for ILRuntime: its Notify callback of type Action<int>, its Data field
 * typed as IUIData, and its parameterless constructor. Register gives each field a boxed getter
 * and setter pair and a stack copy and assign pair, then redirects the constructor to Ctor_0. Both
 * fields are references carried through the interpreter's managed stack list. Notify is converted
 * from an interpreter delegate when it is assigned from the stack, and Data is unwrapped when
 * read, so script code gets back its own instance rather than the adaptor wrapping it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_Zone_ZoneStageEndData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::BRASANO.Game.Zone.ZoneStageEndData);

            field = type.GetField("Notify", flag);
            app.RegisterCLRFieldGetter(field, get_Notify_0);
            app.RegisterCLRFieldSetter(field, set_Notify_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Notify_0, AssignFromStack_Notify_0);
            field = type.GetField("Data", flag);
            app.RegisterCLRFieldGetter(field, get_Data_1);
            app.RegisterCLRFieldSetter(field, set_Data_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Data_1, AssignFromStack_Data_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_Notify_0(ref object o)
        {
            return ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Notify;
        }
        /// <summary>
        /// The delegate is pushed as an object reference into the managed stack list, and the next
        /// slot is returned.
        /// </summary>
        static unsafe StackObject* CopyToStack_Notify_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Notify;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The boxed setter does no delegate conversion: v must already be an Action&lt;int&gt; or
        /// null.
        /// </summary>
        static void set_Notify_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Notify = (System.Action<System.Int32>)v;
        }
        /// <summary>
        /// The IsDelegate flag makes CheckCLRTypes turn an interpreter-side delegate into an
        /// Action&lt;int&gt; the CLR field can hold, so a script method can be stored in Notify.
        /// </summary>
        static unsafe StackObject* AssignFromStack_Notify_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Action<System.Int32> @Notify = (System.Action<System.Int32>)typeof(System.Action<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Notify = @Notify;
            return ptr_of_this_method;
        }

        static object get_Data_1(ref object o)
        {
            return ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Data;
        }
        /// <summary>
        /// If Data holds a CrossBindingAdaptorType, the wrapped ILInstance is pushed instead, so
        /// interpreted code sees its own script object. Any other IUIData implementation, or null,
        /// is pushed as is.
        /// </summary>
        static unsafe StackObject* CopyToStack_Data_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Data;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The boxed path does no unwrapping: v must already be a CLR object that implements
        /// IUIData, or null.
        /// </summary>
        static void set_Data_1(ref object o, object v)
        {
            ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Data = (global::IUIData)v;
        }
        /// <summary>
        /// Unlike the delegate case, no flag is passed here, and the converted object is cast
        /// straight to IUIData.
        /// </summary>
        static unsafe StackObject* AssignFromStack_Data_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::IUIData @Data = (global::IUIData)typeof(global::IUIData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Zone.ZoneStageEndData)o).Data = @Data;
            return ptr_of_this_method;
        }


        /// <summary>
        /// No arguments are consumed, so the result slot is the current stack top, and the new
        /// instance is pushed there.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

 
            var result_of_this_method = new global::BRASANO.Game.Zone.ZoneStageEndData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
