/*
 * Tells ILRuntime how a script class implementing Google.Protobuf's IMessage appears to host code.
 * CreateCLRInstance wraps each script instance in an Adaptor. Each IMessage member on the Adaptor
 * calls the script method of the same name on that instance. This lets host protobuf code parse
 * into, size and write a message whose fields live in script code.
 */
using System;

using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILScript
{
    /// <summary>
    /// Lets script classes implement global::Google.Protobuf.IMessage, so host code can read and write them as messages.
    /// </summary>
    public class ProtobufAdapt : CrossBindingAdaptor
    {
        public override Type BaseCLRType
        {
            get
            {
                return typeof(global::Google.Protobuf.IMessage);
            }
        }

        public override Type AdaptorType
        {
            get
            {
                return typeof(Adaptor);
            }
        }

        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new Adaptor(appdomain, instance);
        }

        public class Adaptor : global::Google.Protobuf.IMessage, CrossBindingAdaptorType
        {
            ILTypeInstance instance;
            AppDomain appdomain;

            public Adaptor()
            {
            }

            public Adaptor(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            public ILTypeInstance ILInstance { get { return instance; } }

            /// <summary>
            /// Hands the host's CodedInputStream to the script object as is, so the script's
            /// MergeFrom reads the fields from it.
            /// </summary>
            public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
            {
                mMergeFrom_0.Invoke(this.instance, input);
            }

            CrossBindingMethodInfo<global::Google.Protobuf.CodedInputStream> mMergeFrom_0 = new CrossBindingMethodInfo<global::Google.Protobuf.CodedInputStream>("MergeFrom");

            public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
            {
                mWriteTo_1.Invoke(this.instance, output);
            }

            CrossBindingMethodInfo<global::Google.Protobuf.CodedOutputStream> mWriteTo_1 = new CrossBindingMethodInfo<global::Google.Protobuf.CodedOutputStream>("WriteTo");

            /// <summary>
            /// Returns the script's own size count. Google.Protobuf uses this size for
            /// length-prefixed writes, so it has to match the bytes WriteTo produces.
            /// </summary>
            public int CalculateSize()
            {
                return mCalculateSize_2.Invoke(this.instance);
            }

            CrossBindingFunctionInfo<int> mCalculateSize_2 = new CrossBindingFunctionInfo<int>("CalculateSize");

            public global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
            {
                get { return mDescriptor_3.Invoke(this.instance); }
            }

            /// <summary>
            /// A property getter compiles to a method named get_Descriptor, which is why the lookup
            /// uses that name rather than Descriptor.
            /// </summary>
            CrossBindingFunctionInfo<global::Google.Protobuf.Reflection.MessageDescriptor> mDescriptor_3 = new CrossBindingFunctionInfo<global::Google.Protobuf.Reflection.MessageDescriptor>("get_Descriptor");

            public override string ToString()
            {
                return instance == null ? base.ToString() : instance.ToString();
            }
        }
    }
}
