/*
 * Lets script network modules derive from NetworkModule.NetworkModuleBase. CreateCLRInstance wraps
 * each script object in an Adapter that the host treats as a module. The Adapter forwards
 * GetModuleType, the two receive methods, RegisterNetHandler and ProcessErrorCode to the script
 * members of the same names, passing each argument through unchanged.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using Telveza.BaseServer.Net;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.NetworkModule
{
    /// <summary>
    /// Lets script network modules derive from NetworkModule.NetworkModuleBase.
    /// </summary>
    public class NetworkModuleBaseAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(global::NetworkModule.NetworkModuleBase);
            }
        }

        public override Type AdaptorType
        {
            get
            {
                return typeof(Adapter);
            }
        }

        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adapter(appdomain, instance);
        }

        public class Adapter : global::NetworkModule.NetworkModuleBase, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            /// <summary>
            /// Builds the base with a real module manager and net system. No script object is set
            /// here, so instance stays null.
            /// </summary>
            public Adapter(ModuleManager module, NetSystem net) : base(module, net)
            {
            }

            /// <summary>
            /// The constructor CreateCLRInstance uses. The base constructor gets null for both
            /// module and net, and the script object is stored afterwards.
            /// </summary>
            public Adapter(AppDomain appdomain, ILTypeInstance instance) : base(null, null)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            public override string GetModuleType()
            {
                // Returns whatever string the script's GetModuleType gives.
                return mGetModuleType_0.Invoke(this.instance);
            }

            CrossBindingFunctionInfo<string> mGetModuleType_0 = new CrossBindingFunctionInfo<string>("GetModuleType");

            protected override void ReciveMoudleMainData(System.UInt16 opCode, Packet pack)
            {
                // Hands the opcode and packet to the script's ReciveMoudleMainData. The name must
                // match that spelling on the script side.
                mReciveMoudleMainData_1.Invoke(this.instance, opCode, pack);
            }

            CrossBindingMethodInfo<System.UInt16, Packet> mReciveMoudleMainData_1 = new CrossBindingMethodInfo<System.UInt16, Packet>("ReciveMoudleMainData");

            protected override void ReciveMoudleSubData(System.UInt16 opCode, Packet pack, System.UInt32 id)
            {
                // Like the main-data path, but also passes id, a uint, through to the script.
                mReciveMoudleSubData_2.Invoke(this.instance, opCode, pack, id);
            }

            CrossBindingMethodInfo<System.UInt16, Packet, System.UInt32> mReciveMoudleSubData_2 = new CrossBindingMethodInfo<System.UInt16, Packet, System.UInt32>("ReciveMoudleSubData");

            protected override void RegisterNetHandler()
            {
                // Runs the script's RegisterNetHandler. Which handlers get registered is up to the
                // script.
                mRegisterNetHandler_3.Invoke(this.instance);
            }

            CrossBindingMethodInfo mRegisterNetHandler_3 = new CrossBindingMethodInfo("RegisterNetHandler");

            protected override void ProcessErrorCode(System.UInt16 opCode, System.Int32 errorCode)
            {
                // Passes the opcode and the int error code to the script's ProcessErrorCode.
                mProcessErrorCode_4.Invoke(this.instance, opCode, errorCode);
            }

            /// <summary>
            /// Looks up a script method named ProcessErrorCode taking ushort and int.
            /// </summary>
            CrossBindingMethodInfo<System.UInt16, System.Int32> mProcessErrorCode_4 = new CrossBindingMethodInfo<System.UInt16, System.Int32>("ProcessErrorCode");

            public override string ToString()
            {
                // Prints the script object when one is wrapped. Otherwise, as after the module/net
                // constructor, it prints the base text.
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
