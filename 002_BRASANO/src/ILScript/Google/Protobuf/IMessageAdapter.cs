/*
 * Lets script messages implement ILScript.Google.Protobuf.IMessage. Each script object is wrapped
 * in an Adapter, and MergeFrom, WriteTo and CalculateSize are forwarded by name to the script.
 * MessageExtensions.ToByteArray allocates CalculateSize bytes, calls WriteTo into them, and then
 * runs CheckNoSpaceLeft, so the two script methods must agree.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using Google.Protobuf;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript.Google.Protobuf
{
    /// <summary>
    /// Lets script messages implement ILScript.Google.Protobuf.IMessage, the message form the script protocol code uses.
    /// </summary>
    public class IMessageAdapter : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(IMessage);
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

        public class Adapter : IMessage, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            public Adapter()
            {
            }

            public Adapter(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            public void MergeFrom(CodedInputStream input)
            {
                // The script reads its fields from input into itself.
                mMergeFrom_0.Invoke(this.instance, input);
            }

            CrossBindingMethodInfo<CodedInputStream> mMergeFrom_0 = new CrossBindingMethodInfo<CodedInputStream>("MergeFrom");

            public void WriteTo(CodedOutputStream output)
            {
                // The script writes its fields into output, in the buffer the caller sized.
                mWriteTo_1.Invoke(this.instance, output);
            }

            CrossBindingMethodInfo<CodedOutputStream> mWriteTo_1 = new CrossBindingMethodInfo<CodedOutputStream>("WriteTo");

            public int CalculateSize()
            {
                // Must equal the exact number of bytes WriteTo writes. For example, a size of 10
                // with 12 bytes written overruns the buffer, and 12 with 10 written fails
                // CheckNoSpaceLeft in ToByteArray.
                return mCalculateSize_2.Invoke(this.instance);
            }

            CrossBindingFunctionInfo<int> mCalculateSize_2 = new CrossBindingFunctionInfo<int>("CalculateSize");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
