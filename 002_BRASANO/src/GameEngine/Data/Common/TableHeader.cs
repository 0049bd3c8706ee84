/*
 * Defines the TableHeader protobuf message that TableBase writes in front of serialized rows: a
 * repeated int list of each row's byte length and an optional Timestamp of export time.
 * TableHeaderReflection builds the descriptor once, with the well-known Timestamp descriptor as
 * its dependency, and TableHeader.Descriptor reads message 0 from it. The message class implements
 * the protobuf runtime interfaces by hand: parsing through MergeFrom(CodedInputStream), writing
 * through WriteTo, sizing through CalculateSize, plus deep copy, value equality and hashing.
 * Fields it doesn't recognise are kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Common
{
    public static class TableHeaderReflection
    {
        private static pbr::FileDescriptor descriptor;

        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        /// <summary>
        /// Timestamp's descriptor is passed as a dependency because ExportTime refers to
        /// google.protobuf.Timestamp; the name array pairs RowLengthList and ExportTime with fields
        /// 1 and 2.
        /// </summary>
        static TableHeaderReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChFUYWJsZUhlYWRlci5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
                    "cC5wcm90byJUCgtUYWJsZUhlYWRlchIVCg1Sb3dMZW5ndGhMaXN0GAEgAygF",
                    "Ei4KCkV4cG9ydFRpbWUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
                    "YW1wQhmqAhZHYW1lRW5naW5lLkRhdGEuQ29tbW9uYgZwcm90bzM="));
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                {
                    new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Common.TableHeader), global::GameEngine.Data.Common.TableHeader.Parser, new[] { "RowLengthList", "ExportTime" }, null, null, null, null)
                }));
        }
    }

    public sealed class TableHeader : pb::IMessage<TableHeader>
    {
        /// <summary>
        /// One shared parser; its factory returns a new empty TableHeader that parsing then fills.
        /// </summary>
        private static readonly pb::MessageParser<TableHeader> _parser = new pb::MessageParser<TableHeader>(() => new TableHeader());

        /// <summary>
        /// Null until an unrecognised tag is read or merged; every method here treats null as
        /// empty.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<TableHeader> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 0 because TableHeader is the only message type registered in
            // TableHeaderReflection.
            get { return global::GameEngine.Data.Common.TableHeaderReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TableHeader()
        {
        }

        /// <summary>
        /// Deep copy: the repeated list and the Timestamp are cloned, so changing the copy leaves
        /// the source untouched; a null ExportTime stays null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TableHeader(TableHeader other) : this()
        {
            rowLengthList_ = other.rowLengthList_.Clone();
            exportTime_ = other.exportTime_ != null ? other.exportTime_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        TableHeader pb::IDeepCloneable<TableHeader>.Clone()
        {
            return new TableHeader(this);
        }

        public const int RowLengthListFieldNumber = 1;

        /// <summary>
        /// Tag 10 is field 1 with wire type 2, that is (1 &lt;&lt; 3) | 2, so the lengths are
        /// written packed as one length-delimited block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_rowLengthList_codec = pb::FieldCodec.ForInt32(10);

        /// <summary>
        /// Readonly and never null; callers change its contents through RowLengthList rather than
        /// replacing the list.
        /// </summary>
        private readonly pbc::RepeatedField<int> rowLengthList_ = new pbc::RepeatedField<int>();

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<int> RowLengthList
        {
            get { return rowLengthList_; }
        }

        public const int ExportTimeFieldNumber = 2;

        /// <summary>
        /// Null means unset: nothing is written for it, and hashing and sizing skip it.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp exportTime_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Timestamp ExportTime
        {
            get { return exportTime_; }
            set { exportTime_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // Anything not implementing IEquatable<TableHeader>, including null, compares unequal;
            // otherwise the typed Equals is called with the arguments swapped.
            var equatable = other as global::System.IEquatable<TableHeader>;
            if (equatable == null)
            {
                return false;
            }

            return equatable.Equals(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        bool global::System.IEquatable<TableHeader>.Equals(TableHeader other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Field-by-field value comparison; unknown fields count too, so two headers that
            // differ only in unrecognised data are unequal.
            if (!rowLengthList_.Equals(other.rowLengthList_)) return false;
            if (!object.Equals(ExportTime, other.ExportTime)) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // XOR of the same parts Equals compares, so equal headers hash alike; unset parts add
            // nothing.
            int hash = 1;
            hash ^= rowLengthList_.GetHashCode();
            if (exportTime_ != null) hash ^= ExportTime.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output)
        {
            // Writes field 1, then field 2, in field-number order; an empty list writes nothing.
            rowLengthList_.WriteTo(output, _repeated_rowLengthList_codec);
            if (exportTime_ != null)
            {
                // 18 is field 2 with wire type 2, (2 << 3) | 2, followed by the length-prefixed
                // Timestamp.
                output.WriteRawTag(18);
                output.WriteMessage(ExportTime);
            }

            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        int pb::IMessage.CalculateSize()
        {
            int size = 0;
            size += rowLengthList_.CalculateSize(_repeated_rowLengthList_codec);
            if (exportTime_ != null)
            {
                // The 1 counts the single-byte tag 18 ahead of the length-prefixed message.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExportTime);
            }

            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage<TableHeader>.MergeFrom(TableHeader other)
        {
            if (other == null)
            {
                return;
            }

            // Merging appends the other list's lengths rather than replacing them, e.g. [5, 7]
            // merged with [3] gives [5, 7, 3].
            rowLengthList_.Add(other.rowLengthList_);
            // A set ExportTime is merged field by field into this one, which is first created
            // empty if needed; an unset one leaves ours alone.
            if (other.exportTime_ != null)
            {
                if (exportTime_ == null)
                {
                    ExportTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }

                ExportTime.MergeFrom(other.ExportTime);
            }

            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the stream or at the limit set on it, which ends the
            // loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Unrecognised tags are stored rather than dropped, so they survive a parse
                    // and a re-write.
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    // Both encodings of field 1 are accepted: 10 for a packed block and 8, (1 <<
                    // 3) | 0, for a single varint entry; AddEntriesFrom handles either.
                    case 10:
                    case 8:
                    {
                        rowLengthList_.AddEntriesFrom(input, _repeated_rowLengthList_codec);
                        break;
                    }
                    case 18:
                    {
                        // A second field-2 record in the input merges into the same Timestamp
                        // rather than replacing it.
                        if (exportTime_ == null)
                        {
                            ExportTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                        }

                        input.ReadMessage(ExportTime);
                        break;
                    }
                }
            }
        }
    }
}
