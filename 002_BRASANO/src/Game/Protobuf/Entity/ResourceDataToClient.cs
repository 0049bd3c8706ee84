/*
 * Defines a protobuf message with thirteen fields (numbers 1 to 4 and 11 to 19) plus a set of
 * unrecognised fields, and converts it to and from the protobuf binary wire format. Parser makes
 * empty instances that MergeFrom(CodedInputStream) fills tag by tag. WriteTo emits each field that
 * holds a non-default value, in field-number order, and CalculateSize must count exactly the same
 * bytes, so those two methods change together. Equals, GetHashCode, the copy constructor and
 * MergeFrom(other) all walk the same field list. Each property accessor and method other than the
 * constructors first calls IFix.WrappersManagerImpl.IsPatched with its own id, and when that
 * returns true it hands the call to the object that GetPatch returns instead of running its own
 * body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using IFix;
namespace Game.Protobuf.Entity {

  /// <summary>
  ///* 数据精简版
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class ResourceDataToClient : pb::IMessage<ResourceDataToClient>, global::System.IEquatable<ResourceDataToClient>, pb::IDeepCloneable<ResourceDataToClient> {
    /// <summary>
    /// Shared by every caller of Parser; its factory builds an empty message, which the parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ResourceDataToClient> _parser = new pb::MessageParser<ResourceDataToClient>(() => new ResourceDataToClient());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognise. It stays null
    /// until one is met, and WriteTo writes it back out, so such data survives a read-then-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding bytes into a new instance; returns the shared _parser unless this
    /// id is reported as patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ResourceDataToClient> Parser { get { if ((!IFix.WrappersManagerImpl.IsPatched(24689))) {return _parser; } else { return IFix.WrappersManagerImpl.GetPatch(24689).__Gen_Wrap_3407(); } } }

    /// <summary>
    /// Looks up this message's descriptor as the first message type (index 0) in the file
    /// descriptor held by ResourceDataToClientReflection, which reflection-based code such as
    /// JsonFormatter relies on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24690))) { return global::Game.Protobuf.Entity.ResourceDataToClientReflection.Descriptor.MessageTypes[0]; } else { return IFix.WrappersManagerImpl.GetPatch(24690).__Gen_Wrap_1736(); } }
    }

    /// <summary>
    /// Explicit interface form, so code that holds only an IMessage reaches the same static
    /// Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24691))) {return Descriptor; } else { return IFix.WrappersManagerImpl.GetPatch(24691).__Gen_Wrap_1737(this); } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ResourceDataToClient() {
    }

    /// <summary>
    /// Deep copy: value fields and the immutable strings are copied as they are, while the three
    /// message-typed fields and the unknown-field set are given their own copies through Clone, so
    /// the two objects do not share those instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ResourceDataToClient(ResourceDataToClient other) : this() {
      serial_ = other.serial_;
      // A null source field stays null, which keeps the field unset, so WriteTo and Equals treat
      // the copy exactly like the original.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      resId_ = other.resId_;
      remainingAmount_ = other.remainingAmount_;
      collectingTroopSerial_ = other.collectingTroopSerial_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      collectingStartTime_ = other.collectingStartTime_ != null ? other.collectingStartTime_.Clone() : null;
      collectingEndTime_ = other.collectingEndTime_ != null ? other.collectingEndTime_.Clone() : null;
      collectingTroopWeight_ = other.collectingTroopWeight_;
      country_ = other.country_;
      // Unknown fields are copied too, so a clone writes out the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Implements IDeepCloneable through the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ResourceDataToClient pb::IDeepCloneable<ResourceDataToClient>.Clone() {
      if ((!IFix.WrappersManagerImpl.IsPatched(24692))) {return new ResourceDataToClient(this); } else { return IFix.WrappersManagerImpl.GetPatch(24692).__Gen_Wrap_3238(this); }
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Scalar fields default to zero and strings to the empty string. These defaults count as not
    /// set: WriteTo skips them, MergeFrom(other) never copies them, and GetHashCode ignores them.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(23209))) { return serial_; } else { return IFix.WrappersManagerImpl.GetPatch(23209).__Gen_Wrap_578(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24693))) { serial_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24693).__Gen_Wrap_345(this, value);return; }}
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Message-typed fields use null for not set rather than an empty object. A MapPosition that is
    /// set but empty is still written, as tag 18 followed by a length of 0.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24694))) { return position_; } else { return IFix.WrappersManagerImpl.GetPatch(24694).__Gen_Wrap_871(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24695))) { position_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24695).__Gen_Wrap_2(this, value);return; }}
    }

    /// <summary>Field number for the "resId" field.</summary>
    public const int ResIdFieldNumber = 3;
    private int resId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ResId {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24696))) { return resId_; } else { return IFix.WrappersManagerImpl.GetPatch(24696).__Gen_Wrap_34(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24697))) { resId_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24697).__Gen_Wrap_8(this, value);return; }}
    }

    /// <summary>Field number for the "remainingAmount" field.</summary>
    public const int RemainingAmountFieldNumber = 4;
    private uint remainingAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RemainingAmount {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24698))) { return remainingAmount_; } else { return IFix.WrappersManagerImpl.GetPatch(24698).__Gen_Wrap_622(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24699))) { remainingAmount_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24699).__Gen_Wrap_530(this, value);return; }}
    }

    /// <summary>Field number for the "collectingTroopSerial" field.</summary>
    public const int CollectingTroopSerialFieldNumber = 11;
    /// <summary>
    /// Fields 11 to 15 use one-byte tags; fields from 16 on, starting with CollectingStartTime,
    /// need two-byte tags, which CalculateSize accounts for.
    /// </summary>
    private ulong collectingTroopSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong CollectingTroopSerial {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24700))) { return collectingTroopSerial_; } else { return IFix.WrappersManagerImpl.GetPatch(24700).__Gen_Wrap_578(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24701))) { collectingTroopSerial_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24701).__Gen_Wrap_345(this, value);return; }}
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 12;
    private uint playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerId {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24702))) { return playerId_; } else { return IFix.WrappersManagerImpl.GetPatch(24702).__Gen_Wrap_622(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24703))) { playerId_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24703).__Gen_Wrap_530(this, value);return; }}
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 13;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerName {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24704))) { return playerName_; } else { return IFix.WrappersManagerImpl.GetPatch(24704).__Gen_Wrap_0(this); } }
      // Rejects null through ProtoPreconditions.CheckNotNull, which throws ArgumentNullException.
      // This keeps the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom free of
      // null cases; to clear the field, assign an empty string.
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24705))) { playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");return; } else {IFix.WrappersManagerImpl.GetPatch(24705).__Gen_Wrap_2(this, value);return; }}
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 14;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24706))) { return guildId_; } else { return IFix.WrappersManagerImpl.GetPatch(24706).__Gen_Wrap_622(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24707))) { guildId_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24707).__Gen_Wrap_530(this, value);return; }}
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 15;
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24708))) { return guildName_; } else { return IFix.WrappersManagerImpl.GetPatch(24708).__Gen_Wrap_0(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24709))) { guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");return; } else {IFix.WrappersManagerImpl.GetPatch(24709).__Gen_Wrap_2(this, value);return; }}
    }

    /// <summary>Field number for the "collectingStartTime" field.</summary>
    public const int CollectingStartTimeFieldNumber = 16;
    /// <summary>
    /// Uses the well-known Timestamp type, and null means no time is set. MergeFrom merges into an
    /// existing Timestamp rather than replacing it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24710))) { return collectingStartTime_; } else { return IFix.WrappersManagerImpl.GetPatch(24710).__Gen_Wrap_545(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24711))) { collectingStartTime_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24711).__Gen_Wrap_2(this, value);return; }}
    }

    /// <summary>Field number for the "collectingEndTime" field.</summary>
    public const int CollectingEndTimeFieldNumber = 17;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24712))) { return collectingEndTime_; } else { return IFix.WrappersManagerImpl.GetPatch(24712).__Gen_Wrap_545(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24713))) { collectingEndTime_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24713).__Gen_Wrap_2(this, value);return; }}
    }

    /// <summary>Field number for the "collectingTroopWeight" field.</summary>
    public const int CollectingTroopWeightFieldNumber = 18;
    private uint collectingTroopWeight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CollectingTroopWeight {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24714))) { return collectingTroopWeight_; } else { return IFix.WrappersManagerImpl.GetPatch(24714).__Gen_Wrap_622(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24715))) { collectingTroopWeight_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24715).__Gen_Wrap_530(this, value);return; }}
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 19;
    private uint country_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get { if ((!IFix.WrappersManagerImpl.IsPatched(24716))) { return country_; } else { return IFix.WrappersManagerImpl.GetPatch(24716).__Gen_Wrap_622(this); } }
      set { if ((!IFix.WrappersManagerImpl.IsPatched(24717))) { country_ = value;return; } else {IFix.WrappersManagerImpl.GetPatch(24717).__Gen_Wrap_530(this, value);return; }}
    }

    /// <summary>
    /// Works from the other side: the argument is cast to IEquatable&lt;ResourceDataToClient&gt;,
    /// so null or an object of another type yields false. Otherwise the typed Equals runs on the
    /// argument, with this object passed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if ((!IFix.WrappersManagerImpl.IsPatched(24718))) {global::System.IEquatable<ResourceDataToClient> equatable = other as global::System.IEquatable<ResourceDataToClient>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this); } else { return IFix.WrappersManagerImpl.GetPatch(24718).__Gen_Wrap_20(this, other); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ResourceDataToClient>.Equals(ResourceDataToClient other) {
      if ((!IFix.WrappersManagerImpl.IsPatched(24719))) {{
      // Null is never equal, and the same reference is equal without any field being compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field in field-number order and stops at the first difference. Message
      // fields go through object.Equals, so two nulls match, but null against an empty message
      // does not.
      if (Serial != other.Serial) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (ResId != other.ResId) return false;
      if (RemainingAmount != other.RemainingAmount) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      if (PlayerId != other.PlayerId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      if (CollectingTroopWeight != other.CollectingTroopWeight) return false;
      if (Country != other.Country) return false;
      // Unknown fields take part as well: two messages whose known fields agree still differ if
      // only one kept unrecognised data, while two null sets match.
      return Equals(_unknownFields, other._unknownFields);
    }}else{return IFix.WrappersManagerImpl.GetPatch(24719).__Gen_Wrap_20(this, other); }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that holds a non-default value, so default
      // fields add nothing. A message with every field at its default and no unknown fields hashes
      // to 1, which agrees with Equals treating two such messages as equal.
      if ((!IFix.WrappersManagerImpl.IsPatched(24720))) {int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (ResId != 0) hash ^= ResId.GetHashCode();
      if (RemainingAmount != 0) hash ^= RemainingAmount.GetHashCode();
      if (CollectingTroopSerial != 0UL) hash ^= CollectingTroopSerial.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (collectingStartTime_ != null) hash ^= CollectingStartTime.GetHashCode();
      if (collectingEndTime_ != null) hash ^= CollectingEndTime.GetHashCode();
      if (CollectingTroopWeight != 0) hash ^= CollectingTroopWeight.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;}else{return IFix.WrappersManagerImpl.GetPatch(24720).__Gen_Wrap_34(this); }}

    /// <summary>
    /// Formats the message as JSON through JsonFormatter.ToDiagnosticString, for use in logs and
    /// debugging output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if ((!IFix.WrappersManagerImpl.IsPatched(24721))) {return pb::JsonFormatter.ToDiagnosticString(this); } else { return IFix.WrappersManagerImpl.GetPatch(24721).__Gen_Wrap_0(this); }
    }

    /// <summary>
    /// Writes each field as a wire tag followed by its value and skips defaults. A tag is (field
    /// number &lt;&lt; 3) | wire type: Serial is field 1 as a varint, 1&lt;&lt;3|0 = 8, and
    /// Position is field 2, length-delimited, 2&lt;&lt;3|2 = 18.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // When this id is reported as patched, the wrapper performs the whole write and none of the
      // code below runs.
      if ((IFix.WrappersManagerImpl.IsPatched(24722))) {     IFix.WrappersManagerImpl.GetPatch(24722).__Gen_Wrap_2(this, output);} else {
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (ResId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ResId);
      }
      if (RemainingAmount != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(RemainingAmount);
      }
      if (CollectingTroopSerial != 0UL) {
        // Field 11 as a varint gives 11<<3|0 = 88. This message has no fields numbered 5 to 10, so
        // tags for those numbers fall to the default branch when read.
        output.WriteRawTag(88);
        output.WriteUInt64(CollectingTroopSerial);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Strings are length-delimited: field 13 gives 13<<3|2 = 106, and WriteString puts the
        // UTF-8 byte length before the bytes.
        output.WriteRawTag(106);
        output.WriteString(PlayerName);
      }
      if (GuildId != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(GuildName);
      }
      if (collectingStartTime_ != null) {
        // From field 16 on, the tag no longer fits in one varint byte: 16<<3|2 = 130, encoded as
        // 0x82 0x01, the two bytes 130 and 1. Field 17 gives 138, 1, and fields 18 and 19 as
        // varints give 144, 1 and 152, 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(CollectingEndTime);
      }
      if (CollectingTroopWeight != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(CollectingTroopWeight);
      }
      if (Country != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(Country);
      }
      // Unrecognised fields captured while reading are written after the known ones, so their
      // bytes come out again even though this class cannot interpret them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }}

    /// <summary>
    /// Must count exactly the bytes that WriteTo emits, field for field, because the library uses
    /// this size ahead of writing, for example as the length prefix of a nested message. A field
    /// added to one of the two methods has to be added to the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(24723))) {return IFix.WrappersManagerImpl.GetPatch(24723).__Gen_Wrap_34(this); } else {
      int size = 0;
      if (Serial != 0UL) {
        // One byte for tag 8 plus the varint length of the value: a Serial of 300 needs two bytes,
        // giving 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (position_ != null) {
        // ComputeMessageSize covers the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (ResId != 0) {
        // ResId is a signed int32, and ComputeInt32Size gives 10 bytes for a negative value
        // because negatives are sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResId);
      }
      if (RemainingAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RemainingAmount);
      }
      if (CollectingTroopSerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectingTroopSerial);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (collectingStartTime_ != null) {
        // Fields 16 to 19 add 2 instead of 1 because their tags take two bytes, as in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CollectingEndTime);
      }
      if (CollectingTroopWeight != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CollectingTroopWeight);
      }
      if (Country != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }}

    /// <summary>
    /// Overlays another message onto this one. A scalar or string is copied only when the source
    /// holds a non-default value, so a merge can never reset a field to zero or empty. Message
    /// fields merge recursively instead of being replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ResourceDataToClient>.MergeFrom(ResourceDataToClient other) {
      if ((IFix.WrappersManagerImpl.IsPatched(24724))) {     IFix.WrappersManagerImpl.GetPatch(24724).__Gen_Wrap_2(this, other);} else {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      // Creates an empty MapPosition first when this side has none, so the merge below always has
      // its own target and never takes over the source's instance.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.ResId != 0) {
        ResId = other.ResId;
      }
      if (other.RemainingAmount != 0) {
        RemainingAmount = other.RemainingAmount;
      }
      if (other.CollectingTroopSerial != 0UL) {
        CollectingTroopSerial = other.CollectingTroopSerial;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.collectingStartTime_ != null) {
        if (collectingStartTime_ == null) {
          CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingStartTime.MergeFrom(other.CollectingStartTime);
      }
      if (other.collectingEndTime_ != null) {
        if (collectingEndTime_ == null) {
          CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingEndTime.MergeFrom(other.CollectingEndTime);
      }
      if (other.CollectingTroopWeight != 0) {
        CollectingTroopWeight = other.CollectingTroopWeight;
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      // Combines the source's unrecognised fields into this side's set, which is created if this
      // side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }}

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited message. Each case matches a tag that WriteTo writes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(24725))) {     IFix.WrappersManagerImpl.GetPatch(24725).__Gen_Wrap_2(this, input);} else {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed is kept in _unknownFields instead of causing a failure. This
          // includes a known field number that arrives with a different wire type, such as field 1
          // as length-delimited, tag 10.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Scalars are assigned directly, so when a field appears more than once, the last
            // value wins.
            Serial = input.ReadUInt64();
            break;
          }
          // A repeated occurrence of a message field merges into the existing object rather than
          // replacing it, following the protobuf rule for message fields split across the input.
          case 18: {
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 24: {
            ResId = input.ReadInt32();
            break;
          }
          case 32: {
            RemainingAmount = input.ReadUInt32();
            break;
          }
          case 88: {
            CollectingTroopSerial = input.ReadUInt64();
            break;
          }
          case 96: {
            PlayerId = input.ReadUInt32();
            break;
          }
          // Tag 106 is field 13, length-delimited. The string read replaces any earlier value
          // through the PlayerName setter.
          case 106: {
            PlayerName = input.ReadString();
            break;
          }
          case 112: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 122: {
            GuildName = input.ReadString();
            break;
          }
          // ReadTag has already decoded the two bytes 130, 1 into the single value 130, so this
          // case matches the full tag for field 16.
          case 130: {
            if (collectingStartTime_ == null) {
              CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingStartTime);
            break;
          }
          case 138: {
            if (collectingEndTime_ == null) {
              CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingEndTime);
            break;
          }
          // Tags 144 and 152 are fields 18 and 19 as varints, decoded the same way from their
          // two-byte forms.
          case 144: {
            CollectingTroopWeight = input.ReadUInt32();
            break;
          }
          case 152: {
            Country = input.ReadUInt32();
            break;
          }
        }
      }
    }}

  }

}

#endregion Designer generated code
