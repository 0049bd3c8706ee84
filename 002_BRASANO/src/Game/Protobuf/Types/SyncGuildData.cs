/*
 * Holds one guild's occupation record and converts it to and from the protobuf wire format. The
 * record is a serial, an occupation start timestamp, a map of int keys to int second counts, and
 * the guild's id, name, country and flag settings. Data comes in through the static Parser or
 * MergeFrom(CodedInputStream), which dispatches on each tag into the property setters, and goes
 * out through WriteTo, whose byte count CalculateSize must predict exactly. Fields at their
 * default value (zero, empty string, null timestamp, empty map) are neither written nor copied by
 * message merging, so a zero cannot be told apart from an unset field. Tags the reader has no case
 * for are kept in _unknownFields and written back out, so a round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// 同步公会占领数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class SyncGuildData : pb::IMessage<SyncGuildData>
      , global::System.IEquatable<SyncGuildData>
      , pb::IDeepCloneable<SyncGuildData>
  {
    /// <summary>
    /// Null until the stream reader meets a tag it has no case for, or a merge brings unknown
    /// fields in; the writer, size and hash code methods check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One shared parser whose factory makes an empty instance for each parse, which the stream
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<SyncGuildData> _parser = new pb::MessageParser<SyncGuildData>(() => new SyncGuildData());
    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Wire tag 8 for this field is (1 &lt;&lt; 3) | 0, field 1 with varint type; zero is treated
    /// as absent and never written.
    /// </summary>
    private ulong serial_;
    /// <summary>Field number for the "occupyStartTime" field.</summary>
    public const int OccupyStartTimeFieldNumber = 2;
    /// <summary>
    /// Null means absent; the readers and merges create a fresh Timestamp before merging into it,
    /// so callers of OccupyStartTime must handle null.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp occupyStartTime_;
    /// <summary>Field number for the "occupySecond" field.</summary>
    public const int OccupySecondFieldNumber = 3;
    /// <summary>
    /// Each map entry is written as a length-delimited record under tag 26 = (3 &lt;&lt; 3) | 2.
    /// Inside it the key uses tag 8 (inner field 1, varint) and the value tag 16 (inner field 2,
    /// varint), both defaulting to 0.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_occupySecond_codec = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8, 0), pb::FieldCodec.ForInt32(16, 0), 26);
    /// <summary>
    /// Never null: the property has only a getter, so callers edit entries in place rather than
    /// replacing the map, and only the copy constructor assigns a clone here.
    /// </summary>
    private readonly pbc::MapField<int, int> occupySecond_ = new pbc::MapField<int, int>();
    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 10;
    /// <summary>
    /// Fields 10 to 15 get the one-byte tags 80, 90, 96, 104, 112 and 120 (field number times 8,
    /// plus wire type 2 for the string only). All stay below 128, which is why CalculateSize adds
    /// exactly 1 byte per tag.
    /// </summary>
    private uint guildId_;
    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 11;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null, so the Length checks elsewhere
    /// never meet a null.
    /// </summary>
    private string guildName_ = "";
    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 12;
    private uint country_;
    /// <summary>Field number for the "guildFlagType" field.</summary>
    public const int GuildFlagTypeFieldNumber = 13;
    private uint guildFlagType_;
    /// <summary>Field number for the "guildFlagColor" field.</summary>
    public const int GuildFlagColorFieldNumber = 14;
    private uint guildFlagColor_;
    /// <summary>Field number for the "guildFlagBackgroundColor" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 15;
    private uint guildFlagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<SyncGuildData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position: this message is index 0 among the message types of the
      // EntitySyncDataReflection descriptor.
      get { return global::Game.Protobuf.Types.EntitySyncDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SyncGuildData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public SyncGuildData(SyncGuildData other) : this() {
      // Deep copy: the timestamp and the map are cloned so that later edits to either instance
      // stay separate, while the string is shared because strings are immutable.
      serial_ = other.serial_;
      occupyStartTime_ = other.occupyStartTime_ != null ? other.occupyStartTime_.Clone() : null;
      occupySecond_ = other.occupySecond_.Clone();
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      country_ = other.country_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      // Unknown fields are cloned too, so the copy re-serializes the same unrecognised bytes as
      // the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    SyncGuildData pb::IDeepCloneable<SyncGuildData>.Clone() {
      // Goes through the copy constructor, so both copy paths follow the same deep-copy rules.
      return new SyncGuildData(this);
    }

    /// <summary>
    /// 序号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp OccupyStartTime {
      get { return occupyStartTime_; }
      set {
        occupyStartTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::MapField<int, int> OccupySecond {
      get { return occupySecond_; }
    }

    /// <summary>
    /// 公会号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { return guildId_; }
      set {
        guildId_ = value;
      }
    }

    /// <summary>
    /// 公会名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { return guildName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps guildName_ non-null for
        // the Length checks in hashing, sizing, writing and merging.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 国家标识
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get { return country_; }
      set {
        country_ = value;
      }
    }

    /// <summary>
    /// 公会旗帜
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagType {
      get { return guildFlagType_; }
      set {
        guildFlagType_ = value;
      }
    }

    /// <summary>
    /// 公会颜色
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagColor {
      get { return guildFlagColor_; }
      set {
        guildFlagColor_ = value;
      }
    }

    /// <summary>
    /// 公会背景颜色
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get { return guildFlagBackgroundColor_; }
      set {
        guildFlagBackgroundColor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Delegates to the other object's typed Equals with this as the argument; any object not
      // implementing IEquatable<SyncGuildData>, including null, compares false.
      global::System.IEquatable<SyncGuildData> equatable = other as global::System.IEquatable<SyncGuildData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<SyncGuildData>.Equals(SyncGuildData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and stops at the first difference; the timestamp goes
      // through object.Equals, so two nulls match.
      if (Serial != other.Serial) return false;
      if (!object.Equals(OccupyStartTime, other.OccupyStartTime)) return false;
      if (!OccupySecond.Equals(other.OccupySecond)) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      if (Country != other.Country) return false;
      if (GuildFlagType != other.GuildFlagType) return false;
      if (GuildFlagColor != other.GuildFlagColor) return false;
      if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
      // Unknown fields also count, so two messages with the same known values but different
      // unrecognised data are unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, consistent with Equals so that equal
      // messages hash alike. Because XOR cancels, equal values can erase each other: with GuildId
      // = 5 and Country = 5, the hash goes 1 ^ 5 = 4, then 4 ^ 5 = 1.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (occupyStartTime_ != null) hash ^= OccupyStartTime.GetHashCode();
      hash ^= OccupySecond.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
      if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
      if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, each behind its one-byte tag, with defaults skipped;
      // for example, Serial = 300 writes tag byte 8 and then the varint bytes AC 02.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (occupyStartTime_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(OccupyStartTime);
      }
      // The map writes one tagged entry per pair and nothing when empty, so it needs no guard.
      occupySecond_.WriteTo(output, _map_occupySecond_codec);
      if (GuildId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GuildName);
      }
      if (Country != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(Country);
      }
      if (GuildFlagType != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(GuildFlagBackgroundColor);
      }
      // Unknown fields are appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must mirror WriteTo branch for branch, because this count becomes the length prefix when
      // the message is nested inside another. For Serial = 300 it adds 1 tag byte + 2 varint bytes
      // = 3.
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (occupyStartTime_ != null) {
        // ComputeMessageSize counts the timestamp's own length prefix plus its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OccupyStartTime);
      }
      size += occupySecond_.CalculateSize(_map_occupySecond_codec);
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Country != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (GuildFlagType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<SyncGuildData>.MergeFrom(SyncGuildData other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-zero in the source, so a merge can never reset a field
      // here to zero or empty; clearing one needs a direct assignment.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      // Merges into any existing timestamp field by field instead of replacing it, creating an
      // empty one first when none exists.
      if (other.occupyStartTime_ != null) {
        if (occupyStartTime_ == null) {
          OccupyStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        OccupyStartTime.MergeFrom(other.OccupyStartTime);
      }
      // Source entries overwrite matching keys and add new ones, while keys present only here are
      // kept.
      foreach (var entry in other.occupySecond_) {
        occupySecond_[entry.Key] = entry.Value;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      if (other.GuildFlagType != 0) {
        GuildFlagType = other.GuildFlagType;
      }
      if (other.GuildFlagColor != 0) {
        GuildFlagColor = other.GuildFlagColor;
      }
      if (other.GuildFlagBackgroundColor != 0) {
        GuildFlagBackgroundColor = other.GuildFlagBackgroundColor;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears twice is
      // applied twice, so for scalars the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case is stored as an unknown field instead of failing, including a
            // known field number sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 18: {
            // A repeated timestamp field merges into the one already read instead of replacing it.
            if (occupyStartTime_ == null) {
              OccupyStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(OccupyStartTime);
            break;
          }
          case 26: {
            // Each tag-26 record adds one key/value entry to the map.
            occupySecond_.AddEntriesFrom(input, _map_occupySecond_codec);
            break;
          }
          case 80: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 90: {
            GuildName = input.ReadString();
            break;
          }
          case 96: {
            Country = input.ReadUInt32();
            break;
          }
          case 104: {
            GuildFlagType = input.ReadUInt32();
            break;
          }
          case 112: {
            GuildFlagColor = input.ReadUInt32();
            break;
          }
          case 120: {
            GuildFlagBackgroundColor = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
