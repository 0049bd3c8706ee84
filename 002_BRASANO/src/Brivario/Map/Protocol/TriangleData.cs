/*
 * Carries three int32 values named VertexHash0 to VertexHash2 and a Flags int as a Google.Protobuf
 * message, following the same write, size, merge and parse path as MeshData in this namespace.
 * CalculateSize and WriteTo agree on which fields appear, and both leave out any field that is 0.
 * The stream MergeFrom fills a fresh instance supplied by Parser. Fields with unexpected tags are
 * carried along in _unknownFields, so they survive a parse-and-write round trip.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Brivario.Map.Protocol
{

    #region Messages
    /// <summary>
    /// Data structure for carrying triangle data
    /// </summary>
    public sealed class TriangleData : pb::IMessage<TriangleData>
    {
        /// <summary>
        /// Static and shared; each parse gets its own new TriangleData from the factory lambda.
        /// </summary>
        private static readonly pb::MessageParser<TriangleData> _parser = new pb::MessageParser<TriangleData>(() => new TriangleData());
        /// <summary>
        /// Stays null until an unrecognized field is read or merged in; the helpers used below
        /// accept null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        public static pb::MessageParser<TriangleData> Parser {
            get { return _parser; }
        }

        public static pbr::MessageDescriptor Descriptor {
            // Index 7 is this message's position in the NavMeshDataReflection descriptor, one
            // before MeshData at 8, so both lookups depend on the message order there.
            get { return NavMeshDataReflection.Descriptor.MessageTypes[7]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public TriangleData() {
        }

        /// <summary>
        /// Backs Clone by copying the four ints and cloning the unknown-field set, so the two
        /// instances do not share it.
        /// </summary>
        public TriangleData(TriangleData other) : this() {
            vertexHash0_ = other.vertexHash0_;
            vertexHash1_ = other.vertexHash1_;
            vertexHash2_ = other.vertexHash2_;
            flags_ = other.flags_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        TriangleData pb::IDeepCloneable<TriangleData>.Clone() {
            return new TriangleData(this);
        }

        /// <summary>Field number for the "vertexHash0" field.</summary>
        public const int VertexHash0FieldNumber = 1;
        private int vertexHash0_;
        public int VertexHash0 {
            get { return vertexHash0_; }
            set {
                vertexHash0_ = value;
            }
        }

        /// <summary>Field number for the "vertexHash1" field.</summary>
        public const int VertexHash1FieldNumber = 2;
        private int vertexHash1_;
        public int VertexHash1 {
            get { return vertexHash1_; }
            set {
                vertexHash1_ = value;
            }
        }

        /// <summary>Field number for the "vertexHash2" field.</summary>
        public const int VertexHash2FieldNumber = 3;
        private int vertexHash2_;
        public int VertexHash2 {
            get { return vertexHash2_; }
            set {
                vertexHash2_ = value;
            }
        }

        /// <summary>Field number for the "flags" field.</summary>
        public const int FlagsFieldNumber = 4;
        private int flags_;
        public int Flags {
            get { return flags_; }
            set {
                flags_ = value;
            }
        }

        public override bool Equals(object other) {
            return ((System.IEquatable<TriangleData>)this).Equals(other as TriangleData);
        }

        /// <summary>
        /// Returns false for null and true for the same reference before comparing any fields;
        /// after that, all four ints and the unknown fields must match.
        /// </summary>
        bool System.IEquatable<TriangleData>.Equals(TriangleData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (VertexHash0 != other.VertexHash0) return false;
            if (VertexHash1 != other.VertexHash1) return false;
            if (VertexHash2 != other.VertexHash2) return false;
            if (Flags != other.Flags) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
            // XORs each non-zero field's hash into a seed of 1. Because XOR does not depend on
            // order, swapping the values of VertexHash0 and VertexHash1 gives the same hash,
            // though Equals still tells the two messages apart.
            int hash = 1;
            if (VertexHash0 != 0) hash ^= VertexHash0.GetHashCode();
            if (VertexHash1 != 0) hash ^= VertexHash1.GetHashCode();
            if (VertexHash2 != 0) hash ^= VertexHash2.GetHashCode();
            if (Flags != 0) hash ^= Flags.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Fields are written in field-number order with varint tags 8, 16, 24 and 32 (field number
        /// times 8). Flags = 0 writes nothing, and a reader then gets 0 for it again.
        /// </summary>
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (VertexHash0 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(VertexHash0);
            }
            if (VertexHash1 != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(VertexHash1);
            }
            if (VertexHash2 != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(VertexHash2);
            }
            if (Flags != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Flags);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        /// <summary>
        /// Each present field costs a one-byte tag plus its varint. Flags = 5 adds 2 bytes, while
        /// VertexHash0 = -1 adds 11 because negative int32 values take ten varint bytes. This
        /// method must keep the same zero tests as WriteTo.
        /// </summary>
        int pb::IMessage.CalculateSize() {
            int size = 0;
            if (VertexHash0 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexHash0);
            }
            if (VertexHash1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexHash1);
            }
            if (VertexHash2 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexHash2);
            }
            if (Flags != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Copies only the non-zero fields from other, so a 0 in other never clears a value here; a
        /// null other leaves this message unchanged.
        /// </summary>
        void pb::IMessage<TriangleData>.MergeFrom(TriangleData other) {
            if (other == null) {
                return;
            }
            if (other.VertexHash0 != 0) {
                VertexHash0 = other.VertexHash0;
            }
            if (other.VertexHash1 != 0) {
                VertexHash1 = other.VertexHash1;
            }
            if (other.VertexHash2 != 0) {
                VertexHash2 = other.VertexHash2;
            }
            if (other.Flags != 0) {
                Flags = other.Flags;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Loops until ReadTag returns 0 at the end of input; if a field is seen twice, the
            // later value is kept.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Keeps unmatched tags so that later writes reproduce them.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        VertexHash0 = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        VertexHash1 = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        VertexHash2 = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Flags = input.ReadInt32();
                        break;
                    }
                }
            }
        }

    }

    #endregion

}
