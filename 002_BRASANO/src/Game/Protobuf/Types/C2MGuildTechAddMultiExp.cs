/*
 * Defines C2MGuildTechAddMultiExp, a Google.Protobuf message holding an unsigned TechId (field 1)
 * and a signed UseCount (field 2). Incoming bytes pass through the static Parser or
 * MergeFrom(CodedInputStream). That loop dispatches tag 8 to TechId and tag 16 to UseCount, and
 * sends anything else into _unknownFields so WriteTo can emit it again. WriteTo and CalculateSize
 * follow the same order and rules: fields 1 and 2 only when non-zero, then the unknown fields.
 * Most members first consult IFix.WrappersManagerImpl with their own numeric id and, when a
 * replacement is registered, return its result instead of the code that follows.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class C2MGuildTechAddMultiExp : pb::IMessage<C2MGuildTechAddMultiExp>
  {
    /// <summary>
    /// A single shared parser per type. Its factory yields an empty message that MergeFrom then
    /// populates.
    /// </summary>
    private static readonly pb::MessageParser<C2MGuildTechAddMultiExp> _parser = new pb::MessageParser<C2MGuildTechAddMultiExp>(() => new C2MGuildTechAddMultiExp());
    /// <summary>
    /// Collects wire fields with tags not handled below. It is null until one appears, and it takes
    /// part in copying, merging, equality, hashing and output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MGuildTechAddMultiExp> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(26044)) { return IFix.WrappersManagerImpl.GetPatch(26044).__Gen_Wrap_3567(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Like every IsPatched check in this class, this routes the call to a registered replacement
      // under this member's id when present.
      get { if (IFix.WrappersManagerImpl.IsPatched(26045)) { return IFix.WrappersManagerImpl.GetPatch(26045).__Gen_Wrap_1736(); }
 // Index 23 is this message's slot in the message types of the C2MGuildRequestReflection file
 // descriptor.
 return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26046)) { return IFix.WrappersManagerImpl.GetPatch(26046).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechAddMultiExp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MGuildTechAddMultiExp(C2MGuildTechAddMultiExp other) : this() {
      // Both scalars copy by value. The unknown fields are cloned into a separate set, so the copy
      // does not share them with the source.
      techId_ = other.techId_;
      useCount_ = other.useCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MGuildTechAddMultiExp pb::IDeepCloneable<C2MGuildTechAddMultiExp>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(26047)) { return IFix.WrappersManagerImpl.GetPatch(26047).__Gen_Wrap_3568(this); }
      // The IDeepCloneable implementation, built on the copy constructor.
      return new C2MGuildTechAddMultiExp(this);
    }

    /// <summary>Field number for the "TechId" field.</summary>
    public const int TechIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset. It is not serialised, so on the wire it cannot be told apart from a
    /// missing TechId.
    /// </summary>
    private uint techId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint TechId {
      get { if (IFix.WrappersManagerImpl.IsPatched(26048)) { return IFix.WrappersManagerImpl.GetPatch(26048).__Gen_Wrap_622(this); }
 return techId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26049)) { IFix.WrappersManagerImpl.GetPatch(26049).__Gen_Wrap_530(this, value); return; }
 techId_ = value; }
    }

    /// <summary>Field number for the "UseCount" field.</summary>
    public const int UseCountFieldNumber = 2;
    /// <summary>
    /// Signed, and encoded as int32 rather than sint32. A negative count is therefore sign-extended
    /// to 64 bits: -1 costs 10 varint bytes plus the 1-byte tag.
    /// </summary>
    private int useCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int UseCount {
      get { if (IFix.WrappersManagerImpl.IsPatched(26050)) { return IFix.WrappersManagerImpl.GetPatch(26050).__Gen_Wrap_34(this); }
 return useCount_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(26051)) { IFix.WrappersManagerImpl.GetPatch(26051).__Gen_Wrap_8(this, value); return; }
 useCount_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(26052)) { return IFix.WrappersManagerImpl.GetPatch(26052).__Gen_Wrap_20(this, other); }
      // Reverses the call: the other object's IEquatable.Equals runs with this. Null or any object
      // lacking IEquatable<C2MGuildTechAddMultiExp> gives false.
      global::System.IEquatable<C2MGuildTechAddMultiExp> equatable = other as global::System.IEquatable<C2MGuildTechAddMultiExp>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Object's reference equality, kept available beside the content-based override.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MGuildTechAddMultiExp>.Equals(C2MGuildTechAddMultiExp other) {
      if (IFix.WrappersManagerImpl.IsPatched(26053)) { return IFix.WrappersManagerImpl.GetPatch(26053).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks each field, then the unknown fields. Any difference, including unrecognised data
      // kept from parsing, makes the messages unequal.
      if (TechId != other.TechId) return false;
      if (UseCount != other.UseCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(26054)) { return IFix.WrappersManagerImpl.GetPatch(26054).__Gen_Wrap_34(this); }
      // Seeds with 1 and XORs in only the non-zero fields and a present unknown-field set, so an
      // empty message hashes to 1.
      int hash = 1;
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (UseCount != 0) hash ^= UseCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Object's identity hash rather than the field-based one above.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(26055)) { return IFix.WrappersManagerImpl.GetPatch(26055).__Gen_Wrap_0(this); }
      // Produces JSON text for diagnostics through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(26056)) { IFix.WrappersManagerImpl.GetPatch(26056).__Gen_Wrap_2(this, output); return; }
      if (TechId != 0) {
        // (1 << 3) | 0: field 1, varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt32(TechId);
      }
      if (UseCount != 0) {
        // (2 << 3) | 0 = 16: field 2, varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(UseCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(26057)) { return IFix.WrappersManagerImpl.GetPatch(26057).__Gen_Wrap_34(this); }
      int size = 0;
      if (TechId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TechId);
      }
      if (UseCount != 0) {
        // One tag byte plus the int32 varint size. For example, UseCount 5 totals 2 bytes, while
        // UseCount -1 totals 11 because negatives take the full 10-byte form.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MGuildTechAddMultiExp>.MergeFrom(C2MGuildTechAddMultiExp other) {
      if (IFix.WrappersManagerImpl.IsPatched(26058)) { IFix.WrappersManagerImpl.GetPatch(26058).__Gen_Wrap_2(this, other); return; }
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      // As with TechId, only a non-zero incoming value replaces the current one, so merging cannot
      // clear a field back to 0.
      if (other.UseCount != 0) {
        UseCount = other.UseCount;
      }
      // Appends the other side's unknown fields to this side's instead of discarding either.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(26059)) { IFix.WrappersManagerImpl.GetPatch(26059).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Reads tags until ReadTag reports 0 at the end of input. When a tag repeats, the later
      // value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Reads the complete value of an unrecognised tag into _unknownFields. This keeps the
            // reader aligned and preserves the bytes for WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TechId = input.ReadUInt32();
            break;
          }
          case 16: {
            // ReadInt32 reads the varint and keeps its low 32 bits, so a 10-byte negative written
            // by WriteTo reads back as the same value.
            UseCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
