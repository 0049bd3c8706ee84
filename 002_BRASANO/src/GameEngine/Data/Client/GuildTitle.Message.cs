using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// The table row's wire form: the properties as int32 fields numbered 1 and up in the order they are declared.
    /// </summary>
    public partial class GuildTitle : IMessage
    {
        // The exporter row is not a generated message, so it has no schema descriptor.
        MessageDescriptor IMessage.Descriptor
        {
            get { return null; }
        }

        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        Name = input.ReadInt32();
                        break;
                    case 16:
                        Buff = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Name != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Name);
            }
            if (Buff != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Buff);
            }
        }

        public int CalculateSize()
        {
            var size = 0;
            if (Name != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Name);
            }
            if (Buff != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Buff);
            }
            return size;
        }
    }
}
