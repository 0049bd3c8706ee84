/*
 * Wraps one chest id as a protobuf message with a single uint32 field 1, plus any unknown fields
 * kept from parsed input. Parser builds an empty instance that MergeFrom(CodedInputStream) fills,
 * and CalculateSize and WriteTo must agree on the bytes they count and emit. A ChestId of 0 is the
 * default and is never written, and merging from another message ignores a 0 in that message. Each
 * property and method other than the constructors and ida, idb and idc first asks wmi.IsPatched
 * with its own id; when that is true, it returns or runs what wmi.GetPatch hands back and skips
 * the body after it.
 */
using pb = global::Google.Protobuf;
using System;
using System.Diagnostics;
using wmi = global::IFix.WrappersManagerImpl;

namespace Game.Protobuf.Types {
    public sealed class C2MGuildMemberChestOpen : pb::IMessage<C2MGuildMemberChestOpen> {
        /// <summary>
        /// Stays null until parsing meets a tag this type does not handle; those fields are then
        /// written back out after ChestId.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<C2MGuildMemberChestOpen> Parser { get {if (wmi.IsPatched(26308)) {return wmi.GetPatch(26308).__Gen_Wrap_3603();} return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::Reflection.MessageDescriptor Descriptor { get {if (wmi.IsPatched(26309)) {return wmi.GetPatch(26309).__Gen_Wrap_1736();} return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[40]; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] pb::Reflection.MessageDescriptor pb::IMessage.Descriptor { get {if (wmi.IsPatched(26310)) {return wmi.GetPatch(26310).__Gen_Wrap_1737(this);} return Descriptor; } }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestOpen() {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestOpen(C2MGuildMemberChestOpen other) : this() {
            // A uint is a value, so copying it is enough; only the unknown fields need their own
            // clone.
            chestId_ = other.chestId_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        C2MGuildMemberChestOpen pb::IDeepCloneable<C2MGuildMemberChestOpen>.Clone() { if (wmi.IsPatched(26311)) {return wmi.GetPatch(26311).__Gen_Wrap_3604(this);}
 // Cloning reuses the copy constructor.
 return new C2MGuildMemberChestOpen(this); }

        /// <summary>Field number for the "chest_id" field.</summary>
        public const int ChestIdFieldNumber = 1;
        /// <summary>
        /// 0 is both the unset state and the default, so callers cannot tell an explicit 0 from a
        /// missing one.
        /// </summary>
        private uint chestId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint ChestId {
            get { if (wmi.IsPatched(26312)) {return wmi.GetPatch(26312).__Gen_Wrap_622(this);} return chestId_;; }
            // Any uint is accepted; 0 just means the field is left out on write.
            set {if (wmi.IsPatched(26313)) {wmi.GetPatch(26313).__Gen_Wrap_530(this, value);return;} chestId_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) { if (wmi.IsPatched(26314)) {return wmi.GetPatch(26314).__Gen_Wrap_20(this, other);} 
            // Casts to the typed interface and lets that side compare, so null or another type
            // yields false.
            global::System.IEquatable<C2MGuildMemberChestOpen> equatable = other as global::System.IEquatable<C2MGuildMemberChestOpen>;
            if (ReferenceEquals(equatable, null)) {
                return false;
            }
            return equatable.Equals(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<C2MGuildMemberChestOpen>.Equals(C2MGuildMemberChestOpen other) {if (wmi.IsPatched(26315)) {return wmi.GetPatch(26315).__Gen_Wrap_20(this, other);}
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares the ChestId values; instance identity does not matter here.
            if (ChestId != other.ChestId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() { if (wmi.IsPatched(26316)) {return wmi.GetPatch(26316).__Gen_Wrap_34(this);}
            int hash = 1;
            // Skipping 0 changes nothing, since 0u hashes to 0, so equal messages still hash
            // alike.
            if (ChestId != 0) hash ^= ChestId.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() { if (wmi.IsPatched(26317)) {return wmi.GetPatch(26317).__Gen_Wrap_0(this);} return pb::JsonFormatter.ToDiagnosticString(this); }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (wmi.IsPatched(26318)) {wmi.GetPatch(26318).__Gen_Wrap_2(this, output);return;}
            // Proto3 default rule: a 0 is omitted, so a message holding only ChestId 0 serializes
            // to no bytes.
            if (ChestId != 0) {
              // Tag 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0.
              output.WriteRawTag(8);
              output.WriteUInt32(ChestId);
            }
            if (_unknownFields != null) {
              _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() { if (wmi.IsPatched(26319)) {return wmi.GetPatch(26319).__Gen_Wrap_34(this);}
            int size = 0;
            if (ChestId != 0) {
                // One byte of tag plus the varint length: ChestId 5 counts 1 + 1 = 2 bytes,
                // ChestId 300 counts 1 + 2 = 3, matching what WriteTo emits.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChestId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<C2MGuildMemberChestOpen>.MergeFrom(C2MGuildMemberChestOpen other) {if (wmi.IsPatched(26320)) {wmi.GetPatch(26320).__Gen_Wrap_2(this, other);return;}
            // Merging from null does nothing.
            if (other == null) {
              return;
            }
            // A 0 in the source is treated as unset and does not overwrite this message's value;
            // ChestId 7 merged with ChestId 0 stays 7.
            if (other.ChestId != 0) {
                ChestId = other.ChestId;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {if (wmi.IsPatched(26321)) {wmi.GetPatch(26321).__Gen_Wrap_2(this, input);return;}
            uint tag;
            // ReadTag yields 0 at the end of input, which stops the loop.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unknown tags are kept so a later write reproduces them.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                  break;
                case 8: {
                  // If tag 8 occurs more than once, each read overwrites the last, so the final
                  // value wins: 08 03 08 09 leaves ChestId 9.
                  ChestId = input.ReadUInt32();
                  break;
                }
              }
            }
        }
        private static readonly pb::MessageParser<C2MGuildMemberChestOpen> _parser = new pb::MessageParser<C2MGuildMemberChestOpen>(() => new C2MGuildMemberChestOpen());
    
        /// <summary>
        /// base is object, so this tests reference identity, not ChestId.
        /// </summary>
        public bool ida(object P0) {
            return base.Equals(P0);
        }
    
        /// <summary>
        /// Object's identity hash, independent of ChestId.
        /// </summary>
        public int idb() {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Object's ToString, the type name instead of the JSON text.
        /// </summary>
        public string idc() {
            return base.ToString();
        }
    }
}
