/*
 * Defines C2MGuildTechActive, a Google.Protobuf message that carries one unsigned TechId in proto3
 * style. Bytes are read through the static Parser or MergeFrom(CodedInputStream). That loop stores
 * TechId from tag 8 and keeps every other field in _unknownFields, so WriteTo emits it again
 * unchanged. CalculateSize and WriteTo must agree: both skip TechId when it is zero and both
 * append the unknown fields last. Most members first ask IFix.WrappersManagerImpl whether a
 * replacement is registered under their numeric id, and if so return that result instead of
 * running their own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildTechActive : pb::IMessage<C2MGuildTechActive>
  {
    /// <summary>
    /// Created once per type and shared. Its factory makes an empty message, which parsing then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildTechActive> _parser = new pb::MessageParser<C2MGuildTechActive>(() => new C2MGuildTechActive());
    /// <summary>
    /// Holds wire fields whose tags this type does not recognise. It stays null until the first
    /// such field arrives, and it is copied, merged, compared, hashed and written alongside TechId.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildTechActive> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26074)) { return IFix.WrappersManagerImpl.GetPatch(26074).__Gen_Wrap_3571(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The IsPatched check here, as in the other members, hands the call to the registered
      // replacement when one exists; each member shown uses its own id.
      get { if (IFix.WrappersManagerImpl.IsPatched(26075)) { return IFix.WrappersManagerImpl.GetPatch(26075).__Gen_Wrap_1736(); }
 // Index 25 is this message's position among the message types of the C2MGuildRequestReflection
 // file descriptor.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26076)) { return IFix.WrappersManagerImpl.GetPatch(26076).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechActive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechActive(C2MGuildTechActive other) : this() {
      // TechId is a value type, so assignment copies it. Unknown fields get their own set through
      // UnknownFieldSet.Clone, so later edits to the clone do not reach the source.
      techId_ = other.techId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildTechActive pb::IDeepCloneable<C2MGuildTechActive>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26077)) { return IFix.WrappersManagerImpl.GetPatch(26077).__Gen_Wrap_3572(this); }
      // The IDeepCloneable entry point, which simply reuses the copy constructor.
      return new C2MGuildTechActive(this);
    }

    /// <summary>Field number for the "TechId" field.</summary>
    public const int TechIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "absent" value. Proto3 does not write a zero scalar, so a
    /// message with TechId 0 and one with no TechId are identical on the wire.
    /// </summary>
    private uint techId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint TechId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26078)) { return IFix.WrappersManagerImpl.GetPatch(26078).__Gen_Wrap_622(this); }
 return techId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26079)) { IFix.WrappersManagerImpl.GetPatch(26079).__Gen_Wrap_530(this, value); return; }
 techId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26080)) { return IFix.WrappersManagerImpl.GetPatch(26080).__Gen_Wrap_20(this, other); }
      // Hands the comparison to the other object's IEquatable implementation with this as the
      // argument. Anything that does not implement IEquatable<C2MGuildTechActive>, null included,
      // yields false.
      global::System.IEquatable<C2MGuildTechActive> equatable = other as global::System.IEquatable<C2MGuildTechActive>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Exposes object's reference-based Equals, bypassing the field-by-field override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildTechActive>.Equals(C2MGuildTechActive other) {
      if (IFix.WrappersManagerImpl.IsPatched(26081)) { return IFix.WrappersManagerImpl.GetPatch(26081).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the field first and then the unknown fields, so two messages that differ only in
      // unrecognised wire data are unequal.
      if (TechId != other.TechId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26082)) { return IFix.WrappersManagerImpl.GetPatch(26082).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in only the non-default parts, so an empty message hashes to 1. The
      // same parts drive Equals, which keeps equal messages at equal hashes.
      int hash = 1;
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Object's identity-based hash, unlike the content-based override above.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26083)) { return IFix.WrappersManagerImpl.GetPatch(26083).__Gen_Wrap_0(this); }
      // Renders the message as JSON text for diagnostics through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26084)) { IFix.WrappersManagerImpl.GetPatch(26084).__Gen_Wrap_2(this, output); return; }
      if (TechId != 0) {
        // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): (1
        // << 3) | 0.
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
      if (IFix.WrappersManagerImpl.IsPatched(26085)) { return IFix.WrappersManagerImpl.GetPatch(26085).__Gen_Wrap_34(this); }
      int size = 0;
      if (TechId != 0) {
        // Adds one byte for tag 8 plus the varint length. For example, TechId 300 needs 2 varint
        // bytes, so 3 in total; zero adds nothing, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TechId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildTechActive>.MergeFrom(C2MGuildTechActive other) {
      if (IFix.WrappersManagerImpl.IsPatched(26086)) { IFix.WrappersManagerImpl.GetPatch(26086).__Gen_Wrap_2(this, other); return; }
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only a non-zero TechId overwrites, so a merge can never reset this field to 0.
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26087)) { IFix.WrappersManagerImpl.GetPatch(26087).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag 8 simply
      // overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // For an unrecognised tag, its whole value is read into _unknownFields. This keeps the
            // stream position correct and preserves the data for re-serialisation.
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
