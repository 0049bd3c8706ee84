/*
 * Lets interpreted script call three BRASANOTimeText members without reflection. Register looks up
 * each member by name and exact parameter types and maps it to a static stub, which the
 * interpreter then calls with its own evaluation stack. Each stub reads the arguments from the top
 * of the stack downward, taking the last argument first and the target instance last. It converts
 * them to CLR values, releases their slots, makes the real call and returns the new stack top.
 * Register has to run on the AppDomain before script calls these members for the stubs to apply.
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
    unsafe partial class BRASANOTimeText_Binding
    {
        /// <summary>
        /// Hooks the listed public members of BRASANOTimeText so that calls from interpreted
        /// script go straight to these stubs instead of through reflection. GetPer_0 is registered
        /// here but defined in another part of this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits each lookup to members that BRASANOTimeText itself declares, so
            // an inherited member with the same signature is not found here.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            
            Type[] args;
            Type type = typeof(global::BRASANOTimeText);
            args = new Type[]{};
            // The empty Type array selects the parameterless overload of GetPer.
            method = type.GetMethod("GetPer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPer_0);
            args = new Type[]{typeof(Google.Protobuf.WellKnownTypes.Timestamp), typeof(Google.Protobuf.WellKnownTypes.Timestamp), typeof(System.Action)};
            method = type.GetMethod("SetTimerCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetTimerCount_1);
            args = new Type[]{typeof(bool)};
            // The SliderRevers property is hooked through its setter method set_SliderRevers,
            // which takes one bool.
            method = type.GetMethod("set_SliderRevers", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SliderRevers_2);


        }


        /// <summary>
        /// Counting back from __esp, slot 1 is complateEvent, 2 is endTimestamp, 3 is
        /// beginTimestamp and 4 is the instance. __ret is __esp minus 4, so after this void call
        /// all four slots are gone and nothing is pushed.
        /// </summary>
        static StackObject* SetTimerCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANOTimeText instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action @complateEvent = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the slot's hold on the object. The reference is already held in the
            // local, so the slot can go before the real call.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            Google.Protobuf.WellKnownTypes.Timestamp @endTimestamp = (Google.Protobuf.WellKnownTypes.Timestamp)typeof(Google.Protobuf.WellKnownTypes.Timestamp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            Google.Protobuf.WellKnownTypes.Timestamp @beginTimestamp = (Google.Protobuf.WellKnownTypes.Timestamp)typeof(Google.Protobuf.WellKnownTypes.Timestamp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::BRASANOTimeText instance_of_this_method = (global::BRASANOTimeText)typeof(global::BRASANOTimeText).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetTimerCount(@beginTimestamp, @endTimestamp, @complateEvent);

            return __ret;
        }

        /// <summary>
        /// There are two slots: the bool value at __esp minus 1 and the instance at minus 2. __ret
        /// drops both, since a setter returns nothing.
        /// </summary>
        static StackObject* set_SliderRevers_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANOTimeText instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool travels as an integer held in the slot itself, with 1 meaning true and any
            // other number reading as false. Because the value is inline, this slot is not passed
            // to Free.
            bool @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANOTimeText instance_of_this_method = (global::BRASANOTimeText)typeof(global::BRASANOTimeText).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SliderRevers = value;

            return __ret;
        }


    }
}
