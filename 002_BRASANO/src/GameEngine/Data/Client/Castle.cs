/*
 * Holds a castle record with seven int32 fields and a repeated int32 list, and reads and writes it
 * in Protocol Buffers wire format through Google.Protobuf. Parsing goes through the static Parser.
 * Its factory makes an empty Castle, which MergeFrom(CodedInputStream) then fills tag by tag.
 * Writing depends on CalculateSize and WriteTo agreeing, and both skip zero scalars. Every member
 * except the constructors and the three base-forwarding methods first asks
 * IFix.WrappersManagerImpl whether a patch is registered under its own number, and if so returns
 * that patch's result instead of running its body. Unrecognized tags are kept in _unknownFields,
 * so they are written back out and count toward equality.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  // @@protoc_insertion_point(namespace_scope)
  public sealed class Castle : pb::IMessage<Castle>, pb::IMessage
      , System.IEquatable<Castle>, pb::IDeepCloneable<Castle>
  {
    /// <summary>
    /// Stays null until an unknown tag is read or merged in; GetHashCode, WriteTo and CalculateSize
    /// all null-check it for that reason.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Castle> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11149)) { return IFix.WrappersManagerImpl.GetPatch(11149).__Gen_Wrap_2136(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Castle is message type index 0 of the file descriptor built by CastleReflection, so this
      // index must follow the message order there.
      get { if (IFix.WrappersManagerImpl.IsPatched(11150)) { return IFix.WrappersManagerImpl.GetPatch(11150).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.CastleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11151)) { return IFix.WrappersManagerImpl.GetPatch(11151).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Castle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Castle(Castle other) : this() {
      // Scalars are copied by value; the list is cloned so that adding to the copy's Requirements
      // never changes other.
      id_ = other.id_;
      name_ = other.name_;
      baseLevel_ = other.baseLevel_;
      realmId_ = other.realmId_;
      requirements_ = other.requirements_.Clone();
      type_ = other.type_;
      firstOccupyReward_ = other.firstOccupyReward_;
      star_ = other.star_;
      // UnknownFieldSet.Clone also handles a null set, so a source with no unknown fields yields a
      // copy with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Castle pb::IDeepCloneable<Castle>.Clone() {
      // Deep cloning goes through the copy constructor, so a field added there is automatically
      // cloned here.
      if (IFix.WrappersManagerImpl.IsPatched(11152)) { return IFix.WrappersManagerImpl.GetPatch(11152).__Gen_Wrap_2137(this); } return new Castle(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11153)) { return IFix.WrappersManagerImpl.GetPatch(11153).__Gen_Wrap_34(this); } return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11154)) { IFix.WrappersManagerImpl.GetPatch(11154).__Gen_Wrap_8(this, value ); return;} 
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(11155)) { return IFix.WrappersManagerImpl.GetPatch(11155).__Gen_Wrap_34(this); } return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11156)) { IFix.WrappersManagerImpl.GetPatch(11156).__Gen_Wrap_8(this, value ); return;} 
        name_ = value;
      }
    }

    /// <summary>Field number for the "baseLevel" field.</summary>
    public const int BaseLevelFieldNumber = 3;
    private int baseLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseLevel {
      get { if (IFix.WrappersManagerImpl.IsPatched(11157)) { return IFix.WrappersManagerImpl.GetPatch(11157).__Gen_Wrap_34(this); } return baseLevel_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11158)) { IFix.WrappersManagerImpl.GetPatch(11158).__Gen_Wrap_8(this, value ); return;} 
        baseLevel_ = value;
      }
    }

    /// <summary>Field number for the "realmId" field.</summary>
    public const int RealmIdFieldNumber = 4;
    private int realmId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RealmId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11159)) { return IFix.WrappersManagerImpl.GetPatch(11159).__Gen_Wrap_34(this); } return realmId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11160)) { IFix.WrappersManagerImpl.GetPatch(11160).__Gen_Wrap_8(this, value ); return;} 
        realmId_ = value;
      }
    }

    /// <summary>Field number for the "requirements" field.</summary>
    public const int RequirementsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), so the codec writes the whole list as
    /// one packed, length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_requirements_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place but can
    /// never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> requirements_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Requirements {
      get { if (IFix.WrappersManagerImpl.IsPatched(11161)) { return IFix.WrappersManagerImpl.GetPatch(11161).__Gen_Wrap_658(this); } return requirements_; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(11162)) { return IFix.WrappersManagerImpl.GetPatch(11162).__Gen_Wrap_34(this); } return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11163)) { IFix.WrappersManagerImpl.GetPatch(11163).__Gen_Wrap_8(this, value ); return;} 
        type_ = value;
      }
    }

    /// <summary>Field number for the "firstOccupyReward" field.</summary>
    public const int FirstOccupyRewardFieldNumber = 7;
    private int firstOccupyReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FirstOccupyReward {
      get { if (IFix.WrappersManagerImpl.IsPatched(11164)) { return IFix.WrappersManagerImpl.GetPatch(11164).__Gen_Wrap_34(this); } return firstOccupyReward_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11165)) { IFix.WrappersManagerImpl.GetPatch(11165).__Gen_Wrap_8(this, value ); return;} 
        firstOccupyReward_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 8;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Star {
      get { if (IFix.WrappersManagerImpl.IsPatched(11166)) { return IFix.WrappersManagerImpl.GetPatch(11166).__Gen_Wrap_34(this); } return star_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11167)) { IFix.WrappersManagerImpl.GetPatch(11167).__Gen_Wrap_8(this, value ); return;} 
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11168)) { return IFix.WrappersManagerImpl.GetPatch(11168).__Gen_Wrap_20(this, other); }
      // The "as" cast yields null for any non-Castle argument, which the typed Equals turns into
      // false.
      return ((global::System.IEquatable<Castle>)this).Equals(other as Castle);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<Castle>.Equals(Castle other) {
      if (IFix.WrappersManagerImpl.IsPatched(11169)) { return IFix.WrappersManagerImpl.GetPatch(11169).__Gen_Wrap_20(this, other); }
      // A null argument is unequal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (BaseLevel != other.BaseLevel) return false;
      if (RealmId != other.RealmId) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] differ.
      if(!requirements_.Equals(other.requirements_)) return false;
      if (Type != other.Type) return false;
      if (FirstOccupyReward != other.FirstOccupyReward) return false;
      if (Star != other.Star) return false;
      // The static object.Equals treats two null sets as equal, so two Castles that never saw
      // unknown tags compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11170)) { return IFix.WrappersManagerImpl.GetPatch(11170).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-zero field; a zero scalar contributes nothing, which
      // matches proto3 where zero and unset are the same. The list's hash is always mixed in, even
      // when it is empty.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (BaseLevel != 0) hash ^= BaseLevel.GetHashCode();
      if (RealmId != 0) hash ^= RealmId.GetHashCode();
      hash ^= requirements_.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (FirstOccupyReward != 0) hash ^= FirstOccupyReward.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11171)) { return IFix.WrappersManagerImpl.GetPatch(11171).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Known fields go out in field-number order and zero scalars are omitted. For example, tag 8
      // is field 1 with varint wire type (1 << 3 | 0), so Id = 5 writes bytes 8 then 5.
      if (IFix.WrappersManagerImpl.IsPatched(11172)) { IFix.WrappersManagerImpl.GetPatch(11172).__Gen_Wrap_2(this, output ); return;} 
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (BaseLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BaseLevel);
      }
      if (RealmId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RealmId);
      }
      // Writes nothing for an empty list; otherwise it writes tag 42, the byte length, then each
      // element as a varint.
      requirements_.WriteTo(output, _repeated_requirements_codec);
      if (Type != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Type);
      }
      if (FirstOccupyReward != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(FirstOccupyReward);
      }
      if (Star != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Star);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11173)) { return IFix.WrappersManagerImpl.GetPatch(11173).__Gen_Wrap_34(this); }
      // Must test exactly the same conditions as WriteTo. Otherwise length prefixes computed from
      // this size will not match the bytes actually written.
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length. For example, Id = 300 costs 1 + 2 = 3 bytes, and
        // any negative int32 costs 1 + 10 bytes because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (BaseLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseLevel);
      }
      if (RealmId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RealmId);
      }
      size += requirements_.CalculateSize(_repeated_requirements_codec);
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (FirstOccupyReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstOccupyReward);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Castle>.MergeFrom(Castle other) {
      if (IFix.WrappersManagerImpl.IsPatched(11174)) { IFix.WrappersManagerImpl.GetPatch(11174).__Gen_Wrap_2(this, other ); return;} 
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0. If this.Id is 7
      // and other.Id is 0, Id stays 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.BaseLevel != 0) {
        BaseLevel = other.BaseLevel;
      }
      if (other.RealmId != 0) {
        RealmId = other.RealmId;
      }
      // Appends rather than replaces: [1,2] merged with [3] gives [1,2,3].
      requirements_.Add(other.requirements_);
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.FirstOccupyReward != 0) {
        FirstOccupyReward = other.FirstOccupyReward;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11175)) { IFix.WrappersManagerImpl.GetPatch(11175).__Gen_Wrap_2(this, input ); return;} 
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any unrecognized tag goes to _unknownFields, including a known field number arriving
          // with an unexpected wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated scalar tag simply overwrites, so the last occurrence in the stream wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            BaseLevel = input.ReadInt32();
            break;
          }
          case 32: {
            RealmId = input.ReadInt32();
            break;
          }
          // Field 5 is accepted both packed (42) and as a single varint (40); AddEntriesFrom
          // appends in either case.
          case 42:
          case 40: {
            requirements_.AddEntriesFrom(input, _repeated_requirements_codec);
            break;
          }
          case 48: {
            Type = input.ReadInt32();
            break;
          }
          case 56: {
            FirstOccupyReward = input.ReadInt32();
            break;
          }
          case 64: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// The parser's factory creates a fresh empty Castle for each parse, so parsed instances never
    /// share state.
    /// </summary>
    static readonly pb::MessageParser<Castle> _parser = new pb::MessageParser<Castle>(() => new Castle());
    /// <summary>
    /// doh, doi and doj call System.Object's own Equals, GetHashCode and ToString through base.
    /// They bypass the field-based overrides above, giving reference equality, an identity hash and
    /// the type name.
    /// </summary>
    public bool doh(object P0) {
      return base.Equals(P0);
    }

    public int doi() {
      return base.GetHashCode();
    }

    public string doj() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
