/*
 * Holds a guild's sub-record as a protocol buffer message: a name, a description and an
 * announcement, two lists of unsigned ids, a cached battle power, and entry rules made of an enter
 * type, a level limit and a battle power limit. Most members first ask IFix.WrappersManagerImpl
 * whether their own numeric id is patched and, if so, forward the call to the returned wrapper
 * instead of running the body below. Serialization goes through WriteTo and CalculateSize, which
 * must agree field by field. Parsing goes through the stream MergeFrom, which keeps unrecognised
 * tags in _unknownFields so they survive a round trip. Fields at their default value are neither
 * written nor hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

#region Messages
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildSubData : pb::IMessage<GuildSubData>
    , pb::IMessage
    , global::System.IEquatable<GuildSubData>
    , pb::IDeepCloneable<GuildSubData>
{
  /// <summary>
  /// Shared parser whose factory builds an empty GuildSubData, which the stream MergeFrom below
  /// then fills.
  /// </summary>
  private static readonly pb::MessageParser<GuildSubData> _parser = new pb::MessageParser<GuildSubData>(() => new GuildSubData());
  /// <summary>
  /// Holds tags that the stream MergeFrom did not recognise. It stays null until the first one
  /// arrives, which is why the hash, write and size code test it for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildSubData> Parser { get { 
        // Unless a patch is registered for this id, callers get the shared _parser.
        return IFix.WrappersManagerImpl.IsPatched(27048) ? IFix.WrappersManagerImpl.GetPatch(27048).__Gen_Wrap_3694() : _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { 
          // The descriptor is the second message type (index 1) in the GuildDataReflection file
          // descriptor, so reordering messages there would change which descriptor this returns.
          return IFix.WrappersManagerImpl.IsPatched(27049) ? IFix.WrappersManagerImpl.GetPatch(27049).__Gen_Wrap_1736() : GuildDataReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { 
        // The interface getter forwards to the static Descriptor, so both report the same
        // metadata.
        return IFix.WrappersManagerImpl.IsPatched(27050) ? IFix.WrappersManagerImpl.GetPatch(27050).__Gen_Wrap_1737(this) : Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public GuildSubData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public GuildSubData(GuildSubData other) : this() {
    // Strings are immutable, so sharing them between copies is harmless. The two repeated fields
    // are cloned instead, so adding to one copy's list never changes the other's.
    name_ = other.name_;
    requestList_ = other.requestList_.Clone();
    battlePowerCache_ = other.battlePowerCache_;
    description_ = other.description_;
    guildAnnouncement_ = other.guildAnnouncement_;
    cityList_ = other.cityList_.Clone();
    enterType_ = other.enterType_;
    levelLimit_ = other.levelLimit_;
    battlePowerLimit_ = other.battlePowerLimit_;
    // Unknown fields are cloned too, which makes the copy independent of the source even for tags
    // this type does not understand.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  GuildSubData pb::IDeepCloneable<GuildSubData>.Clone() {
      // The deep clone is simply the copy constructor above.
      return IFix.WrappersManagerImpl.IsPatched(27051) ? IFix.WrappersManagerImpl.GetPatch(27051).__Gen_Wrap_3695(this) : new GuildSubData(this);
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Strings start as empty rather than null, so Length checks elsewhere never meet a null.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Name {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27052) ? IFix.WrappersManagerImpl.GetPatch(27052).__Gen_Wrap_0(this) : name_; }
    set {
          if (IFix.WrappersManagerImpl.IsPatched(27053))
          {
              IFix.WrappersManagerImpl.GetPatch(27053).__Gen_Wrap_2(this, value); return;
          }
      // Assigning null throws, which keeps the empty-not-null rule that WriteTo, CalculateSize and
      // GetHashCode rely on.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "RequestList" field.</summary>
  public const int RequestListFieldNumber = 3;
  /// <summary>
  /// Codec for field 3 with tag 26 (3 &lt;&lt; 3 | 2), the packed length-delimited form, which is
  /// what WriteTo emits.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_requestList_codec
      = pb::FieldCodec.ForUInt32(26);
  /// <summary>
  /// Read-only and exposed without a setter, so callers change the list in place. MergeFrom appends
  /// to it rather than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<uint> requestList_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<uint> RequestList {
      get { 
        // The getter hands out the live list, not a copy.
        return IFix.WrappersManagerImpl.IsPatched(27054) ? IFix.WrappersManagerImpl.GetPatch(27054).__Gen_Wrap_765(this) : requestList_; }
  }

  /// <summary>Field number for the "BattlePowerCache" field.</summary>
  public const int BattlePowerCacheFieldNumber = 8;
  /// <summary>
  /// Zero counts as unset: WriteTo skips it and MergeFrom never copies a zero over an existing
  /// value.
  /// </summary>
  private ulong battlePowerCache_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong BattlePowerCache {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27055) ? IFix.WrappersManagerImpl.GetPatch(27055).__Gen_Wrap_578(this) : battlePowerCache_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(27056))
          {
              IFix.WrappersManagerImpl.GetPatch(27056).__Gen_Wrap_345(this, value); return;
          }
      battlePowerCache_ = value;
    }
  }

  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 9;
  /// <summary>
  /// Same empty-string default and null rule as Name.
  /// </summary>
  private string description_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Description {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27057) ? IFix.WrappersManagerImpl.GetPatch(27057).__Gen_Wrap_0(this) : description_; }
    set {
          if (IFix.WrappersManagerImpl.IsPatched(27058))
          {
              IFix.WrappersManagerImpl.GetPatch(27058).__Gen_Wrap_2(this, value); return;
          }
      // A null description throws instead of being stored.
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "GuildAnnouncement" field.</summary>
  public const int GuildAnnouncementFieldNumber = 10;
  private string guildAnnouncement_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string GuildAnnouncement {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27059) ? IFix.WrappersManagerImpl.GetPatch(27059).__Gen_Wrap_0(this) : guildAnnouncement_; }
    set {
          if (IFix.WrappersManagerImpl.IsPatched(27060))
          {
              IFix.WrappersManagerImpl.GetPatch(27060).__Gen_Wrap_2(this, value); return;
          }
      guildAnnouncement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "CityList" field.</summary>
  public const int CityListFieldNumber = 12;
  /// <summary>
  /// Codec for field 12 with tag 98 (12 &lt;&lt; 3 | 2), the packed form for CityList.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_cityList_codec
      = pb::FieldCodec.ForUInt32(98);
  /// <summary>
  /// Like requestList_, this list is owned by the message and only ever cloned, appended to or
  /// read.
  /// </summary>
  private readonly pbc::RepeatedField<uint> cityList_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<uint> CityList {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27061) ? IFix.WrappersManagerImpl.GetPatch(27061).__Gen_Wrap_765(this) : cityList_; }
  }

  /// <summary>Field number for the "EnterType" field.</summary>
  public const int EnterTypeFieldNumber = 20;
  /// <summary>
  /// Free has value 0, the enum default, so a guild set to Free is not serialized at all.
  /// </summary>
  private global::Game.Protobuf.Types.GuildSubData.Types.EnterType enterType_ = global::Game.Protobuf.Types.GuildSubData.Types.EnterType.Free;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.GuildSubData.Types.EnterType EnterType {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27062) ? IFix.WrappersManagerImpl.GetPatch(27062).__Gen_Wrap_3696(this) : enterType_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(27063))
          {
              IFix.WrappersManagerImpl.GetPatch(27063).__Gen_Wrap_3697(this, value); return;
          }
      enterType_ = value;
    }
  }

  /// <summary>Field number for the "LevelLimit" field.</summary>
  public const int LevelLimitFieldNumber = 21;
  /// <summary>
  /// A zero level limit is the unset value and is left out of the wire form.
  /// </summary>
  private int levelLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int LevelLimit {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27064) ? IFix.WrappersManagerImpl.GetPatch(27064).__Gen_Wrap_34(this) : levelLimit_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(27065))
          {
              IFix.WrappersManagerImpl.GetPatch(27065).__Gen_Wrap_8(this, value); return;
          }
      levelLimit_ = value;
    }
  }

  /// <summary>Field number for the "BattlePowerLimit" field.</summary>
  public const int BattlePowerLimitFieldNumber = 22;
  /// <summary>
  /// Same zero-means-unset rule as BattlePowerCache.
  /// </summary>
  private ulong battlePowerLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong BattlePowerLimit {
      get { 
        return IFix.WrappersManagerImpl.IsPatched(27066) ? IFix.WrappersManagerImpl.GetPatch(27066).__Gen_Wrap_578(this) : battlePowerLimit_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(27067))
          {
              IFix.WrappersManagerImpl.GetPatch(27067).__Gen_Wrap_345(this, value); return;
          }
      battlePowerLimit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
      // A non-GuildSubData argument becomes null through the as cast, and the typed Equals then
      // returns false.
      return IFix.WrappersManagerImpl.IsPatched(27068) ? IFix.WrappersManagerImpl.GetPatch(27068).__Gen_Wrap_20(this, other) : ((global::System.IEquatable<GuildSubData>) this).Equals(other as GuildSubData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<GuildSubData>.Equals(GuildSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27069))
      {
          return IFix.WrappersManagerImpl.GetPatch(27069).__Gen_Wrap_20(this, other);
      }
    // A null argument is unequal and a same-reference argument is equal, so the field-by-field
    // checks are skipped in both cases.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order, and the first difference ends the check. The
    // repeated lists are compared element by element and in order.
    if (Name != other.Name) return false;
    if(!requestList_.Equals(other.requestList_)) return false;
    if (BattlePowerCache != other.BattlePowerCache) return false;
    if (Description != other.Description) return false;
    if (GuildAnnouncement != other.GuildAnnouncement) return false;
    if(!cityList_.Equals(other.cityList_)) return false;
    if (EnterType != other.EnterType) return false;
    if (LevelLimit != other.LevelLimit) return false;
    if (BattlePowerLimit != other.BattlePowerLimit) return false;
    // The static object.Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(27070))
      {
          return IFix.WrappersManagerImpl.GetPatch(27070).__Gen_Wrap_34(this);
      }
    // The hash starts at 1 and XORs in each non-default field. Skipped defaults match what Equals
    // treats as equal, since a default field contributes nothing either way.
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    hash ^= requestList_.GetHashCode();
    if (BattlePowerCache != 0UL) hash ^= BattlePowerCache.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (GuildAnnouncement.Length != 0) hash ^= GuildAnnouncement.GetHashCode();
    hash ^= cityList_.GetHashCode();
    // Free is the default and is left out of the hash, just as it is left out of the wire form.
    if (EnterType != global::Game.Protobuf.Types.GuildSubData.Types.EnterType.Free) hash ^= EnterType.GetHashCode();
    if (LevelLimit != 0) hash ^= LevelLimit.GetHashCode();
    if (BattlePowerLimit != 0UL) hash ^= BattlePowerLimit.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
      // Outputs diagnostic JSON text of the message rather than the object's type name.
      return IFix.WrappersManagerImpl.IsPatched(27071) ? IFix.WrappersManagerImpl.GetPatch(27071).__Gen_Wrap_0(this) :
      pb::JsonFormatter.ToDiagnosticString(this);
}

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(27072))
      {
          IFix.WrappersManagerImpl.GetPatch(27072).__Gen_Wrap_2(this, output); return;
      }
    // An empty name writes nothing. Otherwise the tag byte is followed by the length-prefixed
    // text.
    if (Name.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (2 << 3 | 2).
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    // The list writes itself through its codec and writes nothing when it is empty.
    requestList_.WriteTo(output, _repeated_requestList_codec);
    if (BattlePowerCache != 0UL) {
      output.WriteRawTag(64);
      output.WriteUInt64(BattlePowerCache);
    }
    if (Description.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Description);
    }
    if (GuildAnnouncement.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(GuildAnnouncement);
    }
    cityList_.WriteTo(output, _repeated_cityList_codec);
    if (EnterType != global::Game.Protobuf.Types.GuildSubData.Types.EnterType.Free) {
      // Field 20 with wire type 0 gives 160, which as a varint takes two bytes: 160 & 0x7F = 32
      // with the continuation bit set is 160, then 160 >> 7 = 1. The same holds for 168 and 176
      // below.
      output.WriteRawTag(160, 1);
      output.WriteEnum((int) EnterType);
    }
    if (LevelLimit != 0) {
      output.WriteRawTag(168, 1);
      output.WriteInt32(LevelLimit);
    }
    if (BattlePowerLimit != 0UL) {
      output.WriteRawTag(176, 1);
      output.WriteUInt64(BattlePowerLimit);
    }
    // Unknown tags kept from parsing are written back after the known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(27073))
      {
          return IFix.WrappersManagerImpl.GetPatch(27073).__Gen_Wrap_34(this);
      }
    // Each size term must match what WriteTo emits for the same field, or a prefixed length would
    // be wrong.
    int size = 0;
    if (Name.Length != 0) {
      // One byte covers tag 18, because field numbers below 16 fit a single-byte tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    // The list codec adds its own tag and length-prefix bytes, and adds nothing for an empty list.
    size += requestList_.CalculateSize(_repeated_requestList_codec);
    if (BattlePowerCache != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BattlePowerCache);
    }
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    if (GuildAnnouncement.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildAnnouncement);
    }
    size += cityList_.CalculateSize(_repeated_cityList_codec);
    if (EnterType != global::Game.Protobuf.Types.GuildSubData.Types.EnterType.Free) {
      // Fields 20 to 22 cost 2 tag bytes, matching the two-byte raw tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) EnterType);
    }
    if (LevelLimit != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(LevelLimit);
    }
    if (BattlePowerLimit != 0UL) {
      size += 2 + pb::CodedOutputStream.ComputeUInt64Size(BattlePowerLimit);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<GuildSubData>.MergeFrom(GuildSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27074))
      {
          IFix.WrappersManagerImpl.GetPatch(27074).__Gen_Wrap_2(this, other); return;
      }
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Scalars overwrite only when the source holds a non-default value. For example, LevelLimit 5
    // merged with LevelLimit 0 stays 5.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    // Repeated fields append rather than replace: RequestList [1, 2] merged with [3] becomes [1,
    // 2, 3].
    requestList_.Add(other.requestList_);
    if (other.BattlePowerCache != 0UL) {
      BattlePowerCache = other.BattlePowerCache;
    }
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.GuildAnnouncement.Length != 0) {
      GuildAnnouncement = other.GuildAnnouncement;
    }
    cityList_.Add(other.cityList_);
    if (other.EnterType != global::Game.Protobuf.Types.GuildSubData.Types.EnterType.Free) {
      EnterType = other.EnterType;
    }
    if (other.LevelLimit != 0) {
      LevelLimit = other.LevelLimit;
    }
    if (other.BattlePowerLimit != 0UL) {
      BattlePowerLimit = other.BattlePowerLimit;
    }
    // Combines both unknown-field sets, so tags from either side are kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(27075))
      {
          IFix.WrappersManagerImpl.GetPatch(27075).__Gen_Wrap_2(this, input); return;
      }
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognised tag is kept in _unknownFields instead of being dropped, so WriteTo
          // can write it back later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Field 2 as a length-delimited string. The setter's null check never fires here, because
        // ReadString returns text.
        case 18: {
          Name = input.ReadString();
          break;
        }
        // Both tag forms for field 3 are accepted: 26 is packed and 24 (3 << 3 | 0) is one varint
        // per entry, and the codec decides how to read each.
        case 26:
        case 24: {
          requestList_.AddEntriesFrom(input, _repeated_requestList_codec);
          break;
        }
        // Repeated occurrences of a scalar tag overwrite one another, so the last value read wins.
        case 64: {
          BattlePowerCache = input.ReadUInt64();
          break;
        }
        case 74: {
          Description = input.ReadString();
          break;
        }
        case 82: {
          GuildAnnouncement = input.ReadString();
          break;
        }
        case 98:
        case 96: {
          cityList_.AddEntriesFrom(input, _repeated_cityList_codec);
          break;
        }
        // ReadTag returns the whole varint tag, so the two bytes 160, 1 arrive here as the single
        // value 160.
        case 160: {
          // The cast does not check the value, so a number other than 0 or 1 is stored as-is
          // rather than rejected.
          EnterType = (global::Game.Protobuf.Types.GuildSubData.Types.EnterType) input.ReadEnum();
          break;
        }
        case 168: {
          LevelLimit = input.ReadInt32();
          break;
        }
        case 176: {
          BattlePowerLimit = input.ReadUInt64();
          break;
        }
      }
    }
  }

    #region IFix
    /// <summary>
    /// Exposes System.Object's reference-based Equals, which the override above hides.
    /// BaseGetHashCode and BaseToString below do the same for their members.
    /// </summary>
    public bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }
    public int BaseGetHashCode()
    {
        return base.GetHashCode();
    }
    public string BaseToString()
    {
        return base.ToString();
    }
    #endregion
    #region Nested types
  /// <summary>Container for nested types declared in the GuildSubData message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class Types {
    /// <summary>
    /// Free (0) is the default and is never serialized, while Verify (1) is written as enum field
    /// 20.
    /// </summary>
    public enum EnterType {
      [pbr::OriginalName("Free")] Free = 0,
      [pbr::OriginalName("Verify")] Verify = 1,
    }

  }
  #endregion

}

#endregion Messages

}

#endregion Designer generated code
