/*
 * Holds one resource update record as a protobuf message with eleven fields: two 64-bit serials,
 * several unsigned ids and counts, two names, and two Timestamp submessages. Values come in
 * through the property setters, through MergeFrom of another instance, or by parsing bytes with
 * MergeFrom(CodedInputStream) via Parser. They go out through WriteTo, whose byte count
 * CalculateSize must predict. Fields at their zero or empty default count as absent everywhere:
 * they are not written, sized, hashed or merged over existing values. Each accessor and method
 * except the constructors first asks IFix.WrappersManagerImpl.IsPatched with its own id, and when
 * that returns true it hands the call to the object from GetPatch instead of running its body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
  /// <summary>
  /// Implements IMessage&lt;ResourceUpdateData&gt;, which in Google.Protobuf also brings in the
  /// IEquatable and IDeepCloneable members implemented explicitly below.
  /// </summary>
  public sealed class ResourceUpdateData : pb::IMessage<ResourceUpdateData> {
    /// <summary>
    /// One parser is shared by all callers. Its factory gives each parse a fresh empty instance,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ResourceUpdateData> _parser = new pb::MessageParser<ResourceUpdateData>(() => new ResourceUpdateData());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. Each use either checks for null
    /// or goes through an UnknownFieldSet helper that takes a null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field numbers run 1 and 2, then 11 to 19. Each one combines with a wire type to form the tag
    /// checked in WriteTo and MergeFrom; for example, field 1 as a varint gives (1 &lt;&lt; 3) | 0
    /// = 8.
    /// </summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    public const int RemainingAmountFieldNumber = 2;
    private uint remainingAmount_;
    public const int CollectingTroopSerialFieldNumber = 11;
    private ulong collectingTroopSerial_;
    public const int PlayerIdFieldNumber = 12;
    private uint playerId_;
    public const int PlayerNameFieldNumber = 13;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom cannot hit a null name.
    /// </summary>
    private string playerName_ = "";

    public const int GuildIdFieldNumber = 14;
    private uint guildId_;
    public const int GuildNameFieldNumber = 15;
    private string guildName_ = "";

    public const int CollectingStartTimeFieldNumber = 16;
    /// <summary>
    /// Null means absent. Unlike the scalars, a present Timestamp holding zero is still distinct
    /// from an absent one.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;

    public const int CollectingEndTimeFieldNumber = 17;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;

    public const int CollectingTroopWeightFieldNumber = 18;
    private uint collectingTroopWeight_;
    public const int CountryFieldNumber = 19;
    private uint country_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ResourceUpdateData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(24726)) { return IFix.WrappersManagerImpl.GetPatch(24726).__Gen_Wrap_3408(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24727)) { return IFix.WrappersManagerImpl.GetPatch(24727).__Gen_Wrap_1736(); }
        // Index 1 picks the second message type in the file descriptor held by
        // ResourceDataToClientReflection, so this depends on the message order in that file.
        return global::Game.Protobuf.Entity.ResourceDataToClientReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static Descriptor, so both routes give the same descriptor object.
      get { if (IFix.WrappersManagerImpl.IsPatched(24728)) { return IFix.WrappersManagerImpl.GetPatch(24728).__Gen_Wrap_1737(this); }
        return Descriptor; }
    }

    /// <summary>
    /// Leaves every number at zero, both strings empty and both Timestamps null, which is the
    /// all-default state that WriteTo encodes as zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResourceUpdateData() {
    }

    /// <summary>
    /// Makes a deep copy. Numbers and the immutable strings are assigned directly. The two
    /// Timestamps and the unknown-field set are cloned, so later changes to the copy do not reach
    /// the source. A null Timestamp stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResourceUpdateData(ResourceUpdateData other) : this() {
      serial_ = other.serial_;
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
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    ResourceUpdateData pb::IDeepCloneable<ResourceUpdateData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(24729)) { return IFix.WrappersManagerImpl.GetPatch(24729).__Gen_Wrap_3371(this); }
      // Clone relies wholly on the copy constructor, so any field added to the message must also
      // be copied there.
      return new ResourceUpdateData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(18323)) { return IFix.WrappersManagerImpl.GetPatch(18323).__Gen_Wrap_578(this); }
        return serial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24730)) {  IFix.WrappersManagerImpl.GetPatch(24730).__Gen_Wrap_345(this, value); return; }
        serial_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RemainingAmount {
      get { if (IFix.WrappersManagerImpl.IsPatched(21931)) { return IFix.WrappersManagerImpl.GetPatch(21931).__Gen_Wrap_622(this); }
        return remainingAmount_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24731)) {  IFix.WrappersManagerImpl.GetPatch(24731).__Gen_Wrap_530(this, value); return; }
        remainingAmount_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong CollectingTroopSerial {
      get { if (IFix.WrappersManagerImpl.IsPatched(21927)) { return IFix.WrappersManagerImpl.GetPatch(21927).__Gen_Wrap_578(this); }
        return collectingTroopSerial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24732)) {  IFix.WrappersManagerImpl.GetPatch(24732).__Gen_Wrap_345(this, value); return; }
        collectingTroopSerial_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(21919)) { return IFix.WrappersManagerImpl.GetPatch(21919).__Gen_Wrap_622(this); }
        return playerId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24733)) {  IFix.WrappersManagerImpl.GetPatch(24733).__Gen_Wrap_530(this, value); return; }
        playerId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PlayerName {
      get { if (IFix.WrappersManagerImpl.IsPatched(21921)) { return IFix.WrappersManagerImpl.GetPatch(21921).__Gen_Wrap_0(this); }
        return playerName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24734)) {  IFix.WrappersManagerImpl.GetPatch(24734).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws ArgumentNullException for null. To clear the name, assign an empty
        // string, which is also the value left off the wire.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(21923)) { return IFix.WrappersManagerImpl.GetPatch(21923).__Gen_Wrap_622(this); }
        return guildId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24735)) {  IFix.WrappersManagerImpl.GetPatch(24735).__Gen_Wrap_530(this, value); return; }
        guildId_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(21925)) { return IFix.WrappersManagerImpl.GetPatch(21925).__Gen_Wrap_0(this); }
        return guildName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24736)) {  IFix.WrappersManagerImpl.GetPatch(24736).__Gen_Wrap_2(this, value); return; }
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(21932)) { return IFix.WrappersManagerImpl.GetPatch(21932).__Gen_Wrap_545(this); }
        return collectingStartTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24737)) {  IFix.WrappersManagerImpl.GetPatch(24737).__Gen_Wrap_2(this, value); return; }
        // There is no null check here. Assigning null makes the field absent, and WriteTo,
        // CalculateSize and GetHashCode then skip it.
        collectingStartTime_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(21933)) { return IFix.WrappersManagerImpl.GetPatch(21933).__Gen_Wrap_545(this); }
        return collectingEndTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24738)) {  IFix.WrappersManagerImpl.GetPatch(24738).__Gen_Wrap_2(this, value); return; }
        collectingEndTime_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CollectingTroopWeight {
      get { if (IFix.WrappersManagerImpl.IsPatched(21929)) { return IFix.WrappersManagerImpl.GetPatch(21929).__Gen_Wrap_622(this); }
        return collectingTroopWeight_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24739)) {  IFix.WrappersManagerImpl.GetPatch(24739).__Gen_Wrap_530(this, value); return; }
        collectingTroopWeight_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Country {
      get { if (IFix.WrappersManagerImpl.IsPatched(21934)) { return IFix.WrappersManagerImpl.GetPatch(21934).__Gen_Wrap_622(this); }
        return country_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24740)) {  IFix.WrappersManagerImpl.GetPatch(24740).__Gen_Wrap_530(this, value); return; }
        country_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(24741)) { return IFix.WrappersManagerImpl.GetPatch(24741).__Gen_Wrap_20(this, other); }
      // An object that is not a ResourceUpdateData fails the cast and gives false. Otherwise the
      // comparison runs through the typed Equals with the operands swapped, which gives the same
      // answer because each field check is symmetric.
      var equatable = other as global::System.IEquatable<ResourceUpdateData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<ResourceUpdateData>.Equals(ResourceUpdateData other) {
      if (IFix.WrappersManagerImpl.IsPatched(24742)) { return IFix.WrappersManagerImpl.GetPatch(24742).__Gen_Wrap_20(this, other); }
      // Null is never equal. A reference to the same instance returns true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. The
      // strings are compared by value.
      if (Serial != other.Serial) return false;
      if (RemainingAmount != other.RemainingAmount) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      if (PlayerId != other.PlayerId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      // object.Equals handles null: two absent Timestamps are equal, an absent one and a present
      // one are not, and two present ones compare by their contents.
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      if (CollectingTroopWeight != other.CollectingTroopWeight) return false;
      if (Country != other.Country) return false;
      // Unknown fields take part too, so two messages with the same known values but different
      // leftover tags are unequal. This two-argument call is the static object.Equals, which
      // treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(24743)) { return IFix.WrappersManagerImpl.GetPatch(24743).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each non-default field, so a message with every field
      // at default and no unknown fields hashes to 1. Because XOR ignores order, PlayerId 5 with
      // GuildId 7 hashes the same as PlayerId 7 with GuildId 5.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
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
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(24744)) { return IFix.WrappersManagerImpl.GetPatch(24744).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as tag bytes followed by its value, in field-number order. The
    /// conditions here must stay in step with CalculateSize so that the computed size matches the
    /// bytes produced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(24745)) {  IFix.WrappersManagerImpl.GetPatch(24745).__Gen_Wrap_2(this, output); return;}
      if (Serial != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 = 8.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (RemainingAmount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RemainingAmount);
      }
      if (CollectingTroopSerial != 0UL) {
        // Field 11 as a varint gives 11 << 3 = 88; tags 96 and 112 follow the same rule for fields
        // 12 and 14.
        output.WriteRawTag(88);
        output.WriteUInt64(CollectingTroopSerial);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Field 13 with wire type 2 (length-delimited) gives (13 << 3) | 2 = 106, and 122 is field
        // 15 by the same rule. WriteString puts the UTF-8 byte length before the text.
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
        // Field 16, length-delimited, gives tag 130. That is over 127, so it takes two varint
        // bytes: 130 & 0x7F = 2 with the continuation bit set is 130, then 130 >> 7 = 1. Tags 138,
        // 144 and 152 below split the same way.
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
      if (_unknownFields != null) {
        // Unknown fields go last, so the bytes kept from unrecognised tags are written out again.
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Counts one tag byte for fields 1 to 15 and two for fields 16 to 19, plus each value's
    /// encoded length. For example, Serial = 300 costs 1 + 2 = 3 bytes, since 300 needs two varint
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(24746)) { return IFix.WrappersManagerImpl.GetPatch(24746).__Gen_Wrap_34(this); }
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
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
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a three-letter ASCII
        // name costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (collectingStartTime_ != null) {
        // ComputeMessageSize includes the submessage's own length prefix. A Timestamp with both
        // parts at zero still costs 2 + 1 = 3 bytes, because presence, not value, decides whether
        // it is written.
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
    }

    /// <summary>
    /// Copies only the fields that are non-default in other and keeps this instance's values
    /// wherever other holds zero or an empty string, so a merge cannot reset a field to its
    /// default. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<ResourceUpdateData>.MergeFrom(ResourceUpdateData other) {
      if (IFix.WrappersManagerImpl.IsPatched(24747)) {  IFix.WrappersManagerImpl.GetPatch(24747).__Gen_Wrap_2(this, other); return;}
      if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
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
        // A present Timestamp is merged into the existing one rather than replacing it, with an
        // empty one created first when this side has none. The nested MergeFrom again copies only
        // non-zero parts.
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
      // Unknown fields from both sides are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input and switches on the whole tag
    /// value. A known field number that arrives with a different wire type therefore falls to the
    /// default branch. A scalar tag that repeats overwrites the earlier value, so the last one read
    /// wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(24748)) {  IFix.WrappersManagerImpl.GetPatch(24748).__Gen_Wrap_2(this, input); return;}
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored together with their data rather than dropped, which
            // lets WriteTo emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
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
          case 106: {
            // Goes through the property setter, so an empty string on the wire sets the name to
            // empty.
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
          // Matches the two bytes 130, 1 written by WriteTo, since ReadTag decodes that varint
          // back to 130. If the field appears again, it merges into the Timestamp already present
          // instead of replacing it.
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
    }
  }
}

#endregion Designer generated code
