/*
 * Holds the protobuf record for one character: an unsigned id, a map id, a name, a guild name, a
 * 64-bit battle power and the map id the character was created on. It carries copy, equality,
 * hashing, sizing and binary read and write logic. Its descriptor comes from
 * MarsLoginReplyReflection, where this type is registered first, ahead of the reply message whose
 * character list holds these records. Any field still at its proto3 default of 0 or the empty
 * string is skipped when writing, sizing, hashing and merging. Every property and method except
 * the constructors can be sent to an IFix.WrappersManagerImpl patch object when its id is reported
 * patched.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {
  /// <summary>
  ///   角色信息
  /// </summary>
  public sealed class MarsCharacterInfo : pb::IMessage<MarsCharacterInfo>
  {
    /// <summary>
    /// The static parser every caller shares; each parse starts from a fresh empty instance made by
    /// the factory.
    /// </summary>
    private static readonly pb::MessageParser<MarsCharacterInfo> _parser = new pb::MessageParser<MarsCharacterInfo>(() => new MarsCharacterInfo());
    /// <summary>
    /// Keeps wire fields with tags outside the six known ones, so they are written back out
    /// unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<MarsCharacterInfo> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(23660)) { return IFix.WrappersManagerImpl.GetPatch(23660).__Gen_Wrap_3323(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the order of the GeneratedClrTypeInfo list in MarsLoginReplyReflection,
      // where MarsCharacterInfo is the first entry; reordering that list would hand this class the
      // reply's descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(23661)) { return IFix.WrappersManagerImpl.GetPatch(23661).__Gen_Wrap_1736(); } return global::Game.Protobuf.ZalroTro.MarsLoginReplyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23662)) { return IFix.WrappersManagerImpl.GetPatch(23662).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MarsCharacterInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MarsCharacterInfo(MarsCharacterInfo other) : this() {
      // All six fields are value types or immutable strings, so plain assignment gives an
      // independent copy; only the unknown-field set is cloned.
      id_ = other.id_;
      mapId_ = other.mapId_;
      name_ = other.name_;
      guildName_ = other.guildName_;
      battlePower_ = other.battlePower_;
      createdMapId_ = other.createdMapId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    MarsCharacterInfo pb::IDeepCloneable<MarsCharacterInfo>.Clone() {
      // Clone relies on the copy constructor unless id 23663 is patched.
      if (IFix.WrappersManagerImpl.IsPatched(23663)) { return IFix.WrappersManagerImpl.GetPatch(23663).__Gen_Wrap_3324(this); }
      return new MarsCharacterInfo(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Unsigned, so the id can never be negative; 0 is the unset value and is not written.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(6433)) { return IFix.WrappersManagerImpl.GetPatch(6433).__Gen_Wrap_622(this); } return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23664)) { IFix.WrappersManagerImpl.GetPatch(23664).__Gen_Wrap_530(this, value); } else {
        id_ = value;
      } }
    }

    /// <summary>Field number for the "MapId" field.</summary>
    public const int MapIdFieldNumber = 2;
    /// <summary>
    /// Signed, so a negative map id is allowed, but it costs a 10-byte varint when written.
    /// </summary>
    private int mapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MapId {
      get { if (IFix.WrappersManagerImpl.IsPatched(6429)) { return IFix.WrappersManagerImpl.GetPatch(6429).__Gen_Wrap_34(this); } return mapId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23665)) { IFix.WrappersManagerImpl.GetPatch(23665).__Gen_Wrap_8(this, value); } else {
        mapId_ = value;
      } }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(6436)) { return IFix.WrappersManagerImpl.GetPatch(6436).__Gen_Wrap_0(this); } return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23666)) { IFix.WrappersManagerImpl.GetPatch(23666).__Gen_Wrap_2(this, value); } else {
        // Assigning null throws ArgumentNullException, which keeps Name.Length safe to read in
        // every other member.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      } }
    }

    /// <summary>Field number for the "GuildName" field.</summary>
    public const int GuildNameFieldNumber = 4;
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(6435)) { return IFix.WrappersManagerImpl.GetPatch(6435).__Gen_Wrap_0(this); } return guildName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23667)) { IFix.WrappersManagerImpl.GetPatch(23667).__Gen_Wrap_2(this, value); } else {
        // Follows the same null rule as Name; an empty guild name is the default and is not sent.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      } }
    }

    /// <summary>Field number for the "BattlePower" field.</summary>
    public const int BattlePowerFieldNumber = 5;
    /// <summary>
    /// 64-bit signed value; 0 means unset and adds nothing to the size, the hash or a merge.
    /// </summary>
    private long battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long BattlePower {
      get { if (IFix.WrappersManagerImpl.IsPatched(6437)) { return IFix.WrappersManagerImpl.GetPatch(6437).__Gen_Wrap_401(this); } return battlePower_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23668)) { IFix.WrappersManagerImpl.GetPatch(23668).__Gen_Wrap_789(this, value); } else {
        battlePower_ = value;
      } }
    }

    /// <summary>Field number for the "CreatedMapId" field.</summary>
    public const int CreatedMapIdFieldNumber = 6;
    /// <summary>
    /// Held and encoded the same way as MapId, under field number 6 instead of 2.
    /// </summary>
    private int createdMapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CreatedMapId {
      get { if (IFix.WrappersManagerImpl.IsPatched(6438)) { return IFix.WrappersManagerImpl.GetPatch(6438).__Gen_Wrap_34(this); } return createdMapId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(23669)) { IFix.WrappersManagerImpl.GetPatch(23669).__Gen_Wrap_8(this, value); } else {
        createdMapId_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(23670)) { return IFix.WrappersManagerImpl.GetPatch(23670).__Gen_Wrap_20(this, other); }
      // Any object that implements IEquatable<MarsCharacterInfo> is asked to compare itself
      // against this one; anything else, including null, gives false.
      var equatable = other as global::System.IEquatable<MarsCharacterInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<MarsCharacterInfo>.Equals(MarsCharacterInfo other) {
      if (IFix.WrappersManagerImpl.IsPatched(23671)) { return IFix.WrappersManagerImpl.GetPatch(23671).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field-number order, and the first difference returns false.
      if (Id != other.Id) return false;
      if (MapId != other.MapId) return false;
      if (Name != other.Name) return false;
      if (GuildName != other.GuildName) return false;
      if (BattlePower != other.BattlePower) return false;
      if (CreatedMapId != other.CreatedMapId) return false;
      // Two messages with no unknown fields compare equal here; one with unread extra data and one
      // without do not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(23672)) { return IFix.WrappersManagerImpl.GetPatch(23672).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-default field. Example: Id 5 with every other field at
      // its default gives 1 ^ 5 = 4, because uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MapId != 0) hash ^= MapId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (BattlePower != 0L) hash ^= BattlePower.GetHashCode();
      if (CreatedMapId != 0) hash ^= CreatedMapId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(23673)) { return IFix.WrappersManagerImpl.GetPatch(23673).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(23674)) { IFix.WrappersManagerImpl.GetPatch(23674).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        // Each tag is (field number << 3) | wire type, and fields are written in ascending field
        // order: 8 and 16 are varints for fields 1 and 2.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (MapId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MapId);
      }
      if (Name.Length != 0) {
        // 26 is (3 << 3) | 2 and 34 is (4 << 3) | 2, both length-delimited strings with a varint
        // length prefix.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GuildName);
      }
      if (BattlePower != 0L) {
        // 40 is (5 << 3) | 0 and 48 is (6 << 3) | 0, both varints.
        output.WriteRawTag(40);
        output.WriteInt64(BattlePower);
      }
      if (CreatedMapId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CreatedMapId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(23675)) { return IFix.WrappersManagerImpl.GetPatch(23675).__Gen_Wrap_34(this); }
      // Each present field costs a 1-byte tag plus its payload. Example: Id 300 takes 1 + 2 bytes
      // and Name "Ann" takes 1 + (1 + 3) bytes, giving 8 in total when every other field is at its
      // default.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (MapId != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so MapId -1 adds 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (BattlePower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattlePower);
      }
      if (CreatedMapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CreatedMapId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<MarsCharacterInfo>.MergeFrom(MarsCharacterInfo other) {
      if (IFix.WrappersManagerImpl.IsPatched(23676)) { IFix.WrappersManagerImpl.GetPatch(23676).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-default value, so merging a mostly
      // empty record keeps this record's existing data.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MapId != 0) {
        MapId = other.MapId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.BattlePower != 0L) {
        BattlePower = other.BattlePower;
      }
      if (other.CreatedMapId != 0) {
        CreatedMapId = other.CreatedMapId;
      }
      // Unknown fields from both sides are merged rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(23677)) { IFix.WrappersManagerImpl.GetPatch(23677).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is kept in _unknownFields rather than discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // The cases use the same tag values WriteTo emits; if a field appears more than once,
          // the last value read wins.
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            MapId = input.ReadInt32();
            break;
          }
          case 26: {
            // The string passes through the Name setter, so the same null check runs during
            // parsing.
            Name = input.ReadString();
            break;
          }
          case 34: {
            GuildName = input.ReadString();
            break;
          }
          case 40: {
            BattlePower = input.ReadInt64();
            break;
          }
          case 48: {
            CreatedMapId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
