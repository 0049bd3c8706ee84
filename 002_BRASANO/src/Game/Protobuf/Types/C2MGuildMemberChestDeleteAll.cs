/*
 * Wraps a list of chest ids as a protobuf message. The list is one repeated uint32 field 1, and
 * unknown fields read from input are kept alongside it. Parsing goes through Parser, whose factory
 * makes an empty instance that MergeFrom(CodedInputStream) then fills. Writing goes through
 * CalculateSize and WriteTo, which walk the list and then the unknown fields in the same order.
 * Each property and method other than the constructors and idk, idl and idm first asks
 * wmi.IsPatched with its own id; when that is true, it returns or runs what wmi.GetPatch hands
 * back and skips the body after it.
 */
using pb = global::Google.Protobuf;
using System;
using System.Diagnostics;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wmi = global::IFix.WrappersManagerImpl;

namespace Game.Protobuf.Types {
    public sealed class C2MGuildMemberChestDeleteAll : pb::IMessage<C2MGuildMemberChestDeleteAll> {
        /// <summary>
        /// Holds fields from parsed input whose tags this type does not handle, so they survive a
        /// parse-then-write round trip; it stays null until one is seen, which is why every user
        /// checks it for null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<C2MGuildMemberChestDeleteAll> Parser { get {if (wmi.IsPatched(26335)) {return wmi.GetPatch(26335).__Gen_Wrap_3607();} return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pbr::MessageDescriptor Descriptor { get {if (wmi.IsPatched(26336)) {return wmi.GetPatch(26336).__Gen_Wrap_1736();} return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[42]; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor { get {if (wmi.IsPatched(26337)) {return wmi.GetPatch(26337).__Gen_Wrap_1737(this);} return Descriptor; } }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestDeleteAll() {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public C2MGuildMemberChestDeleteAll(C2MGuildMemberChestDeleteAll other) : this() {
            // Clone gives the copy a list of its own, and since the entries are plain uint values,
            // later edits to either message's ChestIds leave the other unchanged.
            chestIds_ = other.chestIds_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        C2MGuildMemberChestDeleteAll pb::IDeepCloneable<C2MGuildMemberChestDeleteAll>.Clone() { if (wmi.IsPatched(26338)) {return wmi.GetPatch(26338).__Gen_Wrap_3608(this);}
 // Cloning is the copy constructor, so both paths copy the same state.
 return new C2MGuildMemberChestDeleteAll(this); }

        /// <summary>Field number for the "chest_ids" field.</summary>
        public const int ChestIdsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2, from (1 &lt;&lt; 3) | 2, so the list is written
        /// packed: one tag, one length, then the varints back to back.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_chestIds_codec
            = pb::FieldCodec.ForUInt32(10);
        /// <summary>
        /// Readonly and exposed without a setter, so callers change the contents through ChestIds
        /// instead of replacing the list.
        /// </summary>
        private readonly pbc::RepeatedField<uint> chestIds_ = new pbc::RepeatedField<uint>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pbc::RepeatedField<uint> ChestIds {
            get { if (wmi.IsPatched(26339)) {return wmi.GetPatch(26339).__Gen_Wrap_765(this);} return chestIds_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) { if (wmi.IsPatched(26340)) {return wmi.GetPatch(26340).__Gen_Wrap_20(this, other);} 
            // Casts to the typed interface and lets that side compare against this, so null or any
            // object of another type counts as unequal.
            global::System.IEquatable<C2MGuildMemberChestDeleteAll> equatable = other as global::System.IEquatable<C2MGuildMemberChestDeleteAll>;
            if (ReferenceEquals(equatable, null)) {
                return false;
            }
            return equatable.Equals(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        bool global::System.IEquatable<C2MGuildMemberChestDeleteAll>.Equals(C2MGuildMemberChestDeleteAll other) {if (wmi.IsPatched(26341)) {return wmi.GetPatch(26341).__Gen_Wrap_20(this, other);}
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // List equality checks count and element order, so [1, 2] and [2, 1] are not equal.
            if(!chestIds_.Equals(other.chestIds_)) return false;
            // Static object.Equals treats two null unknown-field sets as equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() { if (wmi.IsPatched(26342)) {return wmi.GetPatch(26342).__Gen_Wrap_34(this);}
            int hash = 1;
            // XOR with a start of 1; equal lists add equal hashes, which keeps GetHashCode in step
            // with Equals.
            hash ^= chestIds_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() { if (wmi.IsPatched(26343)) {return wmi.GetPatch(26343).__Gen_Wrap_0(this);} return pb::JsonFormatter.ToDiagnosticString(this); }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (wmi.IsPatched(26344)) {wmi.GetPatch(26344).__Gen_Wrap_2(this, output);return;}
            // An empty list writes nothing; for [1, 300] it writes tag 10, length 3, then 1 in one
            // byte and 300 in two, five bytes in all.
            chestIds_.WriteTo(output, _repeated_chestIds_codec);
            if (_unknownFields != null) {
              _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        int pb::IMessage.CalculateSize() { if (wmi.IsPatched(26345)) {return wmi.GetPatch(26345).__Gen_Wrap_34(this);}
            int size = 0;
            // Must agree byte for byte with WriteTo: the [1, 300] example counts 1 + 1 + 3 = 5
            // here as well.
            size += chestIds_.CalculateSize(_repeated_chestIds_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage<C2MGuildMemberChestDeleteAll>.MergeFrom(C2MGuildMemberChestDeleteAll other) {if (wmi.IsPatched(26346)) {wmi.GetPatch(26346).__Gen_Wrap_2(this, other);return;}
            // A null source leaves this message untouched.
            if (other == null) {
              return;
            }
            // Appends rather than replaces and keeps duplicates: [1, 2] merged with [2, 3] gives
            // [1, 2, 2, 3].
            chestIds_.Add(other.chestIds_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {if (wmi.IsPatched(26347)) {wmi.GetPatch(26347).__Gen_Wrap_2(this, input);return;}
            uint tag;
            // ReadTag returns 0 once input is used up, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Any other tag is kept as an unknown field instead of being dropped.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                  break;
                // Both forms of field 1 are read: packed tag 10 and one-value tag 8, so bytes 08
                // 05 08 07 and 0A 02 05 07 each append 5 then 7.
                case 10:
                case 8: {
                  chestIds_.AddEntriesFrom(input, _repeated_chestIds_codec);
                  break;
                }
              }
            }
        }
        private static readonly pb::MessageParser<C2MGuildMemberChestDeleteAll> _parser = new pb::MessageParser<C2MGuildMemberChestDeleteAll>(() => new C2MGuildMemberChestDeleteAll());
    
        /// <summary>
        /// base here is object, so this is reference equality, not the field comparison done by
        /// Equals.
        /// </summary>
        public bool idk(object P0) {
            return base.Equals(P0);
        }
    
        public int idl() {
            // Object's identity hash, unrelated to the field-based GetHashCode.
            return base.GetHashCode();
        }
    
        public string idm() {
            // Object's ToString, giving the type name rather than the JSON text from ToString.
            return base.ToString();
        }
    }
}
