/*
 * Lets ILRuntime-interpreted code reach static members of TimeUtility, including the getters of
 * its ServerUtcNow and ServerUTCNowTimeStamp properties. Register looks up each member by name and
 * exact parameter types and pairs it with a numbered handler. Each handler reads arguments from
 * the top of the interpreter stack downward, so the last parameter comes off first. It converts
 * them to CLR values, calls TimeUtility, and leaves its single result in the slot that held the
 * first argument. DateTime and Timestamp values travel as objects through CheckCLRTypes and Free,
 * while int and bool arguments are read straight from the slot's Value field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class TimeUtility_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::TimeUtility);
            // Naming DateTime explicitly chooses the overload of ToTimestamp that takes a
            // DateTime.
            args = new Type[]{typeof(System.DateTime)};
            method = type.GetMethod("ToTimestamp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ToTimestamp_0);
            args = new Type[]{};
            // Properties are found by their getter names, get_ServerUtcNow and
            // get_ServerUTCNowTimeStamp. A property getter is an ordinary method, so GetMethod
            // finds it under that name.
            method = type.GetMethod("get_ServerUtcNow", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ServerUtcNow_1);
            args = new Type[]{};
            method = type.GetMethod("get_ServerUTCNowTimeStamp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ServerUTCNowTimeStamp_2);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("FormatNumberToUtcTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FormatNumberToUtcTime_3);
            // The three Int32 entries must follow the declared parameter order: dayOffset,
            // nextDay, baseReset.
            args = new Type[]{typeof(System.Int32), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("GetNextDayResetDateTimeUTC", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetNextDayResetDateTimeUTC_4);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("FormatDateNumberToUtcTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FormatDateNumberToUtcTime_5);
            // Declared order is now, start, end, endContained; IsTimeInRange_6 reads them from the
            // stack in reverse.
            args = new Type[]{typeof(System.DateTime), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Boolean)};
            method = type.GetMethod("IsTimeInRange", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsTimeInRange_6);
            args = new Type[]{typeof(System.DateTime), typeof(System.Boolean)};
            method = type.GetMethod("IsNextWeek", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsNextWeek_7);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("SecondsToBRASANOTimeFormat", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SecondsToBRASANOTimeFormat_8);
            // This overload takes a protobuf Timestamp from Google.Protobuf's well-known types
            // rather than a DateTime.
            args = new Type[]{typeof(Google.Protobuf.WellKnownTypes.Timestamp)};
            method = type.GetMethod("IsOverTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsOverTime_9);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("TickToSecond", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TickToSecond_10);
            args = new Type[]{typeof(System.DateTime), typeof(System.DateTime), typeof(System.Boolean)};
            method = type.GetMethod("IsNowInRange", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsNowInRange_11);
            args = new Type[]{typeof(System.Int64), typeof(System.Int64), typeof(System.Boolean)};
            method = type.GetMethod("IsNowInRange_FormatNumber", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsNowInRange_FormatNumber_12);
        }

        static StackObject* ToTimestamp_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToTimestamp takes one argument, so __ret is that argument's slot and receives the
            // returned value.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            // DateTime is a struct, so the IsValueType flag is passed to CheckCLRTypes. The boxed
            // object read from the stack is then unboxed by the cast, and the slot is freed before
            // the result is pushed over it.
            System.DateTime dateTime_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);

            var result_of_this_method = global::TimeUtility.ToTimestamp(dateTime_1);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_ServerUtcNow_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A getter takes no arguments, so its result goes into the first free slot at __esp.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            // Reading the property runs the native getter; PushObject then boxes the DateTime into
            // the slot.
            var result_of_this_method = global::TimeUtility.ServerUtcNow;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_ServerUTCNowTimeStamp_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            // Same pattern for the timestamp getter: nothing is consumed, and one value is pushed
            // at __esp.
            var result_of_this_method = global::TimeUtility.ServerUTCNowTimeStamp;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static StackObject* GetNextDayResetDateTimeUTC_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Three int arguments sit below __esp. __ret is the deepest of them, dayOffset, and
            // the result replaces it.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            // Arguments come off in reverse: the top slot holds the last parameter, baseReset. For
            // a call GetNextDayResetDateTimeUTC(1, 2, 3), 3 sits at __esp-1, 2 at __esp-2 and 1 at
            // __esp-3.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Int32 values live inline in the slot's Value field. They are read directly and their
            // slots are not freed, unlike object arguments.
            System.Int32 baseReset_1 = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 nextDay_1 = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 dayOffset_1 = ptr_of_this_method->Value;

            // Passing the values in declared order undoes the reversal from the stack reads.
            var result_of_this_method = global::TimeUtility.GetNextDayResetDateTimeUTC(dayOffset_1, nextDay_1, baseReset_1);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* FormatDateNumberToUtcTime_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // A single int argument is read from the top slot, and the returned value is pushed
            // over that same slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 dataTime_1 = ptr_of_this_method->Value;

            var result_of_this_method = global::TimeUtility.FormatDateNumberToUtcTime(dataTime_1);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* IsTimeInRange_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // There is no separate __ret here. The result is written to Minus(__esp, 4), the slot
            // of now, only after all four arguments have been read.
            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            // A bool arrives as an integer. Only exactly 1 reads as true, matching the 1/0
            // encoding used for results.
            System.Boolean endContained_1 = ip_1->Value == 1;
            ip_1 = ILIntepreter.Minus(__esp, 2);
            // Each DateTime slot is converted and freed before the next lower slot is read.
            System.DateTime end_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);
            ip_1 = ILIntepreter.Minus(__esp, 3);
            System.DateTime start_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);
            ip_1 = ILIntepreter.Minus(__esp, 4);
            System.DateTime now_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);

            var result_of_this_method = global::TimeUtility.IsTimeInRange(now_1, start_1, end_1, endContained_1);

            // The handler returns to the deepest argument slot. Writing the bool there and
            // returning one past it leaves one value in place of four. For example, with __esp at
            // slot 10 the arguments fill slots 6 to 9, the result lands in 6, and slot 7 is
            // returned.
            ip_1 = ILIntepreter.Minus(__esp, 4);
            ip_1->ObjectType = ObjectTypes.Integer;
            ip_1->Value = result_of_this_method ? 1 : 0;
            return ip_1 + 1;
        }

        static StackObject* IsNextWeek_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            // contained_1 is in the top slot, and specificTime_1 sits just below it.
            System.Boolean contained_1 = ip_1->Value == 1;
            ip_1 = ILIntepreter.Minus(__esp, 2);
            System.DateTime specificTime_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);

            var result_of_this_method = global::TimeUtility.IsNextWeek(specificTime_1, contained_1);

            // Two arguments were consumed, so the result replaces the lower one at __esp-2.
            ip_1 = ILIntepreter.Minus(__esp, 2);
            ip_1->ObjectType = ObjectTypes.Integer;
            ip_1->Value = result_of_this_method ? 1 : 0;
            return ip_1 + 1;
        }

        static StackObject* IsOverTime_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // One argument, so the result overwrites the Timestamp's slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A Timestamp is a class, so no IsValueType flag is passed to CheckCLRTypes, unlike
            // the DateTime arguments.
            Google.Protobuf.WellKnownTypes.Timestamp overTime_1 = (Google.Protobuf.WellKnownTypes.Timestamp)typeof(Google.Protobuf.WellKnownTypes.Timestamp).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::TimeUtility.IsOverTime(overTime_1);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* IsNowInRange_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // IsNowInRange has no now parameter, only start, end and endContained. So three slots
            // are read, with the bool on top.
            ILRuntime.Runtime.Stack.StackObject* ip_1 = ILIntepreter.Minus(__esp, 1);
            System.Boolean endContained_1 = ip_1->Value == 1;
            ip_1 = ILIntepreter.Minus(__esp, 2);
            System.DateTime end_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);
            ip_1 = ILIntepreter.Minus(__esp, 3);
            System.DateTime start_1 = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ip_1, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ip_1);

            var result_of_this_method = global::TimeUtility.IsNowInRange(start_1, end_1, endContained_1);

            // The result goes back into the deepest of the three slots, start's, and one value
            // remains on the stack.
            ip_1 = ILIntepreter.Minus(__esp, 3);
            ip_1->ObjectType = ObjectTypes.Integer;
            ip_1->Value = result_of_this_method ? 1 : 0;
            return ip_1 + 1;
        }



    }
}
