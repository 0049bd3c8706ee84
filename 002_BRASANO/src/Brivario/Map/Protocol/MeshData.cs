/*
 * Wraps four int32 fields describing a range of vertices and triangles as a Google.Protobuf
 * message, so the library's shared parser, formatter and stream APIs can read and write it.
 * Serialization runs through CalculateSize and WriteTo, which skip the same zero fields and write
 * in the same field order, so the computed byte count matches what is written. Parsing goes
 * through Parser, which creates an empty instance and fills it through the stream MergeFrom. Tags
 * the class does not recognize are kept in _unknownFields and written back out unchanged.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Brivario.Map.Protocol
{

    #region Messages
    /// <summary>
    /// Data structure for mesh data
    /// </summary>
    public sealed class MeshData : pb::IMessage<MeshData>
    {
        /// <summary>
        /// A single parser instance is shared by all callers; its factory returns a fresh MeshData
        /// for each parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<MeshData> _parser = new pb::MessageParser<MeshData>(() => new MeshData());
        /// <summary>
        /// Holds fields read from the wire whose tags are not 8, 16, 24 or 32. It stays null until
        /// such a field is seen, which is why every use below either checks for null or passes it
        /// to library helpers that accept null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        public static pb::MessageParser<MeshData> Parser {
            get { return _parser; }
        }

        public static pbr::MessageDescriptor Descriptor {
            // Looks up this message by its position in the NavMeshDataReflection descriptor's
            // message list, so the index 8 has to follow the declaration order there.
            get { return NavMeshDataReflection.Descriptor.MessageTypes[8]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        public MeshData() {
        }

        /// <summary>
        /// Copy constructor used by Clone; the four ints are copied by value and the unknown-field
        /// set is cloned rather than shared, so edits to the copy do not reach the original.
        /// </summary>
        public MeshData(MeshData other) : this() {
            vertexIndex_ = other.vertexIndex_;
            vertexCount_ = other.vertexCount_;
            triangleIndex_ = other.triangleIndex_;
            triangleCount_ = other.triangleCount_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        MeshData pb::IDeepCloneable<MeshData>.Clone() {
            return new MeshData(this);
        }

        /// <summary>Field number for the "vertexIndex" field.</summary>
        public const int VertexIndexFieldNumber = 1;
        private int vertexIndex_;
        public int VertexIndex {
            get { return vertexIndex_; }
            set {
                vertexIndex_ = value;
            }
        }

        /// <summary>Field number for the "vertexCount" field.</summary>
        public const int VertexCountFieldNumber = 2;
        private int vertexCount_;
        public int VertexCount {
            get { return vertexCount_; }
            set {
                vertexCount_ = value;
            }
        }

        /// <summary>Field number for the "triangleIndex" field.</summary>
        public const int TriangleIndexFieldNumber = 3;
        private int triangleIndex_;
        public int TriangleIndex {
            get { return triangleIndex_; }
            set {
                triangleIndex_ = value;
            }
        }

        /// <summary>Field number for the "triangleCount" field.</summary>
        public const int TriangleCountFieldNumber = 4;
        private int triangleCount_;
        public int TriangleCount {
            get { return triangleCount_; }
            set {
                triangleCount_ = value;
            }
        }

        /// <summary>
        /// A null argument, or any object that is not a MeshData, becomes null through the as-cast
        /// and so compares unequal.
        /// </summary>
        public override bool Equals(object other) {
            return ((System.IEquatable<MeshData>)this).Equals(other as MeshData);
        }

        bool System.IEquatable<MeshData>.Equals(MeshData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (VertexIndex != other.VertexIndex) return false;
            if (VertexCount != other.VertexCount) return false;
            if (TriangleIndex != other.TriangleIndex) return false;
            if (TriangleCount != other.TriangleCount) return false;
            // Static object.Equals treats two null sets as equal, so messages without unknown
            // fields compare on the four ints alone.
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
            // XORs the hash of each non-zero field into a seed of 1, so an all-zero message with
            // no unknown fields hashes to 1. Equal messages get equal hashes because both skip the
            // same zero fields.
            int hash = 1;
            if (VertexIndex != 0) hash ^= VertexIndex.GetHashCode();
            if (VertexCount != 0) hash ^= VertexCount.GetHashCode();
            if (TriangleIndex != 0) hash ^= TriangleIndex.GetHashCode();
            if (TriangleCount != 0) hash ^= TriangleCount.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// A zero field writes nothing, and a reader sees the missing field as 0 anyway. Each raw
        /// tag is the field number shifted left three bits with wire type 0 (varint); for example,
        /// field 2 gives 2&lt;&lt;3 = 16.
        /// </summary>
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (VertexIndex != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(VertexIndex);
            }
            if (VertexCount != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(VertexCount);
            }
            if (TriangleIndex != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(TriangleIndex);
            }
            if (TriangleCount != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(TriangleCount);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        int pb::IMessage.CalculateSize() {
            int size = 0;
            if (VertexIndex != 0) {
                // Counts one byte for the tag plus the varint length. For example, VertexCount =
                // 300 needs two varint bytes, so 3 bytes in total, while a negative value takes
                // ten varint bytes. These checks must mirror WriteTo exactly, or the size will not
                // match the bytes written.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexIndex);
            }
            if (VertexCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(VertexCount);
            }
            if (TriangleIndex != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriangleIndex);
            }
            if (TriangleCount != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriangleCount);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// Overwrites only the fields that are non-zero in other, so a merge can never reset a
        /// field to 0. Merging {VertexIndex 5, VertexCount 0} into {VertexIndex 1, VertexCount 7}
        /// gives {5, 7}.
        /// </summary>
        void pb::IMessage<MeshData>.MergeFrom(MeshData other) {
            if (other == null) {
                return;
            }
            if (other.VertexIndex != 0) {
                VertexIndex = other.VertexIndex;
            }
            if (other.VertexCount != 0) {
                VertexCount = other.VertexCount;
            }
            if (other.TriangleIndex != 0) {
                TriangleIndex = other.TriangleIndex;
            }
            if (other.TriangleCount != 0) {
                TriangleCount = other.TriangleCount;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop; if a tag appears twice,
            // the later value wins.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognized tags are stored rather than dropped, so WriteTo can write
                        // them out again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        VertexIndex = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        VertexCount = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        TriangleIndex = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        TriangleCount = input.ReadInt32();
                        break;
                    }
                }
            }
        }

    }

    #endregion

}
