/*
 * Reads and writes a HeroAbilityType row as six protobuf int32 fields. MergeFrom reads tags until
 * the input ends and assigns each field it knows. WriteTo writes every non-zero field as a
 * one-byte tag and a varint. CalculateSize adds up the same bytes, so the size it gives matches
 * what WriteTo writes. A field left at zero is neither written nor counted, and MergeFrom leaves
 * absent fields as they were.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// The table row's wire form: the properties as int32 fields numbered 1 and up in the order they are declared.
    /// </summary>
    public partial class HeroAbilityType : IMessage
    {
        // The exporter row is not a generated message, so it has no schema descriptor.
        MessageDescriptor IMessage.Descriptor
        {
            get { return null; }
        }

        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Each tag is the field number shifted left three bits, with wire type 0
                    // (varint): field 1 gives 8, field 2 gives 16, and field 6 gives 48.
                    case 8:
                        PowerMain = input.ReadInt32();
                        break;
                    case 16:
                        PowerSecondary = input.ReadInt32();
                        break;
                    case 24:
                        ValueNameStringId = input.ReadInt32();
                        break;
                    case 32:
                        IncValueStringId = input.ReadInt32();
                        break;
                    case 40:
                        // Id is field 5, not field 1, so its tag is (5 << 3) | 0 = 40.
                        Id = input.ReadInt32();
                        break;
                    case 48:
                        BaseValueStringId = input.ReadInt32();
                        break;
                    default:
                        // Any other tag is skipped instead of failing, so a row carrying extra
                        // fields still loads. This includes a known field number sent with another
                        // wire type, such as tag 10.
                        input.SkipLastField();
                        break;
                }
            }
        }

        /// <summary>
        /// Fields go out in field-number order, and a field equal to 0 is left out, as proto3 does
        /// for default values.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (PowerMain != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(PowerMain);
            }
            if (PowerSecondary != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(PowerSecondary);
            }
            if (ValueNameStringId != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(ValueNameStringId);
            }
            if (IncValueStringId != 0)
            {
                output.WriteRawTag(32);
                output.WriteInt32(IncValueStringId);
            }
            if (Id != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(Id);
            }
            if (BaseValueStringId != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(BaseValueStringId);
            }
        }

        public int CalculateSize()
        {
            // Each present field costs one tag byte, because every tag here is below 128, plus the
            // value's varint length. For example, PowerMain = 300 costs 1 + 2 = 3 bytes, and a
            // negative value costs 1 + 10.
            var size = 0;
            if (PowerMain != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(PowerMain);
            }
            if (PowerSecondary != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(PowerSecondary);
            }
            if (ValueNameStringId != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(ValueNameStringId);
            }
            if (IncValueStringId != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(IncValueStringId);
            }
            if (Id != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(Id);
            }
            if (BaseValueStringId != 0)
            {
                size += 1 + CodedOutputStream.ComputeInt32Size(BaseValueStringId);
            }
            // Must match WriteTo byte for byte. A new field needs the same tag in MergeFrom,
            // WriteTo and CalculateSize.
            return size;
        }
    }
}
