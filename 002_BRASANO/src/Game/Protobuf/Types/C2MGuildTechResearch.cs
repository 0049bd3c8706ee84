/*
 * Defines C2MGuildTechResearch, a Google.Protobuf message whose only field is an unsigned TechId.
 * The static Parser and MergeFrom(CodedInputStream) read tags until input ends: tag 8 fills TechId
 * and any other tag is kept in _unknownFields for WriteTo to emit again. CalculateSize must match
 * WriteTo byte for byte, and both omit TechId when it is zero. Most members begin by asking
 * IFix.WrappersManagerImpl whether their numeric id has a registered replacement and, if so, use
 * that instead of their own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildTechResearch : pb::IMessage<C2MGuildTechResearch>
  {
    /// <summary>
    /// One parser per type, shared by all callers. It creates empty instances for MergeFrom to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildTechResearch> _parser = new pb::MessageParser<C2MGuildTechResearch>(() => new C2MGuildTechResearch());
    /// <summary>
    /// Stores wire fields this type does not recognise. It stays null until one is parsed, and it
    /// is cloned, merged, compared, hashed and serialised together with TechId.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildTechResearch> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26060)) { return IFix.WrappersManagerImpl.GetPatch(26060).__Gen_Wrap_3569(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This IsPatched check, repeated across the class with a distinct id per member, diverts to
      // a registered replacement when one exists.
      get { if (IFix.WrappersManagerImpl.IsPatched(26061)) { return IFix.WrappersManagerImpl.GetPatch(26061).__Gen_Wrap_1736(); }
 // Index 24 picks this message from the message types of the C2MGuildRequestReflection file
 // descriptor.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26062)) { return IFix.WrappersManagerImpl.GetPatch(26062).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechResearch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechResearch(C2MGuildTechResearch other) : this() {
      // TechId copies by value, and the unknown fields are cloned into their own set so the copy
      // is independent of the source.
      techId_ = other.techId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildTechResearch pb::IDeepCloneable<C2MGuildTechResearch>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26063)) { return IFix.WrappersManagerImpl.GetPatch(26063).__Gen_Wrap_3570(this); }
      // The IDeepCloneable implementation, built on the copy constructor.
      return new C2MGuildTechResearch(this);
    }

    /// <summary>Field number for the "TechId" field.</summary>
    public const int TechIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so TechId 0 and a missing TechId produce the same
    /// bytes.
    /// </summary>
    private uint techId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint TechId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26064)) { return IFix.WrappersManagerImpl.GetPatch(26064).__Gen_Wrap_622(this); }
 return techId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26065)) { IFix.WrappersManagerImpl.GetPatch(26065).__Gen_Wrap_530(this, value); return; }
 techId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26066)) { return IFix.WrappersManagerImpl.GetPatch(26066).__Gen_Wrap_20(this, other); }
      // Calls the other object's IEquatable.Equals with this. If other is null or not an
      // IEquatable<C2MGuildTechResearch>, the result is false.
      global::System.IEquatable<C2MGuildTechResearch> equatable = other as global::System.IEquatable<C2MGuildTechResearch>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Object's reference equality, distinct from the content-based override.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildTechResearch>.Equals(C2MGuildTechResearch other) {
      if (IFix.WrappersManagerImpl.IsPatched(26067)) { return IFix.WrappersManagerImpl.GetPatch(26067).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares TechId, then the unknown fields, so differing unrecognised wire data also makes
      // the messages unequal.
      if (TechId != other.TechId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26068)) { return IFix.WrappersManagerImpl.GetPatch(26068).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in only the non-default parts, giving 1 for an empty message and
      // equal hashes for equal messages.
      int hash = 1;
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Object's identity hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26069)) { return IFix.WrappersManagerImpl.GetPatch(26069).__Gen_Wrap_0(this); }
      // Formats the message as JSON text for logs through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26070)) { IFix.WrappersManagerImpl.GetPatch(26070).__Gen_Wrap_2(this, output); return; }
      if (TechId != 0) {
        // Tag 8 encodes field number 1 with the varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteUInt32(TechId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26071)) { return IFix.WrappersManagerImpl.GetPatch(26071).__Gen_Wrap_34(this); }
      int size = 0;
      if (TechId != 0) {
        // The tag byte plus the varint length. For example, TechId 127 fits in 1 byte, so 2 in
        // total; TechId 128 needs 2 bytes, so 3. Zero contributes nothing.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TechId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildTechResearch>.MergeFrom(C2MGuildTechResearch other) {
      if (IFix.WrappersManagerImpl.IsPatched(26072)) { IFix.WrappersManagerImpl.GetPatch(26072).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message untouched.
      if (other == null) {
        return;
      }
      // A zero TechId in the source does not overwrite, so merging cannot reset this field to 0.
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      // Merges the two unknown-field sets rather than keeping only one of them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26073)) { IFix.WrappersManagerImpl.GetPatch(26073).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Ends when ReadTag returns 0 at the end of input. If tag 8 repeats, the last value read is
      // kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // For an unknown tag, its value is consumed into _unknownFields so reading stays
            // aligned and the data survives a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TechId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}
