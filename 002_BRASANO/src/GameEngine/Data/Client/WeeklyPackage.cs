/*
 * Holds one weekly package record as a protobuf message and converts it to and from the protobuf
 * wire format: ten scalar fields plus two repeated int lists. WriteTo and CalculateSize must agree
 * field by field. Both skip any scalar that is zero and let the repeated fields size and write
 * themselves, so a buffer sized by CalculateSize fits exactly what WriteTo emits. Parsing goes
 * through the static Parser, which creates an empty instance and feeds the stream into
 * MergeFrom(CodedInputStream). Tags it does not recognise are kept in _unknownFields and written
 * back out after the known fields. Equality, hashing, cloning and merging all walk the same field
 * set, unknown fields included.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages

  /// <summary>
  /// Sealed, so the members below describe the whole message; when a field is added, the copy
  /// constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads all need
  /// the same change.
  /// </summary>
  public sealed class WeeklyPackage : pb::IMessage<WeeklyPackage>, global::System.IEquatable<WeeklyPackage>, pb::IDeepCloneable<WeeklyPackage> {
    /// <summary>
    /// Each parse starts from a fresh instance built by this factory, so parsed messages never
    /// share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<WeeklyPackage> _parser = new pb::MessageParser<WeeklyPackage>(() => new WeeklyPackage());
    /// <summary>
    /// Stays null until a tag outside fields 1 to 12 is read or merged in; each member that touches
    /// it either checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<WeeklyPackage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 takes the first message type of the WeeklyPackageReflection file descriptor, so it
      // must stay in step with the order of messages in that descriptor.
      get { return global::GameEngine.Data.Client.WeeklyPackageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, an unsigned varint; zero counts as unset, so it is neither written nor merged.
    /// </summary>
    private uint id_;
    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Signed int32, so a negative value goes on the wire as a ten-byte varint: Group = -1 costs 1
    /// tag byte plus 10 bytes, 11 in all.
    /// </summary>
    private int group_;
    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 3;
    private int sequence_;
    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 4;
    private uint mission_;
    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 5;
    /// <summary>
    /// 42 is (5 &lt;&lt; 3) | 2, the length-delimited tag for field 5, so the list is written
    /// packed; reading also accepts the unpacked tag 40.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Read-only with no property setter, so callers change the contents in place instead of
    /// replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 6;
    /// <summary>
    /// 50 is (6 &lt;&lt; 3) | 2, the packed tag for field 6, and 48 is its unpacked form; nothing
    /// here ties this list's length to Reward's.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 7;
    private uint tips_;
    /// <summary>Field number for the "dayTips" field.</summary>
    public const int DayTipsFieldNumber = 8;
    private uint dayTips_;
    /// <summary>Field number for the "openTips" field.</summary>
    public const int OpenTipsFieldNumber = 9;
    private uint openTips_;
    /// <summary>Field number for the "ipaId" field.</summary>
    public const int IpaIdFieldNumber = 10;
    private uint ipaId_;
    /// <summary>Field number for the "limitTimes" field.</summary>
    public const int LimitTimesFieldNumber = 11;
    private uint limitTimes_;
    /// <summary>Field number for the "goldNum" field.</summary>
    public const int GoldNumFieldNumber = 12;
    private uint goldNum_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WeeklyPackage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WeeklyPackage(WeeklyPackage other) : this() {
      id_ = other.id_;
      group_ = other.group_;
      sequence_ = other.sequence_;
      mission_ = other.mission_;
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      tips_ = other.tips_;
      dayTips_ = other.dayTips_;
      openTips_ = other.openTips_;
      ipaId_ = other.ipaId_;
      limitTimes_ = other.limitTimes_;
      goldNum_ = other.goldNum_;
      // Unknown fields are cloned as well, so the copy writes out the same extra fields as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    WeeklyPackage pb::IDeepCloneable<WeeklyPackage>.Clone() {
      // Backs the interface Clone with the deep-copying constructor above.
      return new WeeklyPackage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Mission {
      get { return mission_; }
      set {
        mission_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Reward {
      // Returns the live list, so adding to it changes this message directly.
      get { return reward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Quantity {
      get { return quantity_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Tips {
      get { return tips_; }
      set {
        tips_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint DayTips {
      get { return dayTips_; }
      set {
        dayTips_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint OpenTips {
      get { return openTips_; }
      set {
        openTips_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint IpaId {
      get { return ipaId_; }
      set {
        ipaId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint LimitTimes {
      get { return limitTimes_; }
      set {
        limitTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GoldNum {
      get { return goldNum_; }
      set {
        goldNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any object of another type, and the typed Equals returns
      // false for null.
      return ((global::System.IEquatable<WeeklyPackage>)this).Equals(other as WeeklyPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<WeeklyPackage>.Equals(WeeklyPackage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself, which skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (Sequence != other.Sequence) return false;
      if (Mission != other.Mission) return false;
      // List equality compares element by element in order, so [1,2] and [2,1] are not equal.
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if (Tips != other.Tips) return false;
      if (DayTips != other.DayTips) return false;
      if (OpenTips != other.OpenTips) return false;
      if (IpaId != other.IpaId) return false;
      if (LimitTimes != other.LimitTimes) return false;
      if (GoldNum != other.GoldNum) return false;
      // Two messages with equal known fields still differ if only one of them carries unrecognised
      // fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero scalar, so a zero field leaves the hash
      // as it is, just as a zero field counts as unset elsewhere; the two lists are always mixed
      // in, even when empty.
      int hash = 1;
      if (Id != 0u) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Mission != 0u) hash ^= Mission.GetHashCode();
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      if (Tips != 0u) hash ^= Tips.GetHashCode();
      if (DayTips != 0u) hash ^= DayTips.GetHashCode();
      if (OpenTips != 0u) hash ^= OpenTips.GetHashCode();
      if (IpaId != 0u) hash ^= IpaId.GetHashCode();
      if (LimitTimes != 0u) hash ^= LimitTimes.GetHashCode();
      if (GoldNum != 0u) hash ^= GoldNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written only when non-zero. Tag 8 is (1 << 3) | 0, field 1 as a varint; the
      // other tags follow the same rule, from 16 for field 2 up to 96 for field 12.
      if (Id != 0u) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Sequence != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Sequence);
      }
      if (Mission != 0u) {
        output.WriteRawTag(32);
        output.WriteUInt32(Mission);
      }
      // Each list writes its packed tag, a length and its values, and writes nothing at all when
      // it is empty.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      if (Tips != 0u) {
        output.WriteRawTag(56);
        output.WriteUInt32(Tips);
      }
      if (DayTips != 0u) {
        output.WriteRawTag(64);
        output.WriteUInt32(DayTips);
      }
      if (OpenTips != 0u) {
        output.WriteRawTag(72);
        output.WriteUInt32(OpenTips);
      }
      if (IpaId != 0u) {
        output.WriteRawTag(80);
        output.WriteUInt32(IpaId);
      }
      if (LimitTimes != 0u) {
        output.WriteRawTag(88);
        output.WriteUInt32(LimitTimes);
      }
      if (GoldNum != 0u) {
        output.WriteRawTag(96);
        output.WriteUInt32(GoldNum);
      }
      if (_unknownFields != null) {
        // Unknown fields always go last, after every known field, wherever they appeared in the
        // input.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Mirrors WriteTo step by step. Each set scalar costs one tag byte, since every tag here is
      // below 128, plus its varint; for example Id = 300 takes a 2-byte varint and adds 3, while
      // Id = 5 adds 2.
      int size = 0;
      if (Id != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Mission != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      // A non-empty packed list adds its tag, a length prefix and the varints; an empty one adds
      // 0.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      if (Tips != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tips);
      }
      if (DayTips != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DayTips);
      }
      if (OpenTips != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenTips);
      }
      if (IpaId != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IpaId);
      }
      if (LimitTimes != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LimitTimes);
      }
      if (GoldNum != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GoldNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<WeeklyPackage>.MergeFrom(WeeklyPackage other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source value is non-zero, so a merge can never reset
      // a field to 0: merging Id = 0 into Id = 7 leaves 7.
      if (other.Id != 0u) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Mission != 0u) {
        Mission = other.Mission;
      }
      // Lists append instead of replacing: merging [3] into [1,2] gives [1,2,3].
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      if (other.Tips != 0u) {
        Tips = other.Tips;
      }
      if (other.DayTips != 0u) {
        DayTips = other.DayTips;
      }
      if (other.OpenTips != 0u) {
        OpenTips = other.OpenTips;
      }
      if (other.IpaId != 0u) {
        IpaId = other.IpaId;
      }
      if (other.LimitTimes != 0u) {
        LimitTimes = other.LimitTimes;
      }
      if (other.GoldNum != 0u) {
        GoldNum = other.GoldNum;
      }
      // Combines both sets of unknown fields, keeping this message's own entries as well.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is read and stored rather than dropped, so it survives a later
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the same scalar tag appears twice, the last value read wins.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          case 24: {
            Sequence = input.ReadInt32();
            break;
          }
          case 32: {
            Mission = input.ReadUInt32();
            break;
          }
          // Accepts both the packed (42) and unpacked (40) forms of field 5; AddEntriesFrom
          // appends, so several occurrences add up in one list.
          case 42:
          case 40: {
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          case 50:
          case 48: {
            // Same as Reward, for field 6: both forms are accepted and their entries are appended.
            quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
            break;
          }
          case 56: {
            Tips = input.ReadUInt32();
            break;
          }
          case 64: {
            DayTips = input.ReadUInt32();
            break;
          }
          case 72: {
            OpenTips = input.ReadUInt32();
            break;
          }
          case 80: {
            IpaId = input.ReadUInt32();
            break;
          }
          case 88: {
            LimitTimes = input.ReadUInt32();
            break;
          }
          case 96: {
            GoldNum = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
