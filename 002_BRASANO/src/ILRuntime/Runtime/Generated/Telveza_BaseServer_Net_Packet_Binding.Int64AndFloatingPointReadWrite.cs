// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;
using ILRuntime.Runtime.Generated;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Telveza_BaseServer_Net_Packet_Binding
    {
        /// <summary>
        /// Calls Packet.Write with an Int64 argument for interpreted code.
        /// </summary>
        static StackObject* Write_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The argument plus the Packet instance make two slots. Write's result replaces the
            // instance at __esp minus 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Declaring p0 as Int64 makes C# choose the Write(long) overload when the call below
            // is bound.
            global::System.Int64 @p0 = (global::System.Int64)typeof(global::System.Int64).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Write's return value is pushed at __ret for the interpreted caller, whatever its
            // type.
            var result_of_this_method = instance_of_this_method.Write(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same shape as Write_4, but for the Single overload. Because p0 is converted to float,
        /// Write(float) is the method called.
        /// </summary>
        static StackObject* Write_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // If this conversion targeted double instead, overload resolution would pick
            // Write(double), the method Write_6 calls.
            global::System.Single @p0 = (global::System.Single)typeof(global::System.Single).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Write(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Double overload of Write. Together with Write_4 and Write_5, each numeric type reaches
        /// its own Packet method, chosen by the declared type of p0.
        /// </summary>
        static StackObject* Write_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Double @p0 = (global::System.Double)typeof(global::System.Double).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Write(@p0);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Calls ReadInt64 on a Packet. Only the instance is on the stack, and the long that comes
        /// back takes its slot.
        /// </summary>
        static StackObject* ReadInt64_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments, __ret and the instance slot are both __esp minus 1, so the depth
            // is unchanged after the push.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance is converted before Free runs, so the local still holds the Packet when
            // ReadInt64 is called.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReadInt64();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// ReadFloat counterpart of ReadInt64_13: one slot goes in and a float comes out in the
        /// same place.
        /// </summary>
        static StackObject* ReadFloat_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReadFloat();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// ReadDouble counterpart; as in the other readers, the instance is freed before the read
        /// and is held by the local.
        /// </summary>
        static StackObject* ReadDouble_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReadDouble();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wraps ReadUInt64. The ulong result goes to PushObject as an object, like the other
        /// readers' results, and is written at __ret.
        /// </summary>
        static StackObject* ReadUInt64_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ReadUInt64();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
