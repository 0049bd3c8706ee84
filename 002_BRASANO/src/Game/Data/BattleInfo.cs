/*
 * Holds one battle record as a protocol buffers message: an id, a map position, optional start and
 * end Timestamps, lists of rounds, troops, troop results, rewards and two lists of ulong ids, plus
 * an int place value. WriteTo, CalculateSize and the stream MergeFrom encode and decode the wire
 * form field by field, keyed by tags that pack field number and wire type together. The copy
 * constructor, the object MergeFrom, Equals and GetHashCode all walk the same field set. Zero
 * scalars and null Timestamps count as absent, so they are neither written nor hashed. Tags the
 * reader does not recognise are kept in _unknownFields and written back, so a parse-then-write
 * round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using pbwkt = global::Google.Protobuf.WellKnownTypes;

namespace Game.Data {
/// <summary>
/// Sealed message type with value equality and deep cloning over every declared field plus any
/// unknown fields read from the wire.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class BattleInfo : pb::IMessage<BattleInfo>, global::System.IEquatable<BattleInfo>, pb::IDeepCloneable<BattleInfo>{
  /// <summary>
  /// The factory gives each parse a fresh empty instance, which the stream MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<BattleInfo> _parser = new pb::MessageParser<BattleInfo>(() => new BattleInfo());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; every user of it checks for null
  /// first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<BattleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects the third message type declared in the ReportReflection file descriptor, so
    // it depends on that declaration order.
    get { return global::Game.Data.ReportReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BattleInfo(BattleInfo other) : this() {
    // Deep copy: scalars are copied by value, and messages and lists are cloned so that changing
    // the copy never touches the source.
    id_ = other.id_;
    positionX_ = other.positionX_;
    positionY_ = other.positionY_;
    // A null Timestamp stays null, so the copy keeps "not set" distinct from a zero time.
    startTime_ = other.startTime_ != null ? other.startTime_.Clone() : null;
    endTime_ = other.endTime_ != null ? other.endTime_.Clone() : null;
    // RepeatedField.Clone also clones message elements, so the two instances share no RoundInfo
    // objects.
    rounds_ = other.rounds_.Clone();
    troops_ = other.troops_.Clone();
    troopResults_ = other.troopResults_.Clone();
    rewards_ = other.rewards_.Clone();
    killMeIds_ = other.killMeIds_.Clone();
    killOtherIds_ = other.killOtherIds_.Clone();
    placeIdentify_ = other.placeIdentify_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  BattleInfo pb::IDeepCloneable<BattleInfo>.Clone() {
    return new BattleInfo(this);
  }

  /// <summary>
  /// Each tag below is (field number &lt;&lt; 3) | wire type; for Id, (1 &lt;&lt; 3) | 0 gives tag
  /// 8, a varint.
  /// </summary>
  public const int IdFieldNumber = 1;
  private ulong id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public ulong Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  public const int PositionXFieldNumber = 2;
  private float positionX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float PositionX {
    get { return positionX_; }
    set {
      positionX_ = value;
    }
  }

  public const int PositionYFieldNumber = 3;
  private float positionY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public float PositionY {
    get { return positionY_; }
    set {
      positionY_ = value;
    }
  }

  public const int StartTimeFieldNumber = 4;
  /// <summary>
  /// Unlike the scalars, presence here is tracked by null rather than by a zero value.
  /// </summary>
  private pbwkt::Timestamp startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbwkt::Timestamp StartTime {
    get { return startTime_; }
    // Assigning null clears the field, so WriteTo then omits it and Equals treats it as unset.
    set {
      startTime_ = value;
    }
  }

  public const int EndTimeFieldNumber = 5;
  private pbwkt::Timestamp endTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbwkt::Timestamp EndTime {
    get { return endTime_; }
    set {
      endTime_ = value;
    }
  }

  public const int RoundsFieldNumber = 6;
  /// <summary>
  /// 50 is (6 &lt;&lt; 3) | 2, a length-delimited entry; each RoundInfo is written under its own
  /// tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Data.RoundInfo> _repeated_rounds_codec
      = pb::FieldCodec.ForMessage(50, global::Game.Data.RoundInfo.Parser);
  /// <summary>
  /// The list is readonly and has only a getter, so callers add to or clear it in place instead of
  /// replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Data.RoundInfo> rounds_ = new pbc::RepeatedField<global::Game.Data.RoundInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Data.RoundInfo> Rounds {
    get { return rounds_; }
  }

  public const int TroopsFieldNumber = 7;
  private static readonly pb::FieldCodec<global::Game.Data.TroopInfo> _repeated_troops_codec
      = pb::FieldCodec.ForMessage(58, global::Game.Data.TroopInfo.Parser);
  private readonly pbc::RepeatedField<global::Game.Data.TroopInfo> troops_ = new pbc::RepeatedField<global::Game.Data.TroopInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Data.TroopInfo> Troops {
    get { return troops_; }
  }

  public const int TroopResultsFieldNumber = 8;
  private static readonly pb::FieldCodec<global::Game.Data.TroopResult> _repeated_troopResults_codec
      = pb::FieldCodec.ForMessage(66, global::Game.Data.TroopResult.Parser);
  private readonly pbc::RepeatedField<global::Game.Data.TroopResult> troopResults_ = new pbc::RepeatedField<global::Game.Data.TroopResult>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Data.TroopResult> TroopResults {
    get { return troopResults_; }
  }

  public const int RewardsFieldNumber = 9;
  private static readonly pb::FieldCodec<global::Game.Data.BattleReward> _repeated_rewards_codec
      = pb::FieldCodec.ForMessage(74, global::Game.Data.BattleReward.Parser);
  private readonly pbc::RepeatedField<global::Game.Data.BattleReward> rewards_ = new pbc::RepeatedField<global::Game.Data.BattleReward>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Data.BattleReward> Rewards {
    get { return rewards_; }
  }

  public const int KillMeIdsFieldNumber = 11;
  /// <summary>
  /// 90 is (11 &lt;&lt; 3) | 2, so the ids are written packed: one length prefix followed by
  /// varints.
  /// </summary>
  private static readonly pb::FieldCodec<ulong> _repeated_killMeIds_codec
      = pb::FieldCodec.ForUInt64(90);
  private readonly pbc::RepeatedField<ulong> killMeIds_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<ulong> KillMeIds {
    get { return killMeIds_; }
  }

  public const int KillOtherIdsFieldNumber = 12;
  private static readonly pb::FieldCodec<ulong> _repeated_killOtherIds_codec
      = pb::FieldCodec.ForUInt64(98);
  private readonly pbc::RepeatedField<ulong> killOtherIds_ = new pbc::RepeatedField<ulong>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<ulong> KillOtherIds {
    get { return killOtherIds_; }
  }

  public const int PlaceIdentifyFieldNumber = 13;
  /// <summary>
  /// Written as int32: a negative value is sign-extended to ten varint bytes on the wire.
  /// </summary>
  private int placeIdentify_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int PlaceIdentify {
    get { return placeIdentify_; }
    set {
      placeIdentify_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // Delegates to the typed Equals with the arguments swapped; anything that is not an
    // IEquatable<BattleInfo>, including null, is unequal.
    global::System.IEquatable<BattleInfo> equatable = other as global::System.IEquatable<BattleInfo>;
    if (equatable == null) {
      return false;
    }
    return equatable.Equals(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<BattleInfo>.Equals(BattleInfo other) {
    // Same-reference check short-circuits the field-by-field comparison below.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    // Bitwise float comparison, so NaN equals an identical NaN while 0 and -0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PositionX, other.PositionX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PositionY, other.PositionY)) return false;
    // object.Equals handles null on either side; an unset Timestamp and a zero-valued Timestamp
    // are not equal.
    if (!object.Equals(StartTime, other.StartTime)) return false;
    if (!object.Equals(EndTime, other.EndTime)) return false;
    // Lists compare element by element in order, so equal items in a different order make the
    // messages unequal.
    if(!rounds_.Equals(other.rounds_)) return false;
    if(!troops_.Equals(other.troops_)) return false;
    if(!troopResults_.Equals(other.troopResults_)) return false;
    if(!rewards_.Equals(other.rewards_)) return false;
    if(!killMeIds_.Equals(other.killMeIds_)) return false;
    if(!killOtherIds_.Equals(other.killOtherIds_)) return false;
    if (PlaceIdentify != other.PlaceIdentify) return false;
    // The static Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Fields at their default value are skipped, so an unset field and one set to zero hash the
    // same, matching how they serialise.
    int hash = 1;
    if (Id != 0UL) hash ^= Id.GetHashCode();
    if (PositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PositionX);
    if (PositionY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PositionY);
    if (startTime_ != null) hash ^= StartTime.GetHashCode();
    if (endTime_ != null) hash ^= EndTime.GetHashCode();
    // Lists are always mixed in; an empty list still adds its own fixed hash.
    hash ^= rounds_.GetHashCode();
    hash ^= troops_.GetHashCode();
    hash ^= troopResults_.GetHashCode();
    hash ^= rewards_.GetHashCode();
    hash ^= killMeIds_.GetHashCode();
    hash ^= killOtherIds_.GetHashCode();
    if (PlaceIdentify != 0) hash ^= PlaceIdentify.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging, not as the binary form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Fields go out in ascending field number; zero scalars are skipped, so a reader rebuilds them
    // as zero.
    if (Id != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(Id);
    }
    if (PositionX != 0F) {
      // 21 is (2 << 3) | 5, a fixed 32-bit field, so a float always takes four bytes after the
      // tag.
      output.WriteRawTag(21);
      output.WriteFloat(PositionX);
    }
    if (PositionY != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(PositionY);
    }
    if (startTime_ != null) {
      // 34 is (4 << 3) | 2: the Timestamp goes out length-prefixed as a nested message.
      output.WriteRawTag(34);
      output.WriteMessage(StartTime);
    }
    if (endTime_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(EndTime);
    }
    rounds_.WriteTo(output, _repeated_rounds_codec);
    troops_.WriteTo(output, _repeated_troops_codec);
    troopResults_.WriteTo(output, _repeated_troopResults_codec);
    rewards_.WriteTo(output, _repeated_rewards_codec);
    // Both id lists use packed codecs; an empty list writes nothing at all.
    killMeIds_.WriteTo(output, _repeated_killMeIds_codec);
    killOtherIds_.WriteTo(output, _repeated_killOtherIds_codec);
    if (PlaceIdentify != 0) {
      // 104 is (13 << 3) | 0, still below 128, so the tag fits in a single byte.
      output.WriteRawTag(104);
      output.WriteInt32(PlaceIdentify);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    // Must match WriteTo byte for byte; for example Id = 300 needs a 2-byte varint, so it adds 1 +
    // 2 = 3.
    int size = 0;
    if (Id != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
    }
    if (PositionX != 0F) {
      // One tag byte plus a fixed four-byte float, whatever the value.
      size += 1 + 4;
    }
    if (PositionY != 0F) {
      size += 1 + 4;
    }
    if (startTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartTime);
    }
    if (endTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndTime);
    }
    size += rounds_.CalculateSize(_repeated_rounds_codec);
    size += troops_.CalculateSize(_repeated_troops_codec);
    size += troopResults_.CalculateSize(_repeated_troopResults_codec);
    size += rewards_.CalculateSize(_repeated_rewards_codec);
    size += killMeIds_.CalculateSize(_repeated_killMeIds_codec);
    size += killOtherIds_.CalculateSize(_repeated_killOtherIds_codec);
    if (PlaceIdentify != 0) {
      // For example PlaceIdentify = -1 adds 1 + 10 = 11 bytes because of sign extension.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlaceIdentify);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<BattleInfo>.MergeFrom(BattleInfo other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a merge can never reset a scalar back to zero.
    if (other.Id != 0UL) {
      Id = other.Id;
    }
    if (other.PositionX != 0F) {
      PositionX = other.PositionX;
    }
    if (other.PositionY != 0F) {
      PositionY = other.PositionY;
    }
    if (other.startTime_ != null) {
      // Creates an empty Timestamp first so the incoming one is merged field-wise into it rather
      // than shared by reference.
      if (startTime_ == null) {
        StartTime = new pbwkt::Timestamp();
      }
      StartTime.MergeFrom(other.StartTime);
    }
    if (other.endTime_ != null) {
      if (endTime_ == null) {
        EndTime = new pbwkt::Timestamp();
      }
      EndTime.MergeFrom(other.EndTime);
    }
    // Lists are appended, not replaced: merging a message into itself doubles each list.
    rounds_.Add(other.rounds_);
    troops_.Add(other.troops_);
    troopResults_.Add(other.troopResults_);
    rewards_.Add(other.rewards_);
    killMeIds_.Add(other.killMeIds_);
    killOtherIds_.Add(other.killOtherIds_);
    if (other.PlaceIdentify != 0) {
      PlaceIdentify = other.PlaceIdentify;
    }
    // Combines both unknown-field sets; the result stays null only when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; a message is read until its
    // input runs out.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed, including a known field sent with another wire type, is kept
          // verbatim instead of dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If a scalar appears more than once, the last value read wins.
          Id = input.ReadUInt64();
          break;
        }
        case 21: {
          PositionX = input.ReadFloat();
          break;
        }
        case 29: {
          PositionY = input.ReadFloat();
          break;
        }
        case 34: {
          // A repeated occurrence of the tag merges into the existing Timestamp instead of
          // replacing it.
          if (startTime_ == null) {
            StartTime = new pbwkt::Timestamp();
          }
          input.ReadMessage(StartTime);
          break;
        }
        case 42: {
          if (endTime_ == null) {
            EndTime = new pbwkt::Timestamp();
          }
          input.ReadMessage(EndTime);
          break;
        }
        case 50: {
          rounds_.AddEntriesFrom(input, _repeated_rounds_codec);
          break;
        }
        case 58: {
          troops_.AddEntriesFrom(input, _repeated_troops_codec);
          break;
        }
        case 66: {
          troopResults_.AddEntriesFrom(input, _repeated_troopResults_codec);
          break;
        }
        case 74: {
          rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
          break;
        }
        // 90 is the packed form and 88 the one-varint-per-tag form; both are accepted, so either
        // encoding parses to the same list.
        case 90:
        case 88: {
          killMeIds_.AddEntriesFrom(input, _repeated_killMeIds_codec);
          break;
        }
        case 98:
        case 96: {
          killOtherIds_.AddEntriesFrom(input, _repeated_killOtherIds_codec);
          break;
        }
        case 104: {
          PlaceIdentify = input.ReadInt32();
          break;
        }
      }
    }
  }
}
}
