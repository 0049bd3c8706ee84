/*
 * Holds one player-profile reply as a protobuf message: an AckType result code, a character id, a
 * Timestamp, a name, numeric avatar/frame/power/country/guild/position/title values and a guild
 * name. Bytes enter through Parser or MergeFrom(CodedInputStream), which fills the private fields
 * through the property setters, and leave through CalculateSize and WriteTo, which emit only
 * fields that differ from their defaults. Each public and interface member first asks
 * IFix.WrappersManagerImpl.IsPatched with its own fixed number; if that returns true, the call is
 * handed to the object from GetPatch and the body below never runs. Unrecognized tags are kept in
 * _unknownFields so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using st = System;
namespace Game.Protobuf.Types {

  /// <summary>
  /// Message type whose state is the fourteen private fields plus _unknownFields; equality,
  /// hashing, copying, merging and wire I/O all read and write that same set, so a new field must
  /// be added to every one of those members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class M2CQueryPlayerProfile : pb::IMessage<M2CQueryPlayerProfile> {
    /// <summary>
    /// Single shared parser whose factory hands it a fresh, empty message to fill each time it
    /// parses.
    /// </summary>
    private static readonly pb::MessageParser<M2CQueryPlayerProfile> _parser = new pb::MessageParser<M2CQueryPlayerProfile>(() => new M2CQueryPlayerProfile());
    /// <summary>
    /// Null until a merge meets a tag that no case handles; WriteTo, CalculateSize, Equals and
    /// GetHashCode all accept the null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CQueryPlayerProfile> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30737)) { return IFix.WrappersManagerImpl.GetPatch(30737).__Gen_Wrap_4152(); } return _parser; } }

    /// <summary>
    /// Static schema lookup: unless patch 30738 is active, it returns entry 2 of the MessageTypes
    /// list of QueryPlayerProfileReflection.Descriptor, so this depends on that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30738)) { return IFix.WrappersManagerImpl.GetPatch(30738).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.QueryPlayerProfileReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit interface form of Descriptor, so code holding only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30739)) { return IFix.WrappersManagerImpl.GetPatch(30739).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CQueryPlayerProfile() {
    }

    /// <summary>
    /// Copy constructor used by Clone; it works on the fields directly, so the copy is made without
    /// calling any patch hook in the setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CQueryPlayerProfile(M2CQueryPlayerProfile other) : this() {
      ack_ = other.ack_;
      characterId_ = other.characterId_;
      // Timestamp is a mutable message, so it is cloned; sharing it would let a change in the copy
      // show up in the source.
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      // Strings are immutable in .NET, so sharing the reference between both messages is enough.
      name_ = other.name_;
      avatar_ = other.avatar_;
      frame_ = other.frame_;
      battlePower_ = other.battlePower_;
      countryId_ = other.countryId_;
      guildName_ = other.guildName_;
      guildJob_ = other.guildJob_;
      empirePostion_ = other.empirePostion_;
      countryPostion_ = other.countryPostion_;
      guildId_ = other.guildId_;
      curCharacterTitleId_ = other.curCharacterTitleId_;
      // Unknown fields get their own copy, so later merges into either message do not touch the
      // other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CQueryPlayerProfile pb::IDeepCloneable<M2CQueryPlayerProfile>.Clone() {
      // Clone is a full, independent copy made through the copy constructor above.
      if (IFix.WrappersManagerImpl.IsPatched(30740)) { return IFix.WrappersManagerImpl.GetPatch(30740).__Gen_Wrap_4153(this); } return new M2CQueryPlayerProfile(this);
    }

    /// <summary>Field number for the "ack" field.</summary>
    public const int AckFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is AckType.Success; since WriteTo skips zero values, a Success result is
    /// never written and a reader sees it only as the default.
    /// </summary>
    private global::Game.Protobuf.Types.M2CQueryPlayerProfile.Types.AckType ack_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CQueryPlayerProfile.Types.AckType Ack { get { if (IFix.WrappersManagerImpl.IsPatched(30741)) { return IFix.WrappersManagerImpl.GetPatch(30741).__Gen_Wrap_4154(this); } return ack_; } set { if (IFix.WrappersManagerImpl.IsPatched(30742)) { IFix.WrappersManagerImpl.GetPatch(30742).__Gen_Wrap_4155(this, value); } else { ack_ = value; } } }

    /// <summary>Field number for the "character_id" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    /// <summary>
    /// Each numeric field below starts at 0; zero is treated as "not set" by WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private uint characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CharacterId { get { if (IFix.WrappersManagerImpl.IsPatched(30743)) { return IFix.WrappersManagerImpl.GetPatch(30743).__Gen_Wrap_622(this); } return characterId_; } set { if (IFix.WrappersManagerImpl.IsPatched(30744)) { IFix.WrappersManagerImpl.GetPatch(30744).__Gen_Wrap_530(this, value); } else { characterId_ = value; } } }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 3;
    /// <summary>
    /// Only message-typed field; null means absent, and unlike the numbers it is tested for null
    /// rather than zero.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { if (IFix.WrappersManagerImpl.IsPatched(30745)) { return IFix.WrappersManagerImpl.GetPatch(30745).__Gen_Wrap_545(this); } return timestamp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30746)) { IFix.WrappersManagerImpl.GetPatch(30746).__Gen_Wrap_2(this, value); } else { timestamp_ = value; } }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Starts empty, never null, so Name.Length can be read without a null check elsewhere.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(30747)) { return IFix.WrappersManagerImpl.GetPatch(30747).__Gen_Wrap_0(this); } return name_; }
      // CheckNotNull throws on null, which keeps the empty-instead-of-null rule for Name; an empty
      // string is allowed and counts as unset.
      set { if (IFix.WrappersManagerImpl.IsPatched(30748)) { IFix.WrappersManagerImpl.GetPatch(30748).__Gen_Wrap_2(this, value); } else { name_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 5;
    private int avatar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Avatar { get { if (IFix.WrappersManagerImpl.IsPatched(30749)) { return IFix.WrappersManagerImpl.GetPatch(30749).__Gen_Wrap_34(this); } return avatar_; } set { if (IFix.WrappersManagerImpl.IsPatched(30750)) { IFix.WrappersManagerImpl.GetPatch(30750).__Gen_Wrap_8(this, value); } else { avatar_ = value; } } }

    /// <summary>Field number for the "frame" field.</summary>
    public const int FrameFieldNumber = 6;
    private int frame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Frame { get { if (IFix.WrappersManagerImpl.IsPatched(30751)) { return IFix.WrappersManagerImpl.GetPatch(30751).__Gen_Wrap_34(this); } return frame_; } set { if (IFix.WrappersManagerImpl.IsPatched(30752)) { IFix.WrappersManagerImpl.GetPatch(30752).__Gen_Wrap_8(this, value); } else { frame_ = value; } } }

    /// <summary>Field number for the "battle_power" field.</summary>
    public const int BattlePowerFieldNumber = 7;
    private uint battlePower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint BattlePower { get { if (IFix.WrappersManagerImpl.IsPatched(30753)) { return IFix.WrappersManagerImpl.GetPatch(30753).__Gen_Wrap_622(this); } return battlePower_; } set { if (IFix.WrappersManagerImpl.IsPatched(30754)) { IFix.WrappersManagerImpl.GetPatch(30754).__Gen_Wrap_530(this, value); } else { battlePower_ = value; } } }

    /// <summary>Field number for the "country_id" field.</summary>
    public const int CountryIdFieldNumber = 8;
    private uint countryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CountryId { get { if (IFix.WrappersManagerImpl.IsPatched(30755)) { return IFix.WrappersManagerImpl.GetPatch(30755).__Gen_Wrap_622(this); } return countryId_; } set { if (IFix.WrappersManagerImpl.IsPatched(30756)) { IFix.WrappersManagerImpl.GetPatch(30756).__Gen_Wrap_530(this, value); } else { countryId_ = value; } } }

    /// <summary>Field number for the "guild_name" field.</summary>
    public const int GuildNameFieldNumber = 9;
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(30757)) { return IFix.WrappersManagerImpl.GetPatch(30757).__Gen_Wrap_0(this); } return guildName_; }
      // Same not-null rule as Name: null throws, "" means unset and is not written.
      set { if (IFix.WrappersManagerImpl.IsPatched(30758)) { IFix.WrappersManagerImpl.GetPatch(30758).__Gen_Wrap_2(this, value); } else { guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
    }

    /// <summary>Field number for the "guild_job" field.</summary>
    public const int GuildJobFieldNumber = 10;
    private int guildJob_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int GuildJob { get { if (IFix.WrappersManagerImpl.IsPatched(30759)) { return IFix.WrappersManagerImpl.GetPatch(30759).__Gen_Wrap_34(this); } return guildJob_; } set { if (IFix.WrappersManagerImpl.IsPatched(30760)) { IFix.WrappersManagerImpl.GetPatch(30760).__Gen_Wrap_8(this, value); } else { guildJob_ = value; } } }

    /// <summary>Field number for the "empire_postion" field.</summary>
    public const int EmpirePostionFieldNumber = 11;
    /// <summary>
    /// Field spelled EmpirePostion as in the schema; the spelling is part of the public property
    /// name, so callers use it as written.
    /// </summary>
    private uint empirePostion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint EmpirePostion { get { if (IFix.WrappersManagerImpl.IsPatched(30761)) { return IFix.WrappersManagerImpl.GetPatch(30761).__Gen_Wrap_622(this); } return empirePostion_; } set { if (IFix.WrappersManagerImpl.IsPatched(30762)) { IFix.WrappersManagerImpl.GetPatch(30762).__Gen_Wrap_530(this, value); } else { empirePostion_ = value; } } }

    /// <summary>Field number for the "country_postion" field.</summary>
    public const int CountryPostionFieldNumber = 12;
    private uint countryPostion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CountryPostion { get { if (IFix.WrappersManagerImpl.IsPatched(30763)) { return IFix.WrappersManagerImpl.GetPatch(30763).__Gen_Wrap_622(this); } return countryPostion_; } set { if (IFix.WrappersManagerImpl.IsPatched(30764)) { IFix.WrappersManagerImpl.GetPatch(30764).__Gen_Wrap_530(this, value); } else { countryPostion_ = value; } } }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 13;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId { get { if (IFix.WrappersManagerImpl.IsPatched(30765)) { return IFix.WrappersManagerImpl.GetPatch(30765).__Gen_Wrap_622(this); } return guildId_; } set { if (IFix.WrappersManagerImpl.IsPatched(30766)) { IFix.WrappersManagerImpl.GetPatch(30766).__Gen_Wrap_530(this, value); } else { guildId_ = value; } } }

    /// <summary>Field number for the "cur_character_title_id" field.</summary>
    public const int CurCharacterTitleIdFieldNumber = 14;
    private uint curCharacterTitleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CurCharacterTitleId { get { if (IFix.WrappersManagerImpl.IsPatched(30767)) { return IFix.WrappersManagerImpl.GetPatch(30767).__Gen_Wrap_622(this); } return curCharacterTitleId_; } set { if (IFix.WrappersManagerImpl.IsPatched(30768)) { IFix.WrappersManagerImpl.GetPatch(30768).__Gen_Wrap_530(this, value); } else { curCharacterTitleId_ = value; } } }

    /// <summary>
    /// Object-level equality: anything that is not an IEquatable of this type gives false,
    /// otherwise the typed Equals below decides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(30769)) { return IFix.WrappersManagerImpl.GetPatch(30769).__Gen_Wrap_20(this, other); }
      global::System.IEquatable<M2CQueryPlayerProfile> equatable = other as global::System.IEquatable<M2CQueryPlayerProfile>;
      if (equatable == null) {
        return false;
      }
      // Calls Equals on the argument with this as the input, so the comparison runs in the other
      // object's typed method.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CQueryPlayerProfile>.Equals(M2CQueryPlayerProfile other) {
      // Compares field by field, stopping at the first difference.
      if (IFix.WrappersManagerImpl.IsPatched(30770)) { return IFix.WrappersManagerImpl.GetPatch(30770).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal at once, which skips all field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ack != other.Ack) return false;
      if (CharacterId != other.CharacterId) return false;
      // object.Equals treats two null Timestamps as equal and a null against a set one as unequal,
      // then falls back to the Timestamp's own value equality.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      // String == compares contents, not references, so two separately read copies of the same
      // name are equal.
      if (Name != other.Name) return false;
      if (Avatar != other.Avatar) return false;
      if (Frame != other.Frame) return false;
      if (BattlePower != other.BattlePower) return false;
      if (CountryId != other.CountryId) return false;
      if (GuildName != other.GuildName) return false;
      if (GuildJob != other.GuildJob) return false;
      if (EmpirePostion != other.EmpirePostion) return false;
      if (CountryPostion != other.CountryPostion) return false;
      if (GuildId != other.GuildId) return false;
      if (CurCharacterTitleId != other.CurCharacterTitleId) return false;
      // Unknown fields take part in equality too, so two messages that differ only in an
      // unrecognized tag are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines field hashes by XOR starting from 1, skipping defaults, so equal messages hash
    /// alike; XOR ignores order, and two fields with the same value cancel, e.g. Avatar 5 and Frame
    /// 5 give 1^5^5 = 1, the same as an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(30771)) { return IFix.WrappersManagerImpl.GetPatch(30771).__Gen_Wrap_34(this); }
      int hash = 1;
      if (Ack != 0) hash ^= Ack.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Tests the field, not the property, so a patched getter plays no part in deciding whether
      // to hash the timestamp.
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Avatar != 0) hash ^= Avatar.GetHashCode();
      if (Frame != 0) hash ^= Frame.GetHashCode();
      if (BattlePower != 0) hash ^= BattlePower.GetHashCode();
      if (CountryId != 0) hash ^= CountryId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (GuildJob != 0) hash ^= GuildJob.GetHashCode();
      if (EmpirePostion != 0) hash ^= EmpirePostion.GetHashCode();
      if (CountryPostion != 0) hash ^= CountryPostion.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (CurCharacterTitleId != 0) hash ^= CurCharacterTitleId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives the diagnostic JSON text from JsonFormatter, suited to logs rather than to parsing
      // back.
      if (IFix.WrappersManagerImpl.IsPatched(30772)) { return IFix.WrappersManagerImpl.GetPatch(30772).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field in field-number order as a tag followed by its value; each tag is
    /// (field number &lt;&lt; 3) | wire type, so field 1 as varint is 8 and field 3,
    /// length-delimited, is 3&lt;&lt;3|2 = 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(30773)) { IFix.WrappersManagerImpl.GetPatch(30773).__Gen_Wrap_2(this, output); return; }
      // Zero is skipped, so Ack Success writes nothing while Failed writes tag 8 then the varint
      // 1.
      if (Ack != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Ack);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(CharacterId);
      }
      // The Timestamp is written as a nested message, with its byte length in front of its own
      // fields.
      if (timestamp_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Timestamp);
      }
      // Strings go out with tag 34 (field 4, length-delimited), then a length prefix and the UTF-8
      // bytes; an empty Name is left out.
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Avatar != 0) {
        output.WriteRawTag(40);
        // WriteInt32 writes a negative value as a ten-byte varint, so negative avatar, frame or
        // guild-job values cost more bytes than positives.
        output.WriteInt32(Avatar);
      }
      if (Frame != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Frame);
      }
      if (BattlePower != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(BattlePower);
      }
      if (CountryId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(CountryId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(GuildName);
      }
      if (GuildJob != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(GuildJob);
      }
      if (EmpirePostion != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(EmpirePostion);
      }
      if (CountryPostion != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(CountryPostion);
      }
      if (GuildId != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(GuildId);
      }
      if (CurCharacterTitleId != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(CurCharacterTitleId);
      }
      // Unknown fields come last, re-emitted as they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must add up the same bytes that WriteTo emits, field by field under the same non-default
    /// tests, since callers use it to size the output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(30774)) { return IFix.WrappersManagerImpl.GetPatch(30774).__Gen_Wrap_34(this); }
      int size = 0;
      if (Ack != 0) {
        // The 1 is the tag byte: every field number here is at most 15, so (n << 3) | type stays
        // under 128 and fits in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Ack);
      }
      if (CharacterId != 0) {
        // Example: CharacterId 300 needs a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CharacterId);
      }
      if (timestamp_ != null) {
        // ComputeMessageSize counts the nested Timestamp's length prefix plus its own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (Name.Length != 0) {
        // Example: Name "abc" gives ComputeStringSize 1 length byte + 3 bytes = 4, plus the tag,
        // so 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Avatar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Avatar);
      }
      if (Frame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Frame);
      }
      if (BattlePower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BattlePower);
      }
      if (CountryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountryId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (GuildJob != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildJob);
      }
      if (EmpirePostion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EmpirePostion);
      }
      if (CountryPostion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountryPostion);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (CurCharacterTitleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurCharacterTitleId);
      }
      if (_unknownFields != null) {
        // Unknown fields report their own full size, tags included, so no tag byte is added here.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: set scalars and strings overwrite, the timestamp
    /// merges deeply and unknown fields are joined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CQueryPlayerProfile>.MergeFrom(M2CQueryPlayerProfile other) {
      if (IFix.WrappersManagerImpl.IsPatched(30775)) { IFix.WrappersManagerImpl.GetPatch(30775).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message as it is.
      if (other == null) {
        return;
      }
      // Only non-default values copy over, so merging can never reset a field back to 0 or "".
      if (other.Ack != 0) {
        Ack = other.Ack;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.timestamp_ != null) {
        // Creates an empty Timestamp first so the source's fields merge into it, not into a shared
        // reference.
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        // Merges instead of replacing, so parts of the timestamp unset in the source keep this
        // message's values.
        Timestamp.MergeFrom(other.Timestamp);
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Avatar != 0) {
        Avatar = other.Avatar;
      }
      if (other.Frame != 0) {
        Frame = other.Frame;
      }
      if (other.BattlePower != 0) {
        BattlePower = other.BattlePower;
      }
      if (other.CountryId != 0) {
        CountryId = other.CountryId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.GuildJob != 0) {
        GuildJob = other.GuildJob;
      }
      if (other.EmpirePostion != 0) {
        EmpirePostion = other.EmpirePostion;
      }
      if (other.CountryPostion != 0) {
        CountryPostion = other.CountryPostion;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.CurCharacterTitleId != 0) {
        CurCharacterTitleId = other.CurCharacterTitleId;
      }
      // Merges the two unknown-field sets; the result stays null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, handing each value to its property
    /// setter; a later occurrence of a scalar field overwrites an earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(30776)) { IFix.WrappersManagerImpl.GetPatch(30776).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags, including a known field number sent with an unexpected wire type,
            // are stored rather than dropped, so WriteTo passes them on.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Any integer casts to AckType in C#, so a number outside 0 to 2 is kept as that raw
            // value and written back unchanged.
            Ack = (global::Game.Protobuf.Types.M2CQueryPlayerProfile.Types.AckType) input.ReadEnum();
            break;
          }
          case 16: {
            CharacterId = input.ReadUInt32();
            break;
          }
          case 26: {
            // A second tag 26 in the same input merges into the Timestamp already built instead of
            // replacing it.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 34: {
            // Goes through the setter, so the not-null check on Name applies to read values as
            // well.
            Name = input.ReadString();
            break;
          }
          case 40: {
            Avatar = input.ReadInt32();
            break;
          }
          case 48: {
            Frame = input.ReadInt32();
            break;
          }
          case 56: {
            BattlePower = input.ReadUInt32();
            break;
          }
          case 64: {
            CountryId = input.ReadUInt32();
            break;
          }
          case 74: {
            GuildName = input.ReadString();
            break;
          }
          case 80: {
            GuildJob = input.ReadInt32();
            break;
          }
          case 88: {
            EmpirePostion = input.ReadUInt32();
            break;
          }
          case 96: {
            CountryPostion = input.ReadUInt32();
            break;
          }
          case 104: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 112: {
            CurCharacterTitleId = input.ReadUInt32();
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the M2CQueryPlayerProfile message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Result codes for the reply; Success is 0 and so is the default value of Ack.
      /// </summary>
      public enum AckType {
        /// <summary>
        /// Because this member is 0, it is the value a reader sees when tag 8 is absent from the
        /// bytes.
        /// </summary>
        [pbr::OriginalName("Success")] Success = 0,
        [pbr::OriginalName("Failed")] Failed = 1,
        [pbr::OriginalName("UpdateToDate")] UpdateToDate = 2,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
