/*
 * Defines the protobuf message pushed when guild members change: an int Type (field 1) and a
 * repeated list of M2CGuildMemberData entries (field 2). Data comes in through Parser or the
 * stream MergeFrom, which dispatches on wire tags, and goes out through CalculateSize and WriteTo,
 * which must agree on the bytes. Every public member first asks IFix.WrappersManagerImpl whether a
 * patch is registered under its numeric id; if so, the patch supplies the result and the normal
 * body is skipped. Fields with unrecognized tags are kept in _unknownFields, so a parse-then-write
 * round trip does not drop them.
 */
using pb = global::Google.Protobuf;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 成员变更推送
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class M2CGuildMemberUpdateData : pb::IMessage<M2CGuildMemberUpdateData>
      , global::System.IEquatable<M2CGuildMemberUpdateData>
      ,pb::IDeepCloneable<M2CGuildMemberUpdateData>
  {
    /// <summary>
    /// Shared parser whose factory builds an empty message for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<M2CGuildMemberUpdateData> _parser = new pb::MessageParser<M2CGuildMemberUpdateData>(() => new M2CGuildMemberUpdateData());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged; size, write, hash and equality
    /// code all check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CGuildMemberUpdateData> Parser { get {if ((IFix.WrappersManagerImpl.IsPatched(28639))) return IFix.WrappersManagerImpl.GetPatch(28639).__Gen_Wrap_3902(); return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Takes the third message type (index 2) from the M2CGuildData file descriptor, so it
      // depends on that message order.
      get { if ((IFix.WrappersManagerImpl.IsPatched(28640))) return IFix.WrappersManagerImpl.GetPatch(28640).__Gen_Wrap_1736(); return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(28641))) return IFix.WrappersManagerImpl.GetPatch(28641).__Gen_Wrap_1737(this); return Descriptor; }
    }


    /// <summary>
    /// Readonly and never null, so MemberData callers add and remove entries in place rather than
    /// replacing the list.
    /// </summary>
    private readonly pb::Collections.RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> memberData_ = new pb::Collections.RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildMemberUpdateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGuildMemberUpdateData(M2CGuildMemberUpdateData other) : this() {
      type_ = other.type_;
      // RepeatedField.Clone deep-clones message elements, so editing members of the copy leaves
      // the original untouched.
      memberData_ = other.memberData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGuildMemberUpdateData pb::IDeepCloneable<M2CGuildMemberUpdateData>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(28642))) return IFix.WrappersManagerImpl.GetPatch(28642).__Gen_Wrap_3903(this);
      return new M2CGuildMemberUpdateData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar: 0 is the default and is neither written nor hashed.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Type {
      get {if ((IFix.WrappersManagerImpl.IsPatched(28643))) return IFix.WrappersManagerImpl.GetPatch(28643).__Gen_Wrap_34(this); return type_; }
      set {
        if ((IFix.WrappersManagerImpl.IsPatched(28644)))IFix.WrappersManagerImpl.GetPatch(28644).__Gen_Wrap_8(this, value);
        else
        type_ = value;
      }
    }

    /// <summary>Field number for the "memberData" field.</summary>
    public const int MemberDataFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildMemberData> _repeated_memberData_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Types.M2CGuildMemberData.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::Collections.RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> MemberData {
      get { if ((IFix.WrappersManagerImpl.IsPatched(28645))) return IFix.WrappersManagerImpl.GetPatch(28645).__Gen_Wrap_3893(this); return memberData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(28646))) return IFix.WrappersManagerImpl.GetPatch(28646).__Gen_Wrap_20(this, other);
      // Hands the comparison to the other object's typed Equals with this as argument; anything
      // not implementing IEquatable of this type, including null, yields false.
      global::System.IEquatable<M2CGuildMemberUpdateData> equatable = other as global::System.IEquatable<M2CGuildMemberUpdateData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CGuildMemberUpdateData>.Equals(M2CGuildMemberUpdateData other) {
      if ((IFix.WrappersManagerImpl.IsPatched(28647))) return IFix.WrappersManagerImpl.GetPatch(28647).__Gen_Wrap_20(this, other);
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Type, then the member lists element by element in order, then any unknown fields.
      if (Type != other.Type) return false;
      if(!memberData_.Equals(other.memberData_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(28648))) return IFix.WrappersManagerImpl.GetPatch(28648).__Gen_Wrap_34(this);
      int hash = 1;
      // Skipping Type when it is 0 matches the default that WriteTo leaves out.
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= memberData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(28649))) return IFix.WrappersManagerImpl.GetPatch(28649).__Gen_Wrap_0(this);
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(28650)))IFix.WrappersManagerImpl.GetPatch(28650).__Gen_Wrap_2(this, output);
      else {
      if (Type != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Writes each member as its own tag-18 record; an empty list writes nothing.
      memberData_.WriteTo(output, _repeated_memberData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(28651))) return IFix.WrappersManagerImpl.GetPatch(28651).__Gen_Wrap_34(this);
      int size = 0;
      if (Type != 0) {
        // One byte for tag 8 plus the varint length; for example Type 5 gives 1 + 1 = 2 bytes,
        // while a negative value is sign-extended to a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      // This total must equal what WriteTo emits, since callers size buffers from it.
      size += memberData_.CalculateSize(_repeated_memberData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CGuildMemberUpdateData>.MergeFrom(M2CGuildMemberUpdateData other) {
      if ((IFix.WrappersManagerImpl.IsPatched(28652)))IFix.WrappersManagerImpl.GetPatch(28652).__Gen_Wrap_2(this, other);
      else {
      if (other == null) {
        return;
      }
      // A zero Type in other counts as unset, so merging cannot reset a nonzero Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends the other message's members after the existing ones instead of replacing them.
      memberData_.Add(other.memberData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(28653)))IFix.WrappersManagerImpl.GetPatch(28653).__Gen_Wrap_2(this, input);
      else {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 18 is read in full and kept, so the stream stays aligned for
            // the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one parsed M2CGuildMemberData, so repeated records build up
            // the list in stream order.
            memberData_.AddEntriesFrom(input, _repeated_memberData_codec);
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Exposes object's reference equality, which the overridden Equals hides.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns object's identity-based hash, not the content hash from GetHashCode.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default ToString output rather than the JSON-style text from the override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

}
