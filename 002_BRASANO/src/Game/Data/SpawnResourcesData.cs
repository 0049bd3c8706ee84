/*
 * Holds one protobuf message of seven int32 fields and one nested TagColor message, and implements
 * the Google.Protobuf interfaces that copy, compare, hash, size, serialize and merge it. Parsing
 * goes through Parser, which creates an empty instance and feeds it to
 * MergeFrom(CodedInputStream); serializing runs CalculateSize and then WriteTo, and the two must
 * agree field for field. All methods share the private backing fields plus _unknownFields, which
 * keeps tags this class does not recognise so they survive a read and write round trip. Scalar
 * fields equal to zero and a null TagColor count as absent throughout: they are skipped when
 * writing, sizing, hashing and merging.
 */
namespace Game.Data
{
    public sealed class SpawnResourcesData : Google.Protobuf.IMessage<SpawnResourcesData>, Google.Protobuf.IMessage, global::System.IEquatable<SpawnResourcesData>, Google.Protobuf.IDeepCloneable<SpawnResourcesData>
    {
        /// <summary>
        /// The factory lambda gives the parser a fresh, empty instance for every parse, so parsed
        /// messages never share state.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<SpawnResourcesData> _parser = new Google.Protobuf.MessageParser<SpawnResourcesData>(() => new SpawnResourcesData());
        /// <summary>
        /// Stays null until an unrecognised tag is read or merged in; WriteTo, CalculateSize and
        /// GetHashCode check for null before using it.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;

