/*
 * Holds one message with an unsigned Serial, a Protect flag and a signed 64-bit ProtectTime, all
 * scalars with no nested message, and converts it to and from the protocol buffers wire format.
 * Parsing starts from the static Parser, whose factory makes an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. Serializing uses CalculateSize and WriteTo, which
 * leave out any field at its default (0, false or 0L). Unknown tags survive a parse-then-write
 * round trip through _unknownFields. Most members first ask IFix.WrappersManagerImpl whether their
 * slot is patched and, when it is, return the patch's result in place of their own body.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Entity {
    public sealed class EntityProtectionChange : pb::IMessage<EntityProtectionChange>
        , global::System.IEquatable<EntityProtectionChange>
        , pb::IDeepCloneable<EntityProtectionChange> {
        /// <summary>
        /// Stays null until an unrecognised tag arrives. Equality, hashing and sizing treat null as
        /// "no unknown fields".
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<EntityProtectionChange> Parser {
            // When this slot is patched, the wrapper's parser is returned instead of the cached
            // _parser. The same guard heads most members below.
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24163)) {
                    return IFix.WrappersManagerImpl.GetPatch(24163).__Gen_Wrap_3367();
                }
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24164)) {
                    return IFix.WrappersManagerImpl.GetPatch(24164).__Gen_Wrap_1736();
                }
                // Index 6 must match this message's position in EntityTransferStateReflection's
                // message list, one place after EntityHolderChange's index 5.
                return global::Game.Protobuf.Entity.EntityTransferStateReflection.Descriptor.MessageTypes[6];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24165)) {
                    return IFix.WrappersManagerImpl.GetPatch(24165).__Gen_Wrap_1737(this);
                }
                // Forwards to the static descriptor, which is shared by every instance.
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public EntityProtectionChange() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public EntityProtectionChange(EntityProtectionChange other) : this() {
            serial_ = other.serial_;
            protect_ = other.protect_;
            protectTime_ = other.protectTime_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        EntityProtectionChange pb::IDeepCloneable<EntityProtectionChange>.Clone() {
            if (IFix.WrappersManagerImpl.IsPatched(24166)) {
                return IFix.WrappersManagerImpl.GetPatch(24166).__Gen_Wrap_3368(this);
            }
            // Delegates to the copy constructor, so both copy paths behave the same.
            return new EntityProtectionChange(this);
        }

        /// <summary>Field number for the "Serial" field.</summary>
        public const int SerialFieldNumber = 1;
        /// <summary>
        /// Zero is the default: it is not written, and a zero in a merge source is ignored.
        /// </summary>
        private uint serial_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Serial {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24167)) {
                    return IFix.WrappersManagerImpl.GetPatch(24167).__Gen_Wrap_622(this);
                }
                return serial_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24168)) {
                    IFix.WrappersManagerImpl.GetPatch(24168).__Gen_Wrap_530(this, value);
                    return;
                }
                serial_ = value;
            }
        }

        /// <summary>Field number for the "Protect" field.</summary>
        public const int ProtectFieldNumber = 2;
        /// <summary>
        /// False is the default. Because MergeFrom(EntityProtectionChange) skips a false source, a
        /// merge can turn this flag on but never back off.
        /// </summary>
        private bool protect_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Protect {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24169)) {
                    return IFix.WrappersManagerImpl.GetPatch(24169).__Gen_Wrap_12(this);
                }
                return protect_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24170)) {
                    IFix.WrappersManagerImpl.GetPatch(24170).__Gen_Wrap_32(this, value);
                    return;
                }
                protect_ = value;
            }
        }

        /// <summary>Field number for the "ProtectTime" field.</summary>
        public const int ProtectTimeFieldNumber = 3;
        /// <summary>
        /// Encoded as a plain int64 varint, so a negative value always takes ten bytes on the wire,
        /// while small positive values take one or two.
        /// </summary>
        private long protectTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public long ProtectTime {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(24171)) {
                    return IFix.WrappersManagerImpl.GetPatch(24171).__Gen_Wrap_401(this);
                }
                return protectTime_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(24172)) {
                    IFix.WrappersManagerImpl.GetPatch(24172).__Gen_Wrap_789(this, value);
                    return;
                }
                protectTime_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
            if (IFix.WrappersManagerImpl.IsPatched(24173)) {
                return IFix.WrappersManagerImpl.GetPatch(24173).__Gen_Wrap_20(this, other);
            }
            return ((global::System.IEquatable<EntityProtectionChange>)this).Equals(other as EntityProtectionChange);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<EntityProtectionChange>.Equals(EntityProtectionChange other) {
            if (IFix.WrappersManagerImpl.IsPatched(24174)) {
                return IFix.WrappersManagerImpl.GetPatch(24174).__Gen_Wrap_20(this, other);
            }
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Null is never equal, the same reference always is, and otherwise all three fields
            // and then the unknown fields must match.
            if (Serial != other.Serial) return false;
            if (Protect != other.Protect) return false;
            if (ProtectTime != other.ProtectTime) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(24175)) {
                return IFix.WrappersManagerImpl.GetPatch(24175).__Gen_Wrap_34(this);
            }
            // Only non-default fields are mixed in. Protect true contributes true.GetHashCode(),
            // which is 1, so a message with only Protect set hashes to 1 ^ 1 = 0.
            int hash = 1;
            if (Serial != 0) hash ^= Serial.GetHashCode();
            if (Protect != false) hash ^= Protect.GetHashCode();
            if (ProtectTime != 0L) hash ^= ProtectTime.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
            if (IFix.WrappersManagerImpl.IsPatched(24176)) {
                return IFix.WrappersManagerImpl.GetPatch(24176).__Gen_Wrap_0(this);
            }
            // Produces JSON for debugging, not for storage or transport.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (IFix.WrappersManagerImpl.IsPatched(24177)) {
                IFix.WrappersManagerImpl.GetPatch(24177).__Gen_Wrap_2(this, output);
                return;
            }
            // All three fields use the varint wire type. The tags are 8 for field 1, 16 for field
            // 2 and 24 for field 3, that is (field << 3) | 0. They are written in field order, and
            // defaults are skipped.
            if (Serial != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(Serial);
            }
            if (Protect != false) {
                output.WriteRawTag(16);
                output.WriteBool(Protect);
            }
            if (ProtectTime != 0L) {
                output.WriteRawTag(24);
                output.WriteInt64(ProtectTime);
            }
            // Unknown fields are emitted last, exactly as they were read.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() {
            if (IFix.WrappersManagerImpl.IsPatched(24178)) {
                return IFix.WrappersManagerImpl.GetPatch(24178).__Gen_Wrap_34(this);
            }
            // Must agree with WriteTo branch for branch. A bool always encodes as one byte, so
            // Protect adds a fixed 1 + 1. ProtectTime 1000 adds 1 + 2 = 3, and ProtectTime -1 adds
            // 1 + 10 = 11.
            int size = 0;
            if (Serial != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Serial);
            }
            if (Protect != false) {
                size += 1 + 1;
            }
            if (ProtectTime != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ProtectTime);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<EntityProtectionChange>.MergeFrom(EntityProtectionChange other) {
            if (IFix.WrappersManagerImpl.IsPatched(24179)) {
                IFix.WrappersManagerImpl.GetPatch(24179).__Gen_Wrap_2(this, other);
                return;
            }
            // A null source leaves this message as it is.
            if (other == null) {
                return;
            }
            // Each scalar is copied only when the source holds a non-default value, so defaults in
            // the source never overwrite set values here.
            if (other.Serial != 0) {
                Serial = other.Serial;
            }
            if (other.Protect != false) {
                Protect = other.Protect;
            }
            if (other.ProtectTime != 0L) {
                ProtectTime = other.ProtectTime;
            }
            // The unknown fields of both messages are combined.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            if (IFix.WrappersManagerImpl.IsPatched(24180)) {
                IFix.WrappersManagerImpl.GetPatch(24180).__Gen_Wrap_2(this, input);
                return;
            }
            uint tag;
            // The loop runs until ReadTag returns 0 at the end of the input or limit. A repeated
            // known tag overwrites the earlier value, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // An unrecognised tag is kept with its payload so that WriteTo can emit it
                        // again.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        Serial = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        Protect = input.ReadBool();
                        break;
                    }
                    case 24: {
                        ProtectTime = input.ReadInt64();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The factory yields empty instances, which the parser fills through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        static readonly pb::MessageParser<EntityProtectionChange> _parser = new pb::MessageParser<EntityProtectionChange>(() => new EntityProtectionChange());
        #region IFixExpand
        /// <summary>
        /// Uses object's reference equality, bypassing the field-by-field override, and has no
        /// patch guard.
        /// </summary>
        public bool hfw(object P0) {
            return base.Equals(P0);
        }
        /// <summary>
        /// Returns object's default hash, which does not depend on field values.
        /// </summary>
        public int hfx() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns object's ToString, the type's full name, instead of the JSON diagnostic form.
        /// </summary>
        public string hfy() {
            return base.ToString();
        }
        #endregion
    }
}
