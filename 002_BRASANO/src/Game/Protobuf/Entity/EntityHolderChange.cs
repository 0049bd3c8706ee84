/*
 * Holds one message with two unsigned serial numbers, Serial and HolderSerial, plus an optional
 * nested EntityStateData, and moves it to and from the protocol buffers wire format. Reading goes
 * through the static Parser, whose factory builds an empty instance that
 * MergeFrom(CodedInputStream) then fills tag by tag. Writing uses CalculateSize and WriteTo, which
 * skip every field still at its default, so a zero serial or a null State costs no bytes. Tags the
 * message does not recognise are kept in _unknownFields and written back out, so a
 * parse-then-write round trip keeps them. Most members first ask IFix.WrappersManagerImpl whether
 * their slot is patched and, if it is, return the patch's result instead of running their own
 * body.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {
    public sealed class EntityHolderChange : pb::IMessage<EntityHolderChange>
        , global::System.IEquatable<EntityHolderChange>
        , pb::IDeepCloneable<EntityHolderChange> {
        /// <summary>
        /// Stays null until an unrecognised tag is read or merged in. Equals, GetHashCode, WriteTo
        /// and CalculateSize all treat null here as "no unknown fields".
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<EntityHolderChange> Parser {
            // The guard below appears at the top of most members, each with its own slot number.
            // When the slot is patched, the registered wrapper supplies the result and the cached
            // _parser is not returned.
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24145)) {
                    return IFix.WrappersManagerImpl.GetPatch(24145).__Gen_Wrap_3365();
                }
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24146)) {
                    return IFix.WrappersManagerImpl.GetPatch(24146).__Gen_Wrap_1736();
                }
                // Index 5 must match this message's position in the message list of the file
                // descriptor held by EntityTransferStateReflection, or reflection would describe
                // the wrong type.
                return global::Game.Protobuf.Entity.EntityTransferStateReflection.Descriptor.MessageTypes[5];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            // The interface's instance Descriptor forwards to the static one, so every instance
            // reports the same descriptor.
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24147)) {
                    return IFix.WrappersManagerImpl.GetPatch(24147).__Gen_Wrap_1737(this);
                }
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public EntityHolderChange() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public EntityHolderChange(EntityHolderChange other) : this() {
            serial_ = other.serial_;
            holderSerial_ = other.holderSerial_;
            state_ = other.state_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.state_) : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        EntityHolderChange pb::IDeepCloneable<EntityHolderChange>.Clone() {
            if (IFix.WrappersManagerImpl.IsPatched(24148)) {
                return IFix.WrappersManagerImpl.GetPatch(24148).__Gen_Wrap_3366(this);
            }
            // Cloning goes through the copy constructor, so both paths produce identical copies.
            return new EntityHolderChange(this);
        }

        /// <summary>Field number for the "Serial" field.</summary>
        public const int SerialFieldNumber = 1;
        /// <summary>
        /// Zero is the proto3 default. A zero value is not written, and a zero in a merge source
        /// does not overwrite an existing value.
        /// </summary>
        private uint serial_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Serial {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24149)) {
                    return IFix.WrappersManagerImpl.GetPatch(24149).__Gen_Wrap_622(this);
                }
                return serial_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24150)) {
                    IFix.WrappersManagerImpl.GetPatch(24150).__Gen_Wrap_530(this, value);
                    return;
                }
                serial_ = value;
            }
        }

        /// <summary>Field number for the "HolderSerial" field.</summary>
        public const int HolderSerialFieldNumber = 2;
        /// <summary>
        /// Follows the same zero-is-default rule as serial_: zero is skipped on write and never
        /// copied in by MergeFrom(EntityHolderChange).
        /// </summary>
        private uint holderSerial_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint HolderSerial {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24151)) {
                    return IFix.WrappersManagerImpl.GetPatch(24151).__Gen_Wrap_622(this);
                }
                return holderSerial_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24152)) {
                    IFix.WrappersManagerImpl.GetPatch(24152).__Gen_Wrap_530(this, value);
                    return;
                }
                holderSerial_ = value;
            }
        }

        /// <summary>Field number for the "State" field.</summary>
        public const int StateFieldNumber = 3;
        /// <summary>
        /// Null means the field is absent. Both MergeFrom overloads create an empty EntityStateData
        /// before merging into it. The setter accepts null, which removes the field from output.
        /// </summary>
        private global::Game.Protobuf.Types.EntityStateData state_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Game.Protobuf.Types.EntityStateData State {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24153)) {
                    return IFix.WrappersManagerImpl.GetPatch(24153).__Gen_Wrap_3360(this);
                }
                return state_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24154)) {
                    IFix.WrappersManagerImpl.GetPatch(24154).__Gen_Wrap_2(this, value);
                    return;
                }
                state_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
            if (IFix.WrappersManagerImpl.IsPatched(24155)) {
                return IFix.WrappersManagerImpl.GetPatch(24155).__Gen_Wrap_20(this, other);
            }
            return ((global::System.IEquatable<EntityHolderChange>)this).Equals(other as EntityHolderChange);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<EntityHolderChange>.Equals(EntityHolderChange other) {
            if (IFix.WrappersManagerImpl.IsPatched(24156)) {
                return IFix.WrappersManagerImpl.GetPatch(24156).__Gen_Wrap_20(this, other);
            }
            // A null argument is never equal, and the same reference always is. Otherwise the
            // serials compare by value, State compares by object.Equals (two nulls are equal, null
            // versus set is not), and finally the unknown fields are compared.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Serial != other.Serial) return false;
            if (HolderSerial != other.HolderSerial) return false;
            if (!object.Equals(State, other.State)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(24157)) {
                return IFix.WrappersManagerImpl.GetPatch(24157).__Gen_Wrap_34(this);
            }
            // Starts at 1 and XORs in only non-default fields, matching what Equals compares. For
            // example, Serial 5 with everything else default gives 1 ^ 5 = 4, because
            // uint.GetHashCode returns the value itself.
            int hash = 1;
            if (Serial != 0) hash ^= Serial.GetHashCode();
            if (HolderSerial != 0) hash ^= HolderSerial.GetHashCode();
            if (state_ != null) hash ^= State.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
            if (IFix.WrappersManagerImpl.IsPatched(24158)) {
                return IFix.WrappersManagerImpl.GetPatch(24158).__Gen_Wrap_0(this);
            }
            // Produces a JSON rendering for debugging rather than a serialization format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (IFix.WrappersManagerImpl.IsPatched(24159)) {
                IFix.WrappersManagerImpl.GetPatch(24159).__Gen_Wrap_2(this, output);
                return;
            }
            // Each tag is (field number << 3) | wire type. Tag 8 is field 1 as a varint, 16 is
            // field 2 as a varint, and 26 is field 3 as a length-delimited message. Fields are
            // written in number order, and defaults are left out.
            if (Serial != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Serial);
            }
            if (HolderSerial != 0) {
                output.WriteRawTag(16);
                output.WriteUInt32(HolderSerial);
            }
            if (state_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(State);
            }
            // Unknown fields are written after the known fields, byte for byte as they were read.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() {
            if (IFix.WrappersManagerImpl.IsPatched(24160)) {
                return IFix.WrappersManagerImpl.GetPatch(24160).__Gen_Wrap_34(this);
            }
            // Must stay in step with WriteTo, branch for branch, or a buffer sized from it would
            // not fit the bytes written. Every tag here fits in one byte, hence the 1 + in each
            // branch. For example, Serial 300 needs a two-byte varint and adds 1 + 2 = 3.
            // ComputeMessageSize includes State's length prefix.
            int size = 0;
            if (Serial != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serial);
            }
            if (HolderSerial != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HolderSerial);
            }
            if (state_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<EntityHolderChange>.MergeFrom(EntityHolderChange other) {
            if (IFix.WrappersManagerImpl.IsPatched(24161)) {
                IFix.WrappersManagerImpl.GetPatch(24161).__Gen_Wrap_2(this, other);
                return;
            }
            // A null source leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Scalars are copied only when the source is non-zero, so a merge can never reset a
            // serial to zero.
            if (other.Serial != 0) {
                Serial = other.Serial;
            }
            if (other.HolderSerial != 0) {
                HolderSerial = other.HolderSerial;
            }
            // State is merged field by field into the existing instance, or into a new empty one,
            // rather than being replaced by the source's reference.
            if (other.state_ != null) {
                if (state_ == null) {
                    State = new global::Game.Protobuf.Types.EntityStateData();
                }
                pb::Compatibility.ProtobufExtensions.MergeFrom(State, other.State);
            }
            // Unknown fields from both messages are combined rather than replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            if (IFix.WrappersManagerImpl.IsPatched(24162)) {
                IFix.WrappersManagerImpl.GetPatch(24162).__Gen_Wrap_2(this, input);
                return;
            }
            uint tag;
            // ReadTag returns 0 at the end of the input or of the enclosing length limit, which
            // ends the loop. A repeated tag 8 or 16 overwrites the earlier value, so the last one
            // wins. A repeated tag 26 merges into the same State.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Any other tag is stored together with its payload so that WriteTo emits
                        // it again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        Serial = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        HolderSerial = input.ReadUInt32();
                        break;
                    }
                    case 26: {
                        // ReadMessage fills an existing instance, so one must exist before the
                        // nested bytes are read.
                        if (state_ == null) {
                            State = new global::Game.Protobuf.Types.EntityStateData();
                        }
                        input.ReadMessage(State);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The factory creates empty instances, which the parser then fills through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        static readonly pb::MessageParser<EntityHolderChange> _parser = new pb::MessageParser<EntityHolderChange>(() => new EntityHolderChange());
        #region IFixExpand
        /// <summary>
        /// Calls object's own Equals, which compares references and skips this class's value-based
        /// override. It has no patch guard.
        /// </summary>
        public bool hfr(object P0) {
            return base.Equals(P0);
        }
        /// <summary>
        /// Returns object's default hash, ignoring field values, unlike the override above.
        /// </summary>
        public int hfs() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns object's ToString, which is the type's full name, not the JSON form.
        /// </summary>
        public string hft() {
            return base.ToString();
        }
        #endregion
    }
}
