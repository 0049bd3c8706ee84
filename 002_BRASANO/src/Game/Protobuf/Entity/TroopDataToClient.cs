/*
 * Holds one troop's state as a protobuf message: serial, player and guild identity, map position,
 * a facing angle, soldier and hero data, attributes, a collected amount, nested state messages,
 * country and guild flag values, and under-attack data. WriteTo and CalculateSize walk the fields
 * in ascending field-number order and skip every scalar equal to its default and every null nested
 * message, so the two must stay in step. The stream MergeFrom dispatches on wire tags and keeps
 * unrecognised fields in _unknownFields so they are written back out. The message MergeFrom
 * overwrites only non-default scalars, merges nested messages recursively and appends heroes,
 * while Equals and GetHashCode cover every field plus the unknown set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

#region Messages
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class TroopDataToClient : pb::IMessage<TroopDataToClient>, pb::IMessage, global::System.IEquatable<TroopDataToClient>, pb::IDeepCloneable<TroopDataToClient> {
  /// <summary>
  /// Shared parser whose factory makes an empty instance; parsing then fills it through the stream
  /// MergeFrom below.
  /// </summary>
  private static readonly pb::MessageParser<TroopDataToClient> _parser = new pb::MessageParser<TroopDataToClient>(() => new TroopDataToClient());
  /// <summary>
  /// Stays null until a tag outside the switch is read or another message's unknown fields are
  /// merged in; WriteTo emits it after all known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TroopDataToClient> Parser { get { return _parser; } }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 assumes this message is the first type listed by TroopDataToClientReflection;
    // reordering messages there would return the wrong descriptor.
    get { return global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TroopDataToClient() {
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TroopDataToClient(TroopDataToClient other) : this() {
    // Scalars and strings are copied by assignment; strings are immutable in .NET, so sharing them
    // between copies cannot leak changes.
    serial_ = other.serial_;
    playerId_ = other.playerId_;
    playerName_ = other.playerName_;
    guildId_ = other.guildId_;
    guildName_ = other.guildName_;
    // Nested messages are cloned rather than shared, so editing the copy's Position never alters
    // the original; a null source stays null.
    position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
    eulerY_ = other.eulerY_;
    soldier_ = other.soldier_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
    // heros_ is readonly, so the copy gets the new list from Clone at construction time and can
    // only be filled, never reassigned, afterwards.
    heros_ = other.heros_.Clone();
    attr_ = other.attr_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
    collectedResAmount_ = other.collectedResAmount_;
    helderState_ = other.helderState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.helderState_) : null;
    movingState_ = other.movingState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.movingState_) : null;
    targetState_ = other.targetState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
    buffState_ = other.buffState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
    country_ = other.country_;
    guildFlagType_ = other.guildFlagType_;
    guildFlagColor_ = other.guildFlagColor_;
    guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
    underAttackData_ = other.underAttackData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
    // The unknown set is cloned as well, so a copy re-serializes the same unrecognised bytes as
    // its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  TroopDataToClient pb::IDeepCloneable<TroopDataToClient>.Clone() {
    // Reachable only through the IDeepCloneable interface; it routes to the copy constructor, so
    // any deep copy shares its null and clone rules.
    return new TroopDataToClient(this);
  }

  /// <summary>Field number for the "serial" field.</summary>
  public const int SerialFieldNumber = 1;
  /// <summary>
  /// Zero is the default and is never written, so a receiver cannot tell an unset serial from a
  /// serial of 0.
  /// </summary>
  private ulong serial_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Serial {
    get { return serial_; }
    set {
      serial_ = value;
    }
  }

  /// <summary>Field number for the "player_id" field.</summary>
  public const int PlayerIdFieldNumber = 2;
  private uint playerId_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "player_name" field.</summary>
  public const int PlayerNameFieldNumber = 3;
  /// <summary>
  /// Starts as an empty string, never null: the setter rejects null through CheckNotNull, which is
  /// why the Length checks elsewhere need no null guard.
  /// </summary>
  private string playerName_ = "";
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PlayerName {
    get { return playerName_; }
    set {
      playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "guild_id" field.</summary>
  public const int GuildIdFieldNumber = 4;
  private uint guildId_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GuildId {
    get { return guildId_; }
    set {
      guildId_ = value;
    }
  }

  /// <summary>Field number for the "guild_name" field.</summary>
  public const int GuildNameFieldNumber = 5;
  private string guildName_ = "";
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string GuildName {
    get { return guildName_; }
    set {
      guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 6;
  /// <summary>
  /// Null means absent: WriteTo, CalculateSize and GetHashCode all skip it, while MergeFrom creates
  /// it on first use.
  /// </summary>
  private MapPosition position_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MapPosition Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "euler_y" field.</summary>
  public const int EulerYFieldNumber = 7;
  /// <summary>
  /// Written as a fixed four-byte float rather than a varint, so its size never depends on the
  /// value.
  /// </summary>
  private float eulerY_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float EulerY {
    get { return eulerY_; }
    set {
      eulerY_ = value;
    }
  }

  /// <summary>Field number for the "soldier" field.</summary>
  public const int SoldierFieldNumber = 8;
  private SoldierData soldier_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SoldierData Soldier {
    get { return soldier_; }
    set {
      soldier_ = value;
    }
  }

  /// <summary>Field number for the "heros" field.</summary>
  public const int HerosFieldNumber = 9;
  /// <summary>
  /// Tag 74 is field 9 with wire type 2, since 9 &lt;&lt; 3 | 2 = 74; each hero is written as its
  /// own length-delimited entry carrying this tag.
  /// </summary>
  private static readonly pb::FieldCodec<HeroData> _repeated_heros_codec
      = pb::FieldCodec.ForMessage(74, HeroData.Parser);
  /// <summary>
  /// Has no setter: callers change heroes by mutating this list in place, and it is never null.
  /// </summary>
  private readonly pbc::RepeatedField<HeroData> heros_ = new pbc::RepeatedField<HeroData>();
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<HeroData> Heros {
    get { return heros_; }
  }

  /// <summary>Field number for the "attr" field.</summary>
  public const int AttrFieldNumber = 10;
  private global::Game.Protobuf.Types.TroopAttribute attr_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Game.Protobuf.Types.TroopAttribute Attr {
    get { return attr_; }
    set {
      attr_ = value;
    }
  }

  /// <summary>Field number for the "collected_res_amount" field.</summary>
  public const int CollectedResAmountFieldNumber = 11;
  /// <summary>
  /// A signed int32 varint, so a negative amount still costs ten bytes on the wire because it is
  /// sign-extended to 64 bits.
  /// </summary>
  private int collectedResAmount_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CollectedResAmount {
    get { return collectedResAmount_; }
    set {
      collectedResAmount_ = value;
    }
  }

  /// <summary>Field number for the "helder_state" field.</summary>
  public const int HelderStateFieldNumber = 21;
  /// <summary>
  /// Field numbers jump from 11 to 21; every field from 16 upward needs a two-byte tag, which is
  /// why the code below uses two-byte tags and adds 2 in CalculateSize.
  /// </summary>
  private HelderStateData helderState_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HelderStateData HelderState {
    get { return helderState_; }
    set {
      helderState_ = value;
    }
  }

  /// <summary>Field number for the "moving_state" field.</summary>
  public const int MovingStateFieldNumber = 22;
  private MovingStateData movingState_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MovingStateData MovingState {
    get { return movingState_; }
    set {
      movingState_ = value;
    }
  }

  /// <summary>Field number for the "target_state" field.</summary>
  public const int TargetStateFieldNumber = 23;
  private TargetStateData targetState_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TargetStateData TargetState {
    get { return targetState_; }
    set {
      targetState_ = value;
    }
  }

  /// <summary>Field number for the "buff_state" field.</summary>
  public const int BuffStateFieldNumber = 24;
  private AllBuffStateData buffState_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AllBuffStateData BuffState {
    get { return buffState_; }
    set {
      buffState_ = value;
    }
  }

  /// <summary>Field number for the "country" field.</summary>
  public const int CountryFieldNumber = 25;
  private uint country_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Country {
    get { return country_; }
    set {
      country_ = value;
    }
  }

  /// <summary>Field number for the "guild_flag_type" field.</summary>
  public const int GuildFlagTypeFieldNumber = 26;
  private uint guildFlagType_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GuildFlagType {
    get { return guildFlagType_; }
    set {
      guildFlagType_ = value;
    }
  }

  /// <summary>Field number for the "guild_flag_color" field.</summary>
  public const int GuildFlagColorFieldNumber = 27;
  private uint guildFlagColor_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GuildFlagColor {
    get { return guildFlagColor_; }
    set {
      guildFlagColor_ = value;
    }
  }

  /// <summary>Field number for the "guild_flag_background_color" field.</summary>
  public const int GuildFlagBackgroundColorFieldNumber = 28;
  private uint guildFlagBackgroundColor_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GuildFlagBackgroundColor {
    get { return guildFlagBackgroundColor_; }
    set {
      guildFlagBackgroundColor_ = value;
    }
  }

  /// <summary>Field number for the "under_attack_data" field.</summary>
  public const int UnderAttackDataFieldNumber = 29;
  private UnderAttackData underAttackData_;
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UnderAttackData UnderAttackData {
    get { return underAttackData_; }
    set {
      underAttackData_ = value;
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that does not implement IEquatable<TroopDataToClient>, including null, yields
    // false; otherwise the comparison is handed to the other object's typed Equals with this.
    global::System.IEquatable<TroopDataToClient> equatable = other as global::System.IEquatable<TroopDataToClient>;
    if (ReferenceEquals(equatable, null)) {
      return false;
    }
    return equatable.Equals(this);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  bool global::System.IEquatable<TroopDataToClient>.Equals(TroopDataToClient other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order, and the method returns at the first difference.
    if (Serial != other.Serial) return false;
    if (PlayerId != other.PlayerId) return false;
    // String inequality in C# compares by value and ordinally, not by reference.
    if (PlayerName != other.PlayerName) return false;
    if (GuildId != other.GuildId) return false;
    if (GuildName != other.GuildName) return false;
    // Static object.Equals treats two nulls as equal and one null as unequal before it calls the
    // nested message's own Equals.
    if (!object.Equals(Position, other.Position)) return false;
    // The comparison is bitwise, so two NaNs with identical bits are equal, while 0.0 and -0.0 are
    // not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EulerY, other.EulerY)) return false;
    if (!object.Equals(Soldier, other.Soldier)) return false;
    // Heroes must match in count and order; the same heroes in a different order compare unequal.
    if(!heros_.Equals(other.heros_)) return false;
    if (!object.Equals(Attr, other.Attr)) return false;
    if (CollectedResAmount != other.CollectedResAmount) return false;
    if (!object.Equals(HelderState, other.HelderState)) return false;
    if (!object.Equals(MovingState, other.MovingState)) return false;
    if (!object.Equals(TargetState, other.TargetState)) return false;
    if (!object.Equals(BuffState, other.BuffState)) return false;
    if (Country != other.Country) return false;
    if (GuildFlagType != other.GuildFlagType) return false;
    if (GuildFlagColor != other.GuildFlagColor) return false;
    if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
    if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
    // The unknown sets are compared last, so two messages whose known fields agree can still
    // differ through unrecognised data.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field; because default fields add
    // nothing, equal messages always produce equal hashes.
    int hash = 1;
    if (Serial != 0UL) hash ^= Serial.GetHashCode();
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
    if (GuildId != 0) hash ^= GuildId.GetHashCode();
    if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
    if (position_ != null) hash ^= Position.GetHashCode();
    // -0.0 compares equal to 0F here, so it adds nothing to the hash; this stays consistent, since
    // unequal messages may share a hash.
    if (EulerY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EulerY);
    if (soldier_ != null) hash ^= Soldier.GetHashCode();
    // The hero list is always mixed in, even when empty.
    hash ^= heros_.GetHashCode();
    if (attr_ != null) hash ^= Attr.GetHashCode();
    if (CollectedResAmount != 0) hash ^= CollectedResAmount.GetHashCode();
    if (helderState_ != null) hash ^= HelderState.GetHashCode();
    if (movingState_ != null) hash ^= MovingState.GetHashCode();
    if (targetState_ != null) hash ^= TargetState.GetHashCode();
    if (buffState_ != null) hash ^= BuffState.GetHashCode();
    if (Country != 0) hash ^= Country.GetHashCode();
    if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
    if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
    if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
    if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for logging and debugging, not as wire bytes.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with wire type 0 (varint), since 1 << 3 | 0 = 8; a zero serial writes
    // nothing at all.
    if (Serial != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Serial);
    }
    if (PlayerId != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(PlayerId);
    }
    if (PlayerName.Length != 0) {
      // Tag 26 is 3 << 3 | 2, a length-delimited field: the UTF-8 byte count goes first, then the
      // bytes.
      output.WriteRawTag(26);
      output.WriteString(PlayerName);
    }
    if (GuildId != 0) {
      output.WriteRawTag(32);
      output.WriteUInt32(GuildId);
    }
    if (GuildName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(GuildName);
    }
    if (position_ != null) {
      // A nested message is written as tag 50, then its size from its own CalculateSize, then its
      // body.
      output.WriteRawTag(50);
      output.WriteMessage(Position);
    }
    // -0.0 compares equal to 0F, so it is not written, and a receiver reads the field back as 0.
    if (EulerY != 0F) {
      // Tag 61 is 7 << 3 | 5, wire type 5 being fixed32, which carries exactly four bytes.
      output.WriteRawTag(61);
      output.WriteFloat(EulerY);
    }
    if (soldier_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(Soldier);
    }
    // Writes each hero with the codec's tag 74; an empty list writes nothing.
    heros_.WriteTo(output, _repeated_heros_codec);
    if (attr_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(Attr);
    }
    if (CollectedResAmount != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(CollectedResAmount);
    }
    if (helderState_ != null) {
      // Field 21 gives 21 << 3 | 2 = 170; as a varint that becomes the low seven bits 42 with the
      // continuation bit (170), then 170 >> 7 = 1.
      output.WriteRawTag(170, 1);
      output.WriteMessage(HelderState);
    }
    if (movingState_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(MovingState);
    }
    if (targetState_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(TargetState);
    }
    if (buffState_ != null) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(BuffState);
    }
    if (Country != 0) {
      // Field 25 as a varint gives 200, written as the bytes 200 and 1 because it is 128 or more.
      output.WriteRawTag(200, 1);
      output.WriteUInt32(Country);
    }
    if (GuildFlagType != 0) {
      output.WriteRawTag(208, 1);
      output.WriteUInt32(GuildFlagType);
    }
    if (GuildFlagColor != 0) {
      output.WriteRawTag(216, 1);
      output.WriteUInt32(GuildFlagColor);
    }
    if (GuildFlagBackgroundColor != 0) {
      output.WriteRawTag(224, 1);
      output.WriteUInt32(GuildFlagBackgroundColor);
    }
    if (underAttackData_ != null) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(UnderAttackData);
    }
    if (_unknownFields != null) {
      // Unknown fields go out after all known fields in the order they were collected, so
      // re-serializing keeps data this class cannot parse.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    // Must predict exactly the bytes WriteTo emits, because the result becomes the length prefix
    // when this message is nested in another; a mismatch corrupts the surrounding stream.
    int size = 0;
    if (Serial != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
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
    if (position_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (EulerY != 0F) {
      // One tag byte plus four fixed32 bytes: the size is 5 whatever the angle.
      size += 1 + 4;
    }
    if (soldier_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
    }
    // The codec adds one tag byte and the length prefix for every hero.
    size += heros_.CalculateSize(_repeated_heros_codec);
    if (attr_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
    }
    if (CollectedResAmount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectedResAmount);
    }
    if (helderState_ != null) {
      // 2 counts the two tag bytes that fields numbered 16 and above need.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HelderState);
    }
    if (movingState_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MovingState);
    }
    if (targetState_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
    }
    if (buffState_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
    }
    if (Country != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
    }
    if (GuildFlagType != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
    }
    if (GuildFlagColor != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
    }
    if (GuildFlagBackgroundColor != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
    }
    if (underAttackData_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<TroopDataToClient>.MergeFrom(TroopDataToClient other) {
    // A null source is ignored rather than thrown on.
    if (other == null) {
      return;
    }
    // A scalar is copied only when the source holds a non-default value, so merging cannot reset a
    // field to 0 or to an empty string.
    if (other.Serial != 0UL) {
      Serial = other.Serial;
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
    // A present nested message is merged into the existing one, created empty if missing, rather
    // than replacing it; fields the source lacks keep their current values.
    if (other.position_ != null) {
      if (position_ == null) {
        Position = new MapPosition();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
    }
    if (other.EulerY != 0F) {
      EulerY = other.EulerY;
    }
    if (other.soldier_ != null) {
      if (soldier_ == null) {
        Soldier = new SoldierData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
    }
    // Heroes are appended, not replaced: merging the same source twice lists its heroes twice.
    heros_.Add(other.heros_);
    if (other.attr_ != null) {
      if (attr_ == null) {
        Attr = new global::Game.Protobuf.Types.TroopAttribute();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(Attr, other.Attr);
    }
    if (other.CollectedResAmount != 0) {
      CollectedResAmount = other.CollectedResAmount;
    }
    if (other.helderState_ != null) {
      if (helderState_ == null) {
        HelderState = new HelderStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(HelderState, other.HelderState);
    }
    if (other.movingState_ != null) {
      if (movingState_ == null) {
        MovingState = new MovingStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(MovingState, other.MovingState);
    }
    if (other.targetState_ != null) {
      if (targetState_ == null) {
        TargetState = new TargetStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
    }
    if (other.buffState_ != null) {
      if (buffState_ == null) {
        BuffState = new AllBuffStateData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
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
    if (other.underAttackData_ != null) {
      if (underAttackData_ == null) {
        UnderAttackData = new UnderAttackData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
    }
    // The sets are combined, with the source's unknown fields added to any already held.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; the tags matched below are whole
    // tag values, not field numbers.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unmatched tag is read in full into the unknown set; this includes a known field
          // sent with another wire type, for example field 1 as fixed64 arrives as tag 9, not 8.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If a scalar field occurs more than once in the input, the last value read wins.
          Serial = input.ReadUInt64();
          break;
        }
        case 16: {
          PlayerId = input.ReadUInt32();
          break;
        }
        case 26: {
          PlayerName = input.ReadString();
          break;
        }
        case 32: {
          GuildId = input.ReadUInt32();
          break;
        }
        case 42: {
          GuildName = input.ReadString();
          break;
        }
        case 50: {
          // If a nested message occurs more than once, later occurrences are merged into the same
          // instance instead of replacing it.
          if (position_ == null) {
            Position = new MapPosition();
          }
          input.ReadMessage(Position);
          break;
        }
        case 61: {
          EulerY = input.ReadFloat();
          break;
        }
        case 66: {
          if (soldier_ == null) {
            Soldier = new SoldierData();
          }
          input.ReadMessage(Soldier);
          break;
        }
        case 74: {
          // AddEntriesFrom appends one hero per tag 74, so the list grows across repeated
          // occurrences.
          heros_.AddEntriesFrom(input, _repeated_heros_codec);
          break;
        }
        case 82: {
          if (attr_ == null) {
            Attr = new global::Game.Protobuf.Types.TroopAttribute();
          }
          input.ReadMessage(Attr);
          break;
        }
        case 88: {
          CollectedResAmount = input.ReadInt32();
          break;
        }
        // The bytes 170 and 1 decode to 42 + 1 × 128 = 170, the full tag of field 21 with wire
        // type 2.
        case 170: {
          if (helderState_ == null) {
            HelderState = new HelderStateData();
          }
          input.ReadMessage(HelderState);
          break;
        }
        case 178: {
          if (movingState_ == null) {
            MovingState = new MovingStateData();
          }
          input.ReadMessage(MovingState);
          break;
        }
        case 186: {
          if (targetState_ == null) {
            TargetState = new TargetStateData();
          }
          input.ReadMessage(TargetState);
          break;
        }
        case 194: {
          if (buffState_ == null) {
            BuffState = new AllBuffStateData();
          }
          input.ReadMessage(BuffState);
          break;
        }
        // Field 25 as a varint, tag 200; the remaining flag fields follow the same rule in steps
        // of 8.
        case 200: {
          Country = input.ReadUInt32();
          break;
        }
        case 208: {
          GuildFlagType = input.ReadUInt32();
          break;
        }
        case 216: {
          GuildFlagColor = input.ReadUInt32();
          break;
        }
        case 224: {
          GuildFlagBackgroundColor = input.ReadUInt32();
          break;
        }
        // Tag 234 is 29 << 3 | 2, the last known field; a nested message created here is then
        // filled by ReadMessage.
        case 234: {
          if (underAttackData_ == null) {
            UnderAttackData = new UnderAttackData();
          }
          input.ReadMessage(UnderAttackData);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
