/*
 * Represents one mission entry as a proto3 message with five scalar numbers and two int lists,
 * Reward and Quantity. The Protobuf runtime reads it through Parser and the stream MergeFrom, and
 * writes it through WriteTo and CalculateSize. Scalars equal to zero are skipped on the wire, so a
 * zero value and an absent field read back the same. Tags with no matching field are kept in
 * _unknownFields and written back out, so they survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class TheWayOfKingsMission : pb::IMessage<TheWayOfKingsMission>, pb::IMessage, global::System.IEquatable<TheWayOfKingsMission>, pb::IDeepCloneable<TheWayOfKingsMission> {
  /// <summary>
  /// Shared parser; its factory gives each parse a fresh empty instance that the stream MergeFrom
  /// then fills.
  /// </summary>
  private static readonly pb::MessageParser<TheWayOfKingsMission> _parser = new pb::MessageParser<TheWayOfKingsMission>(() => new TheWayOfKingsMission());
  /// <summary>
  /// Stays null until a tag with no matching case is read or merged in; the null checks in hashing,
  /// writing and sizing rely on that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TheWayOfKingsMission> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 means this type is the first message listed in the reflection class's file
    // descriptor.
    get { return global::GameEngine.Data.Client.TheWayOfKingsMissionReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TheWayOfKingsMission() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TheWayOfKingsMission(TheWayOfKingsMission other) : this() {
    id_ = other.id_;
    day_ = other.day_;
    label_ = other.label_;
    sequence_ = other.sequence_;
    mission_ = other.mission_;
    // The lists are cloned rather than shared, so adding to the copy's Reward or Quantity leaves
    // the source untouched; the scalars are plain values and need no cloning.
    reward_ = other.reward_.Clone();
    quantity_ = other.quantity_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  TheWayOfKingsMission pb::IDeepCloneable<TheWayOfKingsMission>.Clone() {
    return new TheWayOfKingsMission(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "day" field.</summary>
  public const int DayFieldNumber = 2;
  private int day_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Day {
    get { return day_; }
    set {
      day_ = value;
    }
  }

  /// <summary>Field number for the "label" field.</summary>
  public const int LabelFieldNumber = 3;
  private int label_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Label {
    get { return label_; }
    set {
      label_ = value;
    }
  }

  /// <summary>Field number for the "sequence" field.</summary>
  public const int SequenceFieldNumber = 4;
  private int sequence_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Sequence {
    get { return sequence_; }
    set {
      sequence_ = value;
    }
  }

  /// <summary>Field number for the "mission" field.</summary>
  public const int MissionFieldNumber = 5;
  private uint mission_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint Mission {
    get { return mission_; }
    set {
      mission_ = value;
    }
  }

  /// <summary>Field number for the "reward" field.</summary>
  public const int RewardFieldNumber = 6;
  /// <summary>
  /// 50 is (6 &lt;&lt; 3) | 2: field 6 with wire type 2, the packed form in which the whole list is
  /// written as one length-prefixed block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_reward_codec
      = pb::FieldCodec.ForInt32(50);
  /// <summary>
  /// Readonly and exposed only through a getter, so callers can change the list's contents but
  /// cannot replace the list itself.
  /// </summary>
  private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Reward {
    get { return reward_; }
  }

  /// <summary>Field number for the "quantity" field.</summary>
  public const int QuantityFieldNumber = 7;
  /// <summary>
  /// 58 is (7 &lt;&lt; 3) | 2, the packed tag for field 7.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_quantity_codec
      = pb::FieldCodec.ForInt32(58);
  private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> Quantity {
    get { return quantity_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return ((global::System.IEquatable<TheWayOfKingsMission>)this).Equals(other as TheWayOfKingsMission);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  bool global::System.IEquatable<TheWayOfKingsMission>.Equals(TheWayOfKingsMission other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Day != other.Day) return false;
    if (Label != other.Label) return false;
    if (Sequence != other.Sequence) return false;
    if (Mission != other.Mission) return false;
    // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are not
    // equal.
    if(!reward_.Equals(other.reward_)) return false;
    if(!quantity_.Equals(other.quantity_)) return false;
    // Unknown fields take part in equality, so two messages with the same known values still
    // differ if only one carried unrecognized data.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only nonzero scalars are mixed in, matching the rule that zero means unset; XOR ignores
    // order and can cancel, e.g. with Id = 5 and Day = 5 the hash goes 1, 4, back to 1 before the
    // lists are mixed in.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Day != 0) hash ^= Day.GetHashCode();
    if (Label != 0) hash ^= Label.GetHashCode();
    if (Sequence != 0) hash ^= Sequence.GetHashCode();
    if (Mission != 0) hash ^= Mission.GetHashCode();
    hash ^= reward_.GetHashCode();
    hash ^= quantity_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is (1 << 3) | 0, field 1 with the varint wire type; the scalars below follow the same
    // pattern, with tags 16 to 40 for fields 2 to 5.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (Day != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Day);
    }
    if (Label != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Label);
    }
    if (Sequence != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Sequence);
    }
    if (Mission != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(Mission);
    }
    // An empty list writes nothing; a non-empty one is written as a single packed block under the
    // codec's tag.
    reward_.WriteTo(output, _repeated_reward_codec);
    quantity_.WriteTo(output, _repeated_quantity_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // The leading 1 is the tag byte, since every tag here fits in one varint byte; e.g. Id = 300
      // needs a 2-byte varint, so this adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (Day != 0) {
      // A negative Int32 is sign-extended to 64 bits and takes 10 bytes as a varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
    }
    if (Label != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Label);
    }
    if (Sequence != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
    }
    if (Mission != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
    }
    size += reward_.CalculateSize(_repeated_reward_codec);
    size += quantity_.CalculateSize(_repeated_quantity_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<TheWayOfKingsMission>.MergeFrom(TheWayOfKingsMission other) {
    // A null source is ignored rather than raising an error.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so merging a message whose Id is 0 keeps this message's Id.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Day != 0) {
      Day = other.Day;
    }
    if (other.Label != 0) {
      Label = other.Label;
    }
    if (other.Sequence != 0) {
      Sequence = other.Sequence;
    }
    if (other.Mission != 0) {
      Mission = other.Mission;
    }
    // Lists are appended, not replaced: merging Reward [3] into [1,2] gives [1,2,3].
    reward_.Add(other.reward_);
    quantity_.Add(other.quantity_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not matched below is stored whole in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          Day = input.ReadInt32();
          break;
        }
        case 24: {
          Label = input.ReadInt32();
          break;
        }
        case 32: {
          Sequence = input.ReadInt32();
          break;
        }
        case 40: {
          Mission = input.ReadUInt32();
          break;
        }
        // Both encodings of field 6 are accepted: 50 for a packed block and 48, (6 << 3) | 0, for
        // a single unpacked varint element; either way the entries are appended.
        case 50:
        case 48: {
          reward_.AddEntriesFrom(input, _repeated_reward_codec);
          break;
        }
        // Same as for Reward: 58 is the packed form of field 7 and 56 a single unpacked element.
        case 58:
        case 56: {
          quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
