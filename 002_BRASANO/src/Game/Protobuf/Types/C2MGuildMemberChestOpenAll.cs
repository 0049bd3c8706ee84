/*
 * Wraps a list of chest ids as a protobuf message whose only declared field is a repeated uint32
 * field 1, with unknown fields from input carried along. A message is filled by Parser creating an
 * empty instance and MergeFrom(CodedInputStream) appending the ids it reads. It is emitted by
 * CalculateSize and WriteTo, which each handle the list and then the unknown fields. Each property
 * and method other than the constructors and idf, idg and idh first asks wmi.IsPatched with its
 * own id; when that is true, it returns or runs what wmi.GetPatch hands back and skips the body
 * after it.
 */
using pb = global::Google.Protobuf;
using System;
using System.Diagnostics;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wmi = global::IFix.WrappersManagerImpl;

namespace Game.Protobuf.Types {
    public sealed class C2MGuildMemberChestOpenAll : pb::IMessage<C2MGuildMemberChestOpenAll> {
        /// <summary>
        /// Collects fields with tags this type does not handle; null until one arrives, so every
        /// reader checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<C2MGuildMemberChestOpenAll> Parser { get {if (wmi.IsPatched(26322)) {return wmi.GetPatch(26322).__Gen_Wrap_3605();} return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pbr::MessageDescriptor Descriptor { get {if (wmi.IsPatched(26323)) {return wmi.GetPatch(26323).__Gen_Wrap_1736();} return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[41]; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor { get {if (wmi.IsPatched(26324)) {return wmi.GetPatch(26324).__Gen_Wrap_1737(this);} return Descriptor; } }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestOpenAll() {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestOpenAll(C2MGuildMemberChestOpenAll other) : this() {
            // The cloned list belongs to the copy alone; as the entries are uint values, nothing
            // is shared with the source.
            chestIds_ = other.chestIds_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        C2MGuildMemberChestOpenAll pb::IDeepCloneable<C2MGuildMemberChestOpenAll>.Clone() { if (wmi.IsPatched(26325)) {return wmi.GetPatch(26325).__Gen_Wrap_3606(this);}
 // Cloning is done by the copy constructor.
 return new C2MGuildMemberChestOpenAll(this); }

        /// <summary>Field number for the "chest_ids" field.</summary>
        public const int ChestIdsFieldNumber = 1;
        /// <summary>
        /// Tag 10 means field 1, wire type 2 ((1 &lt;&lt; 3) | 2), so ids go out packed: tag, byte
        /// length, then varints.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_chestIds_codec
            = pb::FieldCodec.ForUInt32(10);
        /// <summary>
        /// Readonly with no setter on ChestIds: the list object is fixed per message and only its
        /// contents change.
        /// </summary>
        private readonly pbc::RepeatedField<uint> chestIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::RepeatedField<uint> ChestIds {
            get { if (wmi.IsPatched(26326)) {return wmi.GetPatch(26326).__Gen_Wrap_765(this);} return chestIds_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) { if (wmi.IsPatched(26327)) {return wmi.GetPatch(26327).__Gen_Wrap_20(this, other);} 
            // Anything that is not this type, or is null, fails the cast and compares unequal.
            global::System.IEquatable<C2MGuildMemberChestOpenAll> equatable = other as global::System.IEquatable<C2MGuildMemberChestOpenAll>;
            if (ReferenceEquals(equatable, null)) {
                return false;
            }
            return equatable.Equals(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<C2MGuildMemberChestOpenAll>.Equals(C2MGuildMemberChestOpenAll other) {if (wmi.IsPatched(26328)) {return wmi.GetPatch(26328).__Gen_Wrap_20(this, other);}
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Order counts: [3, 4] and [4, 3] are different messages.
            if(!chestIds_.Equals(other.chestIds_)) return false;
            // Two null unknown-field sets are equal through static object.Equals.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() { if (wmi.IsPatched(26329)) {return wmi.GetPatch(26329).__Gen_Wrap_34(this);}
            int hash = 1;
            // Starts from 1 and XORs in the list hash, so equal lists give equal hashes, as Equals
            // needs.
            hash ^= chestIds_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() { if (wmi.IsPatched(26330)) {return wmi.GetPatch(26330).__Gen_Wrap_0(this);} return pb::JsonFormatter.ToDiagnosticString(this); }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (wmi.IsPatched(26331)) {wmi.GetPatch(26331).__Gen_Wrap_2(this, output);return;}
            // Nothing is written for an empty list; [2, 200] gives tag 10, length 3, then 2 in one
            // byte and 200 in two, five bytes.
            chestIds_.WriteTo(output, _repeated_chestIds_codec);
            if (_unknownFields != null) {
              _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() { if (wmi.IsPatched(26332)) {return wmi.GetPatch(26332).__Gen_Wrap_34(this);}
            int size = 0;
            // Has to match WriteTo exactly; the [2, 200] list counts 1 + 1 + 3 = 5.
            size += chestIds_.CalculateSize(_repeated_chestIds_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<C2MGuildMemberChestOpenAll>.MergeFrom(C2MGuildMemberChestOpenAll other) {if (wmi.IsPatched(26333)) {wmi.GetPatch(26333).__Gen_Wrap_2(this, other);return;}
            // A null source leaves this message as it is.
            if (other == null) {
              return;
            }
            // The source ids go after the existing ones, duplicates included: [5] merged with [5,
            // 6] gives [5, 5, 6].
            chestIds_.Add(other.chestIds_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {if (wmi.IsPatched(26334)) {wmi.GetPatch(26334).__Gen_Wrap_2(this, input);return;}
            uint tag;
            // The loop ends when ReadTag reports 0 at end of input.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Tags other than 8 and 10 are stored as unknown fields, not discarded.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                  break;
                // Accepts field 1 both packed (tag 10) and one value per tag (tag 8); 0A 02 04 09
                // and 08 04 08 09 both append 4 then 9.
                case 10:
                case 8: {
                  chestIds_.AddEntriesFrom(input, _repeated_chestIds_codec);
                  break;
                }
              }
            }
        }
        private static readonly pb::MessageParser<C2MGuildMemberChestOpenAll> _parser = new pb::MessageParser<C2MGuildMemberChestOpenAll>(() => new C2MGuildMemberChestOpenAll());
    
        /// <summary>
        /// base is object, so this is reference equality and ignores ChestIds.
        /// </summary>
        public bool idf(object P0) {
            return base.Equals(P0);
        }
    
        /// <summary>
        /// Object's identity hash, unrelated to the list contents.
        /// </summary>
        public int idg() {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Object's ToString, giving the type name rather than the JSON text.
        /// </summary>
        public string idh() {
            return base.ToString();
        }
    }
}
