/*
 * RallyProto is a protobuf message that holds a repeated list of RallySingleProto entries plus
 * scalar, string and enum fields, and converts to and from the protobuf binary wire format.
 * Parsing runs through MergeFrom(CodedInputStream), which switches on each wire tag, sends the
 * value to the matching property setter, and keeps any unrecognised tag in _unknownFields. Writing
 * runs through CalculateSize and WriteTo, which emit a field only when it differs from its
 * default: zero, an empty string, or TargetType.Troop. MergeFrom(RallyProto) uses the same
 * default-skipping rule. Equality, hashing, cloning, writing and merging each cover every field,
 * so a new field must be added to all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class RallyProto : pb::IMessage<RallyProto>
      , pb::IDeepCloneable<RallyProto>  {
  /// <summary>
  /// One parser is shared by all callers; for each parse it builds a fresh RallyProto with the
  /// parameterless constructor and merges the input bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<RallyProto> _parser = new pb::MessageParser<RallyProto>(() => new RallyProto());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<RallyProto> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves to the message at index 1 of the list held by M2CGuildRallyReflection.Descriptor;
    // the lookup is positional, not by name.
    get { return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Holds tags that MergeFrom(CodedInputStream) does not match. It stays null until such a tag is
  /// read, which is why WriteTo, CalculateSize and GetHashCode test for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  public const int RallySingleDatasFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2 (length-delimited), because (3 &lt;&lt; 3) | 2 = 26. Each
  /// list entry is written as its own tagged, length-prefixed RallySingleProto, and each entry is
  /// read back through RallySingleProto.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Types.RallySingleProto> _repeated_rallySingleDatas_codec
      = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.RallySingleProto.Parser);
  /// <summary>
  /// The field is readonly, so only a constructor can replace the list; the copy constructor does
  /// this with a clone of the source list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Protobuf.Types.RallySingleProto> rallySingleDatas_ = new pbc::RepeatedField<global::Game.Protobuf.Types.RallySingleProto>();

  /// <summary>
  /// Float fields use wire type 5 (fixed 32-bit), so field 4 gets tag (4 &lt;&lt; 3) | 5 = 37. On
  /// the wire each one costs 1 tag byte plus 4 data bytes.
  /// </summary>
  public const int TargetPositionXFieldNumber = 4;
  private float targetPositionX_;

  public const int TargetPositionZFieldNumber = 5;
  private float targetPositionZ_;

  public const int TargetNameFieldNumber = 6;
  private string targetName_ = "";

  public const int RequestIdFieldNumber = 7;
  private uint requestId_;

  public const int RallyStateFieldNumber = 8;
  private int rallyState_;

  public const int RallyMaxTroopFieldNumber = 9;
  private uint rallyMaxTroop_;

  public const int RallyMaxSoldierFieldNumber = 10;
  private uint rallyMaxSoldier_;

  public const int RallySoldierIdFieldNumber = 11;
  private int rallySoldierId_;

  public const int RequestNameFieldNumber = 12;
  private string requestName_ = "";

  public const int StartPositionXFieldNumber = 13;
  private float startPositionX_;

  public const int StartPositionZFieldNumber = 14;
  private float startPositionZ_;

  public const int RallyIdFieldNumber = 15;
  private ulong rallyId_;

  public const int TargetGuildNameFieldNumber = 16;
  private string targetGuildName_ = "";

  /// <summary>
  /// Field number 17 is not declared. A field-17 tag found in input has no case in the parse
  /// switch, so it lands in _unknownFields instead of a property.
  /// </summary>
  public const int MoveEndTimeFieldNumber = 18;
  private long moveEndTime_;

  public const int LanuchTimeFieldNumber = 19;
  private long lanuchTime_;

  public const int RecruitEndTimeFieldNumber = 20;
  private long recruitEndTime_;

  public const int StartGuildNameFieldNumber = 21;
  private string startGuildName_ = "";

  public const int StartGuildIdFieldNumber = 22;
  private uint startGuildId_;

  public const int TargetTypeFieldNumber = 23;
  /// <summary>
  /// The default is Troop (value 0), and Troop also serves as the "not set" value: a message
  /// holding Troop omits the field from output, and merge ignores it as a source value.
  /// </summary>
  private global::Game.Protobuf.Types.RallyProto.Types.TargetType targetType_ = global::Game.Protobuf.Types.RallyProto.Types.TargetType.Troop;

  public const int TargetTypeIdFieldNumber = 24;
  private int targetTypeId_;

  public const int TargetAvatarIconIdFieldNumber = 25;
  private uint targetAvatarIconId_;

  public const int TargetAvatarFrameIdFieldNumber = 26;
  private uint targetAvatarFrameId_;

  public const int TargetNpcArmyIdFieldNumber = 27;
  private uint targetNpcArmyId_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public RallyProto() {
  }

  /// <summary>
  /// The copy constructor gives the copy its own list through RepeatedField.Clone, which
  /// deep-clones message elements, so editing the copy's RallySingleDatas leaves the source alone.
  /// Strings are immutable, so sharing their references is harmless.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public RallyProto(RallyProto other) : this() {
    rallySingleDatas_ = other.rallySingleDatas_.Clone();
    targetPositionX_ = other.targetPositionX_;
    targetPositionZ_ = other.targetPositionZ_;
    targetName_ = other.targetName_;
    requestId_ = other.requestId_;
    rallyState_ = other.rallyState_;
    rallyMaxTroop_ = other.rallyMaxTroop_;
    rallyMaxSoldier_ = other.rallyMaxSoldier_;
    rallySoldierId_ = other.rallySoldierId_;
    requestName_ = other.requestName_;
    startPositionX_ = other.startPositionX_;
    startPositionZ_ = other.startPositionZ_;
    rallyId_ = other.rallyId_;
    targetGuildName_ = other.targetGuildName_;
    moveEndTime_ = other.moveEndTime_;
    lanuchTime_ = other.lanuchTime_;
    recruitEndTime_ = other.recruitEndTime_;
    startGuildName_ = other.startGuildName_;
    startGuildId_ = other.startGuildId_;
    targetType_ = other.targetType_;
    targetTypeId_ = other.targetTypeId_;
    targetAvatarIconId_ = other.targetAvatarIconId_;
    targetAvatarFrameId_ = other.targetAvatarFrameId_;
    targetNpcArmyId_ = other.targetNpcArmyId_;
    // The unknown-field set is cloned as well, so unrecognised data carries over to the copy and
    // will be written out again by it.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  RallyProto pb::IDeepCloneable<RallyProto>.Clone() {
    // Explicit interface implementation, so Clone is only reachable through
    // IDeepCloneable<RallyProto>; the copy constructor does the work.
    return new RallyProto(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Types.RallySingleProto> RallySingleDatas {
    // There is no setter, so callers change the contents in place, for example with Clear and Add
    // on the returned list.
    get { return rallySingleDatas_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float TargetPositionX {
    get { return targetPositionX_; }
    set {
      targetPositionX_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float TargetPositionZ {
    get { return targetPositionZ_; }
    set {
      targetPositionZ_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string TargetName {
    get { return targetName_; }
    set {
      // CheckNotNull throws on null. This keeps every string field non-null, which GetHashCode,
      // WriteTo, CalculateSize and MergeFrom rely on when they read .Length without a null check.
      targetName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint RequestId {
    get { return requestId_; }
    set {
      requestId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int RallyState {
    get { return rallyState_; }
    set {
      rallyState_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint RallyMaxTroop {
    get { return rallyMaxTroop_; }
    set {
      rallyMaxTroop_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint RallyMaxSoldier {
    get { return rallyMaxSoldier_; }
    set {
      rallyMaxSoldier_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int RallySoldierId {
    get { return rallySoldierId_; }
    set {
      rallySoldierId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string RequestName {
    get { return requestName_; }
    set {
      requestName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float StartPositionX {
    get { return startPositionX_; }
    set {
      startPositionX_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float StartPositionZ {
    get { return startPositionZ_; }
    set {
      startPositionZ_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong RallyId {
    get { return rallyId_; }
    set {
      rallyId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string TargetGuildName {
    get { return targetGuildName_; }
    set {
      targetGuildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long MoveEndTime {
    get { return moveEndTime_; }
    set {
      moveEndTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long LanuchTime {
    get { return lanuchTime_; }
    set {
      lanuchTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long RecruitEndTime {
    get { return recruitEndTime_; }
    set {
      recruitEndTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string StartGuildName {
    get { return startGuildName_; }
    set {
      startGuildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint StartGuildId {
    get { return startGuildId_; }
    set {
      startGuildId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.RallyProto.Types.TargetType TargetType {
    get { return targetType_; }
    set {
      targetType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int TargetTypeId {
    get { return targetTypeId_; }
    set {
      targetTypeId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint TargetAvatarIconId {
    get { return targetAvatarIconId_; }
    set {
      targetAvatarIconId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint TargetAvatarFrameId {
    get { return targetAvatarFrameId_; }
    set {
      targetAvatarFrameId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint TargetNpcArmyId {
    get { return targetNpcArmyId_; }
    set {
      targetNpcArmyId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // Any argument that is not a RallyProto becomes null through 'as', and the typed Equals then
    // returns false for it.
    return ((global::System.IEquatable<RallyProto>) this).Equals(other as RallyProto);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<RallyProto>.Equals(RallyProto other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares the two lists element by element, in order, so the same
    // entries in a different order compare unequal.
    if(!rallySingleDatas_.Equals(other.rallySingleDatas_)) return false;
    // Floats are compared by bit pattern rather than with ==. As a result, a NaN equals an
    // identical NaN, while 0.0 and -0.0 compare unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargetPositionX, other.TargetPositionX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargetPositionZ, other.TargetPositionZ)) return false;
    if (TargetName != other.TargetName) return false;
    if (RequestId != other.RequestId) return false;
    if (RallyState != other.RallyState) return false;
    if (RallyMaxTroop != other.RallyMaxTroop) return false;
    if (RallyMaxSoldier != other.RallyMaxSoldier) return false;
    if (RallySoldierId != other.RallySoldierId) return false;
    if (RequestName != other.RequestName) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(StartPositionX, other.StartPositionX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(StartPositionZ, other.StartPositionZ)) return false;
    if (RallyId != other.RallyId) return false;
    if (TargetGuildName != other.TargetGuildName) return false;
    if (MoveEndTime != other.MoveEndTime) return false;
    if (LanuchTime != other.LanuchTime) return false;
    if (RecruitEndTime != other.RecruitEndTime) return false;
    if (StartGuildName != other.StartGuildName) return false;
    if (StartGuildId != other.StartGuildId) return false;
    if (TargetType != other.TargetType) return false;
    if (TargetTypeId != other.TargetTypeId) return false;
    if (TargetAvatarIconId != other.TargetAvatarIconId) return false;
    if (TargetAvatarFrameId != other.TargetAvatarFrameId) return false;
    if (TargetNpcArmyId != other.TargetNpcArmyId) return false;
    // The static object.Equals counts two null unknown-field sets as equal; otherwise it defers to
    // UnknownFieldSet equality.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only the fields that differ from their default, so a
    // default field contributes nothing. Equals compares the same fields, so equal messages
    // produce equal hashes.
    int hash = 1;
    hash ^= rallySingleDatas_.GetHashCode();
    // Uses the bitwise float hash, so the hash agrees with the bitwise comparison in Equals.
    if (TargetPositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargetPositionX);
    if (TargetPositionZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargetPositionZ);
    if (TargetName.Length != 0) hash ^= TargetName.GetHashCode();
    if (RequestId != 0) hash ^= RequestId.GetHashCode();
    if (RallyState != 0) hash ^= RallyState.GetHashCode();
    if (RallyMaxTroop != 0) hash ^= RallyMaxTroop.GetHashCode();
    if (RallyMaxSoldier != 0) hash ^= RallyMaxSoldier.GetHashCode();
    if (RallySoldierId != 0) hash ^= RallySoldierId.GetHashCode();
    if (RequestName.Length != 0) hash ^= RequestName.GetHashCode();
    if (StartPositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(StartPositionX);
    if (StartPositionZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(StartPositionZ);
    if (RallyId != 0UL) hash ^= RallyId.GetHashCode();
    if (TargetGuildName.Length != 0) hash ^= TargetGuildName.GetHashCode();
    if (MoveEndTime != 0L) hash ^= MoveEndTime.GetHashCode();
    if (LanuchTime != 0L) hash ^= LanuchTime.GetHashCode();
    if (RecruitEndTime != 0L) hash ^= RecruitEndTime.GetHashCode();
    if (StartGuildName.Length != 0) hash ^= StartGuildName.GetHashCode();
    if (StartGuildId != 0) hash ^= StartGuildId.GetHashCode();
    // Troop is the enum default, so it is skipped in the same way as the zero checks on the
    // numeric fields.
    if (TargetType != global::Game.Protobuf.Types.RallyProto.Types.TargetType.Troop) hash ^= TargetType.GetHashCode();
    if (TargetTypeId != 0) hash ^= TargetTypeId.GetHashCode();
    if (TargetAvatarIconId != 0) hash ^= TargetAvatarIconId.GetHashCode();
    if (TargetAvatarFrameId != 0) hash ^= TargetAvatarFrameId.GetHashCode();
    if (TargetNpcArmyId != 0) hash ^= TargetNpcArmyId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // ToDiagnosticString renders the message as JSON text, including when fields are present that
    // a normal JSON conversion might reject, which makes it usable for logging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // The list goes first, then the scalar fields in field-number order. Each block writes its
    // precomputed tag followed by the value, and each condition matches the one in CalculateSize.
    rallySingleDatas_.WriteTo(output, _repeated_rallySingleDatas_codec);
    if (TargetPositionX != 0F) {
      // 37 = (4 << 3) | 5, meaning field 4 with fixed 32-bit encoding.
      output.WriteRawTag(37);
      output.WriteFloat(TargetPositionX);
    }
    if (TargetPositionZ != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(TargetPositionZ);
    }
    if (TargetName.Length != 0) {
      // 50 = (6 << 3) | 2, meaning field 6 as a length-delimited string; WriteString emits the
      // UTF-8 byte length and then the bytes.
      output.WriteRawTag(50);
      output.WriteString(TargetName);
    }
    if (RequestId != 0) {
      // 56 = (7 << 3) | 0, meaning field 7 as a varint.
      output.WriteRawTag(56);
      output.WriteUInt32(RequestId);
    }
    if (RallyState != 0) {
      output.WriteRawTag(64);
      // A negative int32 is written as a sign-extended 64-bit varint, so RallyState = -1 costs 10
      // value bytes.
      output.WriteInt32(RallyState);
    }
    if (RallyMaxTroop != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(RallyMaxTroop);
    }
    if (RallyMaxSoldier != 0) {
      output.WriteRawTag(80);
      output.WriteUInt32(RallyMaxSoldier);
    }
    if (RallySoldierId != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(RallySoldierId);
    }
    if (RequestName.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(RequestName);
    }
    if (StartPositionX != 0F) {
      output.WriteRawTag(109);
      output.WriteFloat(StartPositionX);
    }
    if (StartPositionZ != 0F) {
      output.WriteRawTag(117);
      output.WriteFloat(StartPositionZ);
    }
    if (RallyId != 0UL) {
      output.WriteRawTag(120);
      output.WriteUInt64(RallyId);
    }
    if (TargetGuildName.Length != 0) {
      // A tag for field 16 or above no longer fits in one varint byte. Field 16 with wire type 2
      // gives 130, which is written as the bytes 130 and 1 (0x82 0x01).
      output.WriteRawTag(130, 1);
      output.WriteString(TargetGuildName);
    }
    if (MoveEndTime != 0L) {
      output.WriteRawTag(144, 1);
      output.WriteInt64(MoveEndTime);
    }
    if (LanuchTime != 0L) {
      output.WriteRawTag(152, 1);
      output.WriteInt64(LanuchTime);
    }
    if (RecruitEndTime != 0L) {
      output.WriteRawTag(160, 1);
      output.WriteInt64(RecruitEndTime);
    }
    if (StartGuildName.Length != 0) {
      output.WriteRawTag(170, 1);
      output.WriteString(StartGuildName);
    }
    if (StartGuildId != 0) {
      output.WriteRawTag(176, 1);
      output.WriteUInt32(StartGuildId);
    }
    if (TargetType != global::Game.Protobuf.Types.RallyProto.Types.TargetType.Troop) {
      // 184 = (23 << 3) | 0, which is written as the bytes 184 and 1.
      output.WriteRawTag(184, 1);
      // The enum is written as its integer value in varint form.
      output.WriteEnum((int) TargetType);
    }
    if (TargetTypeId != 0) {
      output.WriteRawTag(192, 1);
      output.WriteInt32(TargetTypeId);
    }
    if (TargetAvatarIconId != 0) {
      output.WriteRawTag(200, 1);
      output.WriteUInt32(TargetAvatarIconId);
    }
    if (TargetAvatarFrameId != 0) {
      output.WriteRawTag(208, 1);
      output.WriteUInt32(TargetAvatarFrameId);
    }
    if (TargetNpcArmyId != 0) {
      output.WriteRawTag(216, 1);
      output.WriteUInt32(TargetNpcArmyId);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after all known fields, so data read under unrecognised tags is
      // passed on unchanged.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    // This must mirror WriteTo exactly: same conditions, same tag widths, same encodings. A nested
    // message's length prefix comes from this count, so any mismatch would corrupt the surrounding
    // output.
    int size = 0;
    size += rallySingleDatas_.CalculateSize(_repeated_rallySingleDatas_codec);
    if (TargetPositionX != 0F) {
      // 1 tag byte plus 4 fixed bytes for a float.
      size += 1 + 4;
    }
    if (TargetPositionZ != 0F) {
      size += 1 + 4;
    }
    if (TargetName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetName);
    }
    if (RequestId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestId);
    }
    if (RallyState != 0) {
      // ComputeInt32Size counts 10 bytes for a negative value. For example, RallyState = -1 adds 1
      // + 10 = 11 bytes, while RallyState = 5 adds 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RallyState);
    }
    if (RallyMaxTroop != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RallyMaxTroop);
    }
    if (RallyMaxSoldier != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RallyMaxSoldier);
    }
    if (RallySoldierId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RallySoldierId);
    }
    if (RequestName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestName);
    }
    if (StartPositionX != 0F) {
      size += 1 + 4;
    }
    if (StartPositionZ != 0F) {
      size += 1 + 4;
    }
    if (RallyId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RallyId);
    }
    if (TargetGuildName.Length != 0) {
      // Fields 16 to 27 take 2 tag bytes, matching the two-byte WriteRawTag calls in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(TargetGuildName);
    }
    if (MoveEndTime != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(MoveEndTime);
    }
    if (LanuchTime != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(LanuchTime);
    }
    if (RecruitEndTime != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(RecruitEndTime);
    }
    if (StartGuildName.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(StartGuildName);
    }
    if (StartGuildId != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(StartGuildId);
    }
    if (TargetType != global::Game.Protobuf.Types.RallyProto.Types.TargetType.Troop) {
      // The enum is sized as an int32 varint, so a negative value cast into TargetType would count
      // 10 bytes.
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TargetType);
    }
    if (TargetTypeId != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetTypeId);
    }
    if (TargetAvatarIconId != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TargetAvatarIconId);
    }
    if (TargetAvatarFrameId != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TargetAvatarFrameId);
    }
    if (TargetNpcArmyId != 0) {
      size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TargetNpcArmyId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<RallyProto>.MergeFrom(RallyProto other) {
    // Merging from null is a no-op and does not throw.
    if (other == null) {
      return;
    }
    // Entries from other are appended after the existing ones rather than replacing them, so
    // merging the same message twice doubles the list.
    rallySingleDatas_.Add(other.rallySingleDatas_);
    // Only non-default values overwrite this message. A default in other cannot clear a field,
    // because it is indistinguishable from "not set". For example, if this.RequestId is 5 and
    // other.RequestId is 0, the result stays 5.
    if (other.TargetPositionX != 0F) {
      TargetPositionX = other.TargetPositionX;
    }
    if (other.TargetPositionZ != 0F) {
      TargetPositionZ = other.TargetPositionZ;
    }
    if (other.TargetName.Length != 0) {
      TargetName = other.TargetName;
    }
    if (other.RequestId != 0) {
      RequestId = other.RequestId;
    }
    if (other.RallyState != 0) {
      RallyState = other.RallyState;
    }
    if (other.RallyMaxTroop != 0) {
      RallyMaxTroop = other.RallyMaxTroop;
    }
    if (other.RallyMaxSoldier != 0) {
      RallyMaxSoldier = other.RallyMaxSoldier;
    }
    if (other.RallySoldierId != 0) {
      RallySoldierId = other.RallySoldierId;
    }
    if (other.RequestName.Length != 0) {
      RequestName = other.RequestName;
    }
    if (other.StartPositionX != 0F) {
      StartPositionX = other.StartPositionX;
    }
    if (other.StartPositionZ != 0F) {
      StartPositionZ = other.StartPositionZ;
    }
    if (other.RallyId != 0UL) {
      RallyId = other.RallyId;
    }
    if (other.TargetGuildName.Length != 0) {
      TargetGuildName = other.TargetGuildName;
    }
    if (other.MoveEndTime != 0L) {
      MoveEndTime = other.MoveEndTime;
    }
    if (other.LanuchTime != 0L) {
      LanuchTime = other.LanuchTime;
    }
    if (other.RecruitEndTime != 0L) {
      RecruitEndTime = other.RecruitEndTime;
    }
    if (other.StartGuildName.Length != 0) {
      StartGuildName = other.StartGuildName;
    }
    if (other.StartGuildId != 0) {
      StartGuildId = other.StartGuildId;
    }
    // A TargetType of Troop in other counts as unset, so it never replaces a different value
    // already held here.
    if (other.TargetType != global::Game.Protobuf.Types.RallyProto.Types.TargetType.Troop) {
      TargetType = other.TargetType;
    }
    if (other.TargetTypeId != 0) {
      TargetTypeId = other.TargetTypeId;
    }
    if (other.TargetAvatarIconId != 0) {
      TargetAvatarIconId = other.TargetAvatarIconId;
    }
    if (other.TargetAvatarFrameId != 0) {
      TargetAvatarFrameId = other.TargetAvatarFrameId;
    }
    if (other.TargetNpcArmyId != 0) {
      TargetNpcArmyId = other.TargetNpcArmyId;
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Tags may come in any order, and
    // each one is handled independently.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unmatched tag is kept, including a known field number sent with an unexpected wire
          // type. For example, field 4 sent as a varint has tag (4 << 3) | 0 = 32, which does not
          // match case 37, so it ends up here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 26: {
          // Each occurrence of tag 26 appends one entry, so entries split across the input
          // accumulate in order.
          rallySingleDatas_.AddEntriesFrom(input, _repeated_rallySingleDatas_codec);
          break;
        }
        case 37: {
          // If a scalar tag appears more than once, each read overwrites the previous value, so
          // the last one wins. A value equal to the default is assigned here too, unlike in the
          // message merge.
          TargetPositionX = input.ReadFloat();
          break;
        }
        case 45: {
          TargetPositionZ = input.ReadFloat();
          break;
        }
        case 50: {
          // ReadString decodes the length-prefixed UTF-8 bytes; the setter's null check always
          // passes here.
          TargetName = input.ReadString();
          break;
        }
        case 56: {
          RequestId = input.ReadUInt32();
          break;
        }
        case 64: {
          RallyState = input.ReadInt32();
          break;
        }
        case 72: {
          RallyMaxTroop = input.ReadUInt32();
          break;
        }
        case 80: {
          RallyMaxSoldier = input.ReadUInt32();
          break;
        }
        case 88: {
          RallySoldierId = input.ReadInt32();
          break;
        }
        case 98: {
          RequestName = input.ReadString();
          break;
        }
        case 109: {
          StartPositionX = input.ReadFloat();
          break;
        }
        case 117: {
          StartPositionZ = input.ReadFloat();
          break;
        }
        case 120: {
          RallyId = input.ReadUInt64();
          break;
        }
        // ReadTag decodes the two bytes 130 and 1 into the single value 130, so multi-byte tags
        // are matched as plain numbers here.
        case 130: {
          TargetGuildName = input.ReadString();
          break;
        }
        case 144: {
          MoveEndTime = input.ReadInt64();
          break;
        }
        case 152: {
          LanuchTime = input.ReadInt64();
          break;
        }
        case 160: {
          RecruitEndTime = input.ReadInt64();
          break;
        }
        case 170: {
          StartGuildName = input.ReadString();
          break;
        }
        case 176: {
          StartGuildId = input.ReadUInt32();
          break;
        }
        case 184: {
          // ReadEnum returns an int, and the cast accepts values outside 0 to 7. Such values are
          // stored as numeric TargetType values rather than being rejected or sent to
          // _unknownFields.
          TargetType = (global::Game.Protobuf.Types.RallyProto.Types.TargetType) input.ReadEnum();
          break;
        }
        case 192: {
          TargetTypeId = input.ReadInt32();
          break;
        }
        case 200: {
          TargetAvatarIconId = input.ReadUInt32();
          break;
        }
        case 208: {
          TargetAvatarFrameId = input.ReadUInt32();
          break;
        }
        case 216: {
          TargetNpcArmyId = input.ReadUInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class Types {
    /// <summary>
    /// Values run from 0 to 7. Troop (0) is the default and is never serialised; the OriginalName
    /// attributes give the names used by reflection and JSON formatting.
    /// </summary>
    public enum TargetType {
      [pbr::OriginalName("Troop")] Troop = 0,
      [pbr::OriginalName("Castle")] Castle = 1,
      [pbr::OriginalName("City")] City = 2,
      [pbr::OriginalName("Resource")] Resource = 3,
      [pbr::OriginalName("Rally")] Rally = 4,
      [pbr::OriginalName("Npc")] Npc = 5,
      [pbr::OriginalName("Fortress")] Fortress = 6,
      [pbr::OriginalName("Bunker")] Bunker = 7,
    }

  }
  #endregion

  }

}
