/*
 * Holds one unsigned 32-bit language value as a protobuf message and supplies its copy, equality,
 * hashing, binary write, size and merge logic. Every property and method checks
 * IFix.WrappersManagerImpl for a patch under its own numeric id; when one is present, the patch's
 * wrapper runs and the body below is skipped. The static Parser creates an empty instance, and the
 * stream MergeFrom fills it. WriteTo and CalculateSize must stay in step so the computed size
 * matches the bytes written. Tags the switch does not recognise are kept in _unknownFields and
 * written back out, so they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Game.Protobuf.Types {

  /// <summary>
  /// 改公会语言
  /// </summary>
  public sealed class C2MGuildChangeLanguage : pb::IMessage<C2MGuildChangeLanguage>
  {
    /// <summary>
    /// One parser is shared by every parse; its factory builds a fresh empty message that the
    /// stream MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildChangeLanguage> _parser = new pb::MessageParser<C2MGuildChangeLanguage>(() => new C2MGuildChangeLanguage());
    /// <summary>
    /// Holds wire fields whose tags this type does not know; it stays null until parsing, copying
    /// or merging assigns it, and each null check below skips it in that case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildChangeLanguage> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26428)) { return (pb::MessageParser<C2MGuildChangeLanguage>) IFix.WrappersManagerImpl.GetPatch(26428).__Gen_Wrap_3619(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { 
        get { 
            if (IFix.WrappersManagerImpl.IsPatched(26429)){ 
                return (pbr::MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(26429).__Gen_Wrap_1736();
            } 
            // The type is found by its position in the reflection file's message list, so index 48
            // has to match this message's place there; another index would return a different
            // message's descriptor.
            return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[48]; 
        } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26430)){ return (pbr::MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(26430).__Gen_Wrap_1737(this);} return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildChangeLanguage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildChangeLanguage(C2MGuildChangeLanguage other) : this() {
      // A plain copy is enough for the uint field; the unknown-field set is cloned so that later
      // merges into the copy or the source stay separate.
      language_ = other.language_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildChangeLanguage pb::IDeepCloneable<C2MGuildChangeLanguage>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(26431)) { return (C2MGuildChangeLanguage) IFix.WrappersManagerImpl.GetPatch(26431).__Gen_Wrap_3620(this); } 
      return new C2MGuildChangeLanguage(this);
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1; 0 is the proto3 default, and WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom all treat it as unset.
    /// </summary>
    private uint language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Language {
      get { if (IFix.WrappersManagerImpl.IsPatched(26432)) { return (uint) IFix.WrappersManagerImpl.GetPatch(26432).__Gen_Wrap_622(this); } return language_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26433)) { IFix.WrappersManagerImpl.GetPatch(26433).__Gen_Wrap_530(this, value); } else {
        language_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(26434)){ return (bool) IFix.WrappersManagerImpl.GetPatch(26434).__Gen_Wrap_20(this, other);} 
      // Any object implementing IEquatable of this type gets through, and the comparison then runs
      // from that object's side with this instance passed in.
      var equatable = other as global::System.IEquatable<C2MGuildChangeLanguage>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildChangeLanguage>.Equals(C2MGuildChangeLanguage other) { if (IFix.WrappersManagerImpl.IsPatched(26435)){ return (bool) IFix.WrappersManagerImpl.GetPatch(26435).__Gen_Wrap_20(this, other);} 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes through the property, so a patched getter also takes part in equality.
      if (Language != other.Language) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so messages that
      // never saw unknown tags compare on Language alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(26436)){ return (int) IFix.WrappersManagerImpl.GetPatch(26436).__Gen_Wrap_34(this);} 
      int hash = 1;
      // Zero fields are left out of the hash; for example, Language 5 gives 1 ^ 5 = 4, while
      // Language 0 leaves the starting value 1.
      if (Language != 0) hash ^= Language.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(26437)){ return (string) IFix.WrappersManagerImpl.GetPatch(26437).__Gen_Wrap_0(this);} 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26438)){ IFix.WrappersManagerImpl.GetPatch(26438).__Gen_Wrap_2(this, output); return; }
      // Proto3 skips default values, so Language 0 writes no bytes at all.
      if (Language != 0) {
        // Tag 8 is field number 1 shifted left by three with wire type 0 (varint): (1 << 3) | 0 =
        // 8.
        output.WriteRawTag(8);
        output.WriteUInt32(Language);
      }
      // Unknown fields go out after the known one, so data this type cannot interpret is still in
      // the output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(26439)){ return (int) IFix.WrappersManagerImpl.GetPatch(26439).__Gen_Wrap_34(this);} 
      int size = 0;
      if (Language != 0) {
        // One byte for tag 8 plus the varint length; for example, Language 300 needs two varint
        // bytes and adds 3 in total, while Language 5 adds 2. This must agree with what WriteTo
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Language);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildChangeLanguage>.MergeFrom(C2MGuildChangeLanguage other) {
      if (IFix.WrappersManagerImpl.IsPatched(26440)){ IFix.WrappersManagerImpl.GetPatch(26440).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites, so a merge cannot reset Language to 0; a source holding 0
      // keeps this message's current value.
      if (other.Language != 0) {
        Language = other.Language;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(26441)){ IFix.WrappersManagerImpl.GetPatch(26441).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if field 1 appears twice,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with another wire type, is kept as an
            // unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Language = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