       	public static Google.Protobuf.MessageParser<SpawnResourcesData> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::Game.Data.SpawnTagDataReflection.Descriptor.MessageTypes[3]; } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }
		
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public SpawnResourcesData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public SpawnResourcesData(SpawnResourcesData other) : this() {
            // Scalars are copied by value, so the copy and the source can change their int fields
            // independently.
            type_ = other.type_;
            spawnPercentage_ = other.spawnPercentage_;
            minTime_ = other.minTime_;
            maxTime_ = other.maxTime_;
            respawnTime_ = other.respawnTime_;
            minLevel_ = other.minLevel_;
            maxLevel_ = other.maxLevel_;
            // TagColor is deep-cloned rather than shared, so later edits to the copy's nested
            // message do not reach the source; a null source stays null.
            tagColor_ = other.tagColor_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.tagColor_) : null;
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        SpawnResourcesData Google.Protobuf.IDeepCloneable<SpawnResourcesData>.Clone() {
            // Deep copy through the copy constructor, which also clones the nested TagColor and
            // the unknown fields.
            return new SpawnResourcesData(this);
        }
		
		/// <summary>Field number for the "Type" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Like every int field here, zero doubles as "not set": it is never written to the wire,
        /// and a merge from a message whose value is zero leaves this field unchanged.
        /// </summary>
        private int type_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int Type {
            get { return type_; }
            set {
                // The setter stores any int, negatives included; nothing in this class ties
                // MinTime to MaxTime or MinLevel to MaxLevel.
                type_ = value;
            }
        }

        /// <summary>Field number for the "SpawnPercentage" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int SpawnPercentageFieldNumber = 2;
        private int spawnPercentage_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int SpawnPercentage {
            get { return spawnPercentage_; }
            set {
                spawnPercentage_ = value;
            }
        }

        /// <summary>Field number for the "MinTime" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int MinTimeFieldNumber = 3;
        private int minTime_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int MinTime {
            get { return minTime_; }
            set {
                minTime_ = value;
            }
        }

        /// <summary>Field number for the "MaxTime" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int MaxTimeFieldNumber = 4;
        private int maxTime_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int MaxTime {
            get { return maxTime_; }
            set {
                maxTime_ = value;
            }
        }

        /// <summary>Field number for the "RespawnTime" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int RespawnTimeFieldNumber = 5;
        private int respawnTime_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int RespawnTime {
            get { return respawnTime_; }
            set {
                respawnTime_ = value;
            }
        }

        /// <summary>Field number for the "MinLevel" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int MinLevelFieldNumber = 6;
        private int minLevel_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int MinLevel {
            get { return minLevel_; }
            set {
                minLevel_ = value;
            }
        }

        /// <summary>Field number for the "MaxLevel" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int MaxLevelFieldNumber = 7;
        private int maxLevel_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public int MaxLevel {
            get { return maxLevel_; }
            set {
                maxLevel_ = value;
            }
        }

        /// <summary>Field number for the "TagColor" field.</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public const int TagColorFieldNumber = 8;
        /// <summary>
        /// Null means the field is absent; the getter never creates an instance, so callers must
        /// check for null before reading its members.
        /// </summary>
        private global::Game.Data.TagColor tagColor_;
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        public global::Game.Data.TagColor TagColor {
            get { return tagColor_; }
            set {
                // Assigning null clears the field, so it is then left out of WriteTo,
                // CalculateSize and GetHashCode.
                tagColor_ = value;
            }
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
            // The as cast yields null for any other type, so comparing against a
            // non-SpawnResourcesData object returns false.
            return ((global::System.IEquatable<SpawnResourcesData>)this).Equals(other as SpawnResourcesData);
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<SpawnResourcesData>.Equals(SpawnResourcesData other) {
            // Checked first so the field comparisons below never dereference null; the reference
            // check that follows is a shortcut for comparing an instance with itself.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Type != other.Type) return false;
            if (SpawnPercentage != other.SpawnPercentage) return false;
            if (MinTime != other.MinTime) return false;
            if (MaxTime != other.MaxTime) return false;
            if (RespawnTime != other.RespawnTime) return false;
            if (MinLevel != other.MinLevel) return false;
            if (MaxLevel != other.MaxLevel) return false;
            // object.Equals treats two null TagColors as equal and otherwise defers to TagColor's
            // own equality, so nested messages compare by value.
            if (!object.Equals(TagColor, other.TagColor)) return false;
            // Unknown fields take part in equality, so two messages with the same known values but
            // different unrecognised tags are not equal.
            return Equals(_unknownFields, other._unknownFields);
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1;
            // skipping zeros keeps the hash consistent with Equals, where an unset field and a
            // zero field are the same.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (SpawnPercentage != 0) hash ^= SpawnPercentage.GetHashCode();
            if (MinTime != 0) hash ^= MinTime.GetHashCode();
            if (MaxTime != 0) hash ^= MaxTime.GetHashCode();
            if (RespawnTime != 0) hash ^= RespawnTime.GetHashCode();
            if (MinLevel != 0) hash ^= MinLevel.GetHashCode();
            if (MaxLevel != 0) hash ^= MaxLevel.GetHashCode();
            if (tagColor_ != null) hash ^= TagColor.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
            // Produces the JSON diagnostic form of the message, used for logging and debugging
            // rather than for storage.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Each wire tag is the field number shifted left by three, OR-ed with the wire type:
            // field 1 with varint type 0 gives 8, and field 7 gives 56.
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (SpawnPercentage != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(SpawnPercentage);
            }
            if (MinTime != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(MinTime);
            }
            if (MaxTime != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(MaxTime);
            }
            if (RespawnTime != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(RespawnTime);
            }
            if (MinLevel != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(MinLevel);
            }
            if (MaxLevel != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(MaxLevel);
            }
            // Field 8 uses wire type 2, length-delimited, giving tag 8 shifted left by three,
            // which is 64, OR 2, which is 66; WriteMessage writes the nested message's length
            // before its bytes.
            if (tagColor_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(TagColor);
            }
            // Unrecognised tags from an earlier parse are written back after the known fields,
            // which keeps data from other writers of this message.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int Google.Protobuf.IMessage.CalculateSize() {
            // Must match WriteTo exactly, because protobuf's serialization helpers size the output
            // buffer from this result before writing; a field added to one method must be added to
            // the other.
            int size = 0;
            if (Type != 0) {
                // The 1 is the single tag byte, since every tag up to field 15 fits in one byte.
                // For example, Type = 5 costs 1 + 1 = 2 bytes and Type = 300 costs 1 + 2 = 3,
                // while a negative value is sign-extended and costs 1 + 10 = 11.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            if (SpawnPercentage != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SpawnPercentage);
            }
            if (MinTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MinTime);
            }
            if (MaxTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxTime);
            }
            if (RespawnTime != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(RespawnTime);
            }
            if (MinLevel != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MinLevel);
            }
            if (MaxLevel != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MaxLevel);
            }
            if (tagColor_ != null) {
                // ComputeMessageSize already includes the length prefix of the nested message, so
                // only the tag byte is added here.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(TagColor);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage<SpawnResourcesData>.MergeFrom(SpawnResourcesData other) {
            // Merging from null leaves this message unchanged instead of throwing.
            if (other == null) {
                return;
            }
            // A zero in the source cannot be told apart from an unset field, so it never
            // overwrites a non-zero value held here.
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.SpawnPercentage != 0) {
                SpawnPercentage = other.SpawnPercentage;
            }
            if (other.MinTime != 0) {
                MinTime = other.MinTime;
            }
            if (other.MaxTime != 0) {
                MaxTime = other.MaxTime;
            }
            if (other.RespawnTime != 0) {
                RespawnTime = other.RespawnTime;
            }
            if (other.MinLevel != 0) {
                MinLevel = other.MinLevel;
            }
            if (other.MaxLevel != 0) {
                MaxLevel = other.MaxLevel;
            }
            if (other.tagColor_ != null) {
                // A TagColor is created here when missing, so the source's nested message is
                // merged into an object this message owns rather than shared by reference.
                if (tagColor_ == null) {
                    TagColor = new global::Game.Data.TagColor();
                }
                // The nested message is merged field by field, not replaced, so fields set here
                // and unset in the source are kept.
                global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TagColor, other.TagColor);
            }
            // Unknown fields from both messages are combined, so neither side's unrecognised data
            // is lost.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in
            // any order.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Any tag not matched below is stored in _unknownFields. This includes a
                        // known field number sent with an unexpected wire type, such as tag 10 for
                        // field 1.
                        _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // When the same scalar field appears more than once in the input, the last
                        // value read wins.
                        Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        SpawnPercentage = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        MinTime = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        MaxTime = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        RespawnTime = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        MinLevel = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        MaxLevel = input.ReadInt32();
                        break;
                    }
                    case 66: {
                        // A repeated TagColor field in the input merges into the existing instance
                        // rather than replacing it, as protobuf requires for embedded messages.
                        if (tagColor_ == null) {
                            TagColor = new global::Game.Data.TagColor();
                        }
                        input.ReadMessage(TagColor);
                        break;
                    }
                }
            }
        }
    }
}
