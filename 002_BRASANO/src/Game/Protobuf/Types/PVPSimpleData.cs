/*
 * Defines two protobuf messages: PVPSimplePlayerData, with six fields (ids, names, icon and frame
 * ids), and PVPSimpleHeroData, with an id and a level. Each message has equality, hashing,
 * cloning, sizing, binary writing and two kinds of merging. Every public and interface member
 * first asks IFix.WrappersManagerImpl whether its own numeric id is patched; if so, it returns
 * what the wrapper from GetPatch returns and skips the body below. A field at its default (0 or
 * empty string) is not written, sized, hashed or merged. WriteTo and CalculateSize must agree, and
 * the tags WriteTo emits must match the case labels in MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// 放在此处 可以被热更
  /// </summary>
  public sealed class PVPSimplePlayerData : pb::IMessage<PVPSimplePlayerData>
      , System.IEquatable<PVPSimplePlayerData>, pb::IDeepCloneable<PVPSimplePlayerData> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty message for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PVPSimplePlayerData> _parser = new pb::MessageParser<PVPSimplePlayerData>(() => new PVPSimplePlayerData());
    /// <summary>
    /// Holds wire fields whose tags match no case in MergeFrom(CodedInputStream). It stays null
    /// until such a field arrives, so every use either checks for null or goes through
    /// UnknownFieldSet helpers that take a null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private uint playerId_;

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the Name setter rejects null, so Name.Length is read
    /// without a null check in hashing, sizing, writing and merging.
    /// </summary>
    private string name_ = "";

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 3;
    private uint guildId_;

    /// <summary>Field number for the "guild_name" field.</summary>
    public const int GuildNameFieldNumber = 4;
    /// <summary>
    /// Same non-null invariant as name_, kept by the GuildName setter.
    /// </summary>
    private string guildName_ = "";

    /// <summary>Field number for the "avatar_icon_id" field.</summary>
    public const int AvatarIconIdFieldNumber = 5;
    private uint avatarIconId_;

    /// <summary>Field number for the "avatar_frame_id" field.</summary>
    public const int AvatarFrameIdFieldNumber = 6;
    private uint avatarFrameId_;

    /// <summary>
    /// Returns the shared _parser unless this member's patch id is active, in which case the
    /// wrapper supplies the parser instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<PVPSimplePlayerData> Parser { get { if ((global::IFix.WrappersManagerImpl.IsPatched(30598))) { return global::IFix.WrappersManagerImpl.GetPatch(30598).__Gen_Wrap_4138(); } return _parser; } }

    /// <summary>
    /// Looks the descriptor up by position in the file descriptor's message list. Index 0 must stay
    /// this message's position, because PVPSimpleHeroData uses index 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if ((global::IFix.WrappersManagerImpl.IsPatched(30599))) { return global::IFix.WrappersManagerImpl.GetPatch(30599).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor.MessageTypes[0]; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Interface form of Descriptor; unpatched, it forwards to the static property, so both forms
      // report the same descriptor.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30600))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(30600).__Gen_Wrap_1737(this); }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PVPSimplePlayerData() {
    }

    /// <summary>
    /// Copies the fields directly, so the property setters and their patch checks are not run.
    /// Copying string references is enough because strings are immutable. The unknown fields are
    /// cloned into a separate set, so later merges into one message do not show up in the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PVPSimplePlayerData(PVPSimplePlayerData other) : this() {
      playerId_ = other.playerId_;
      name_ = other.name_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      avatarIconId_ = other.avatarIconId_;
      avatarFrameId_ = other.avatarFrameId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    PVPSimplePlayerData pb::IDeepCloneable<PVPSimplePlayerData>.Clone() {
      // The clone is built by the copy constructor, so it equals this message under Equals until
      // either one changes.
      if ((global::IFix.WrappersManagerImpl.IsPatched(30601))) { return (global::Game.Protobuf.Types.PVPSimplePlayerData)global::IFix.WrappersManagerImpl.GetPatch(30601).__Gen_Wrap_4059(this); }
      return new PVPSimplePlayerData(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint PlayerId {
      // Each accessor has this shape: a patch check on its own id, then the plain field read or
      // write. A uint field takes any value, and 0 counts as unset for writing, hashing and
      // merging.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30602))) { return (System.UInt32)global::IFix.WrappersManagerImpl.GetPatch(30602).__Gen_Wrap_622(this); } return playerId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30603))) { global::IFix.WrappersManagerImpl.GetPatch(30603).__Gen_Wrap_530(this, value); return; } 
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30604))) { return global::IFix.WrappersManagerImpl.GetPatch(30604).__Gen_Wrap_0(this); } return name_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30605))) { global::IFix.WrappersManagerImpl.GetPatch(30605).__Gen_Wrap_2(this, value); return; } 
        // CheckNotNull throws ArgumentNullException for null, which keeps the invariant that the
        // Name.Length checks rely on; assign an empty string to clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint GuildId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30606))) { return (System.UInt32)global::IFix.WrappersManagerImpl.GetPatch(30606).__Gen_Wrap_622(this); } return guildId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30607))) { global::IFix.WrappersManagerImpl.GetPatch(30607).__Gen_Wrap_530(this, value); return; } 
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "guild_name" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string GuildName {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30608))) { return global::IFix.WrappersManagerImpl.GetPatch(30608).__Gen_Wrap_0(this); } return guildName_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30609))) { global::IFix.WrappersManagerImpl.GetPatch(30609).__Gen_Wrap_2(this, value); return; } 
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avatar_icon_id" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint AvatarIconId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30610))) { return (System.UInt32)global::IFix.WrappersManagerImpl.GetPatch(30610).__Gen_Wrap_622(this); } return avatarIconId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30611))) { global::IFix.WrappersManagerImpl.GetPatch(30611).__Gen_Wrap_530(this, value); return; } 
        avatarIconId_ = value;
      }
    }

    /// <summary>Field number for the "avatar_frame_id" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint AvatarFrameId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30612))) { return (System.UInt32)global::IFix.WrappersManagerImpl.GetPatch(30612).__Gen_Wrap_622(this); } return avatarFrameId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30613))) { global::IFix.WrappersManagerImpl.GetPatch(30613).__Gen_Wrap_530(this, value); return; } 
        avatarFrameId_ = value;
      }
    }

    /// <summary>
    /// Casts the argument to IEquatable&lt;PVPSimplePlayerData&gt; and runs the comparison on its
    /// side, with this as the parameter. A null argument, or one not implementing that interface,
    /// yields false without throwing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) { if ((global::IFix.WrappersManagerImpl.IsPatched(30614))) { return (System.Boolean)global::IFix.WrappersManagerImpl.GetPatch(30614).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<PVPSimplePlayerData>;
      return equatable != null && equatable.Equals(this);
    }
    /// <summary>
    /// Returns object's reference-based Equals and skips the field-by-field override above.
    /// </summary>
    public bool jvw(object P0)
    {
        return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<PVPSimplePlayerData>.Equals(PVPSimplePlayerData other) {
        // Checks for null first, then identity, then each field in declaration order, returning at
        // the first difference; the strings compare by value. The static Equals on _unknownFields
        // treats two nulls as equal, but a null set and a non-null set as different.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30615))) { return (System.Boolean)global::IFix.WrappersManagerImpl.GetPatch(30615).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (Name != other.Name) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      if (AvatarIconId != other.AvatarIconId) return false;
      if (AvatarFrameId != other.AvatarFrameId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() { if ((global::IFix.WrappersManagerImpl.IsPatched(30616))) { return (System.Int32)global::IFix.WrappersManagerImpl.GetPatch(30616).__Gen_Wrap_34(this); }
      // Starts from 1 and XORs in the hash of each non-default field, so messages that are equal
      // under Equals hash alike. For example, PlayerId 5 with everything else default gives 1 ^ 5
      // = 4, since a uint hashes to its own value.
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
      if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    /// <summary>
    /// Returns object's identity-based hash code instead of the field-based one above.
    /// </summary>
    public int jvx()
    {
        return base.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() { if ((global::IFix.WrappersManagerImpl.IsPatched(30617))) { return (System.String)global::IFix.WrappersManagerImpl.GetPatch(30617).__Gen_Wrap_0(this); }
      // Produces JSON through the diagnostic formatter, which leaves out default fields. A message
      // with only Name set prints as an object holding just "name".
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Returns object's default ToString, which is the type name, instead of the JSON form.
    /// </summary>
    public string jvy()
    {
        return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Writes the known fields in field-number order, skipping defaults. Each field is a one-byte
      // tag (field number shifted left three bits, ORed with wire type 0 for varints or 2 for
      // length-delimited strings) followed by its value. For example, field 2 gives 2<<3|2 = 18
      // and field 3 gives 3<<3|0 = 24. Unknown fields are appended last, so they survive a read
      // and write round trip.
      if ((global::IFix.WrappersManagerImpl.IsPatched(30618))) { global::IFix.WrappersManagerImpl.GetPatch(30618).__Gen_Wrap_2(this, output); return; }
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PlayerId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (GuildId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(GuildName);
      }
      if (AvatarIconId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(AvatarFrameId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() { if ((global::IFix.WrappersManagerImpl.IsPatched(30619))) { return (System.Int32)global::IFix.WrappersManagerImpl.GetPatch(30619).__Gen_Wrap_34(this); }
      // Mirrors WriteTo: each present field costs one tag byte plus its encoded value. PlayerId
      // 300 costs 1 + 2 = 3 bytes, since 300 needs two 7-bit varint groups. Name "Ann" costs 1 tag
      // + 1 length + 3 UTF-8 bytes = 5. Any condition changed in WriteTo must change here too.
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (AvatarIconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<PVPSimplePlayerData>.MergeFrom(PVPSimplePlayerData other) {
        // A null other is ignored. Only fields that are non-default in other overwrite this
        // message, so a merge cannot reset a field: merging {PlayerId 0, Name "B"} into {PlayerId
        // 9, Name "A"} gives {PlayerId 9, Name "B"}. Values go through the setters, so patched
        // setters take part.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30620))) { global::IFix.WrappersManagerImpl.GetPatch(30620).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.AvatarIconId != 0) {
        AvatarIconId = other.AvatarIconId;
      }
      if (other.AvatarFrameId != 0) {
        AvatarFrameId = other.AvatarFrameId;
      }
      // Combines both unknown-field sets; the result stays null only when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        // Reads tags until ReadTag returns 0 at the end of the input. Each known tag sets its
        // field through the setter, so a field seen twice keeps the later value. Any other tag is
        // stored in _unknownFields without being interpreted, including a known field number with
        // a different wire type, such as field 1 sent length-delimited as tag 10.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30621))) { global::IFix.WrappersManagerImpl.GetPatch(30621).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 34: {
            GuildName = input.ReadString();
            break;
          }
          case 40: {
            AvatarIconId = input.ReadUInt32();
            break;
          }
          case 48: {
            AvatarFrameId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 放在此处 可以被热更
  /// </summary>
  public sealed class PVPSimpleHeroData : pb::IMessage<PVPSimpleHeroData>
      , System.IEquatable<PVPSimpleHeroData>, pb::IDeepCloneable<PVPSimpleHeroData> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty hero message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PVPSimpleHeroData> _parser = new pb::MessageParser<PVPSimpleHeroData>(() => new PVPSimpleHeroData());
    /// <summary>
    /// Unknown wire fields for this message; null until MergeFrom(CodedInputStream) meets a tag it
    /// does not handle.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private uint heroId_;

    /// <summary>Field number for the "heroLv" field.</summary>
    public const int HeroLvFieldNumber = 2;
    /// <summary>
    /// Signed level. A negative value is accepted and encoded as a ten-byte varint; see
    /// CalculateSize.
    /// </summary>
    private int heroLv_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PVPSimpleHeroData> Parser { get { if ((global::IFix.WrappersManagerImpl.IsPatched(30622))) { return global::IFix.WrappersManagerImpl.GetPatch(30622).__Gen_Wrap_4139(); } return _parser; } }

    /// <summary>
    /// Index 1 must stay this message's position in the file descriptor's message list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor { get { if ((global::IFix.WrappersManagerImpl.IsPatched(30623))) { return global::IFix.WrappersManagerImpl.GetPatch(30623).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor.MessageTypes[1]; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30624))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)global::IFix.WrappersManagerImpl.GetPatch(30624).__Gen_Wrap_1737(this); }
        return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PVPSimpleHeroData() {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public PVPSimpleHeroData(PVPSimpleHeroData other) : this() {
      heroId_ = other.heroId_;
      heroLv_ = other.heroLv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    PVPSimpleHeroData pb::IDeepCloneable<PVPSimpleHeroData>.Clone() {
      // The clone is built by the copy constructor, so it compares equal to this message until
      // either one changes.
      if ((global::IFix.WrappersManagerImpl.IsPatched(30625))) { return (global::Game.Protobuf.Types.PVPSimpleHeroData)global::IFix.WrappersManagerImpl.GetPatch(30625).__Gen_Wrap_4140(this); }
      return new PVPSimpleHeroData(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint HeroId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30626))) { return (System.UInt32)global::IFix.WrappersManagerImpl.GetPatch(30626).__Gen_Wrap_622(this); } return heroId_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30627))) { global::IFix.WrappersManagerImpl.GetPatch(30627).__Gen_Wrap_530(this, value); return; } 
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "heroLv" field.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int HeroLv {
      // The int accessors use their own wrapper methods but follow the same pattern of a patch
      // check followed by a plain field access.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(30628))) { return (System.Int32)global::IFix.WrappersManagerImpl.GetPatch(30628).__Gen_Wrap_34(this); } return heroLv_; }
      set { if ((global::IFix.WrappersManagerImpl.IsPatched(30629))) { global::IFix.WrappersManagerImpl.GetPatch(30629).__Gen_Wrap_8(this, value); return; } 
        heroLv_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) { if ((global::IFix.WrappersManagerImpl.IsPatched(30630))) { return (System.Boolean)global::IFix.WrappersManagerImpl.GetPatch(30630).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<PVPSimpleHeroData>;
      return equatable != null && equatable.Equals(this);
    }
    /// <summary>
    /// Returns object's reference-based Equals instead of the field comparison.
    /// </summary>
    public bool jwb(object P0)
    {
        return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<PVPSimpleHeroData>.Equals(PVPSimpleHeroData other) {
        // Compares null, then identity, then HeroId and HeroLv, then the unknown fields, where two
        // null sets count as equal.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30631))) { return (System.Boolean)global::IFix.WrappersManagerImpl.GetPatch(30631).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (HeroLv != other.HeroLv) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() { if ((global::IFix.WrappersManagerImpl.IsPatched(30632))) { return (System.Int32)global::IFix.WrappersManagerImpl.GetPatch(30632).__Gen_Wrap_34(this); }
      // XORs each non-default field into a start of 1. HeroId 3 with HeroLv 2 gives 1 ^ 3 = 2,
      // then 2 ^ 2 = 0, since both types hash to their own value.
      int hash = 1;
      if (HeroId != 0) hash ^= HeroId.GetHashCode();
      if (HeroLv != 0) hash ^= HeroLv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    /// <summary>
    /// Returns object's identity-based hash code.
    /// </summary>
    public int jwc()
    {
        return base.GetHashCode();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() { if ((global::IFix.WrappersManagerImpl.IsPatched(30633))) { return (System.String)global::IFix.WrappersManagerImpl.GetPatch(30633).__Gen_Wrap_0(this); }
      // Diagnostic JSON without default fields, so a fresh message prints as an empty object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Returns object's default ToString instead of the JSON form.
    /// </summary>
    public string jwd()
    {
        return base.ToString();
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Field 1 uses tag 8 (1<<3|0), and field 2 uses tag 16 (2<<3|0) written as an int32 varint;
      // both are skipped at 0, and unknown fields follow.
      if ((global::IFix.WrappersManagerImpl.IsPatched(30634))) { global::IFix.WrappersManagerImpl.GetPatch(30634).__Gen_Wrap_2(this, output); return; }
      if (HeroId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(HeroId);
      }
      if (HeroLv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroLv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() { if ((global::IFix.WrappersManagerImpl.IsPatched(30635))) { return (System.Int32)global::IFix.WrappersManagerImpl.GetPatch(30635).__Gen_Wrap_34(this); }
      // HeroId 1 with HeroLv 5 costs (1 + 1) + (1 + 1) = 4 bytes. HeroLv -1 alone costs 1 + 10 =
      // 11 bytes, because a negative int32 is sign-extended to a 64-bit varint.
      int size = 0;
      if (HeroId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HeroId);
      }
      if (HeroLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroLv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<PVPSimpleHeroData>.MergeFrom(PVPSimpleHeroData other) {
        // A null other is ignored, and only non-default fields overwrite this message, so merging
        // cannot set HeroLv back to 0.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30636))) { global::IFix.WrappersManagerImpl.GetPatch(30636).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.HeroId != 0) {
        HeroId = other.HeroId;
      }
      if (other.HeroLv != 0) {
        HeroLv = other.HeroLv;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        // Tag 8 reads the id and tag 16 reads the level as a signed varint. Any other tag is kept
        // in _unknownFields, and the loop ends when ReadTag returns 0.
        if ((global::IFix.WrappersManagerImpl.IsPatched(30637))) { global::IFix.WrappersManagerImpl.GetPatch(30637).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            HeroId = input.ReadUInt32();
            break;
          }
          case 16: {
            HeroLv = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}
