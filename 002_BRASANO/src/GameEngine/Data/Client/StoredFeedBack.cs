/*
 * Defines the StoredFeedBack protobuf message, which has eight scalar fields and two repeated
 * int32 lists, together with the reflection holder that describes it. The holder's static
 * constructor decodes the descriptor bytes and registers StoredFeedBack and its Parser, so
 * StoredFeedBack.Descriptor resolves to the first message type in that file. Output runs through
 * CalculateSize and WriteTo, which skip scalars equal to zero. MergeFrom(CodedInputStream) reads
 * tags until it gets zero and keeps unrecognised ones in _unknownFields, so they are written back
 * out. Each property accessor and each method other than the constructors first asks
 * IFix.WrappersManagerImpl whether its id is patched, and if so returns the patch's result instead
 * of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from StoredFeedBack.proto</summary>
  public static partial class StoredFeedBackReflection {
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14016)) {
          return IFix.WrappersManagerImpl.GetPatch(14016).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static StoredFeedBackReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRTdG9yZWRGZWVkQmFjay5wcm90byKuAQoOU3RvcmVkRmVlZEJhY2sSCgoC",
            "aWQYASABKA0SCwoDZGF5GAIgASgFEg0KBWdyb3VwGAMgASgFEhAKCHNlcXVl",
            "bmNlGAQgASgFEg8KB21pc3Npb24YBSABKA0SDgoGcmV3YXJkGAYgAygFEhAK",
            "CHF1YW50aXR5GAcgAygFEgwKBHRpcHMYCCABKA0SDwoHZGF5dGlwcxgJIAEo",
            "DRIQCghvcGVudGlwcxgKIAEoDUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVu",
            "dGIGcHJvdG8z"));
      // The ten names must match the field order of the message, so reflection maps Id to field 1
      // and so on through Opentips to field 10.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.StoredFeedBack), global::GameEngine.Data.Client.StoredFeedBack.Parser, new[]{ "Id", "Day", "Group", "Sequence", "Mission", "Reward", "Quantity", "Tips", "Daytips", "Opentips" }, null, null, null, null)
          }));
    }

  }
  public sealed partial class StoredFeedBack : pb::IMessage<StoredFeedBack> {
    /// <summary>
    /// One shared parser serves every parse; its factory lambda creates a fresh, empty
    /// StoredFeedBack each time, so parsed messages never share field storage.
    /// </summary>
    private static readonly pb::MessageParser<StoredFeedBack> _parser = new pb::MessageParser<StoredFeedBack>(() => new StoredFeedBack());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; Equals, GetHashCode, WriteTo and
    /// CalculateSize all treat null as "no unknown fields".
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<StoredFeedBack> Parser { get { 
      if (IFix.WrappersManagerImpl.IsPatched(14017)) {
        return IFix.WrappersManagerImpl.GetPatch(14017).__Gen_Wrap_2318();
      }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14018)) {
          return IFix.WrappersManagerImpl.GetPatch(14018).__Gen_Wrap_1736();
        }
        // Index 0 is used because the reflection holder registers only this one message type;
        // reading it also forces the holder's static constructor to run if it has not yet.
        return global::GameEngine.Data.Client.StoredFeedBackReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that only forwards to the static Descriptor, so instance
      // and type lookups give the same descriptor.
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(14019)) {
          return IFix.WrappersManagerImpl.GetPatch(14019).__Gen_Wrap_1737(this);
        }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StoredFeedBack() {
      
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StoredFeedBack(StoredFeedBack other) : this() {
      id_ = other.id_;
      day_ = other.day_;
      group_ = other.group_;
      sequence_ = other.sequence_;
      mission_ = other.mission_;
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      tips_ = other.tips_;
      daytips_ = other.daytips_;
      opentips_ = other.opentips_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    StoredFeedBack pb::IDeepCloneable<StoredFeedBack>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(14020)) {
        return IFix.WrappersManagerImpl.GetPatch(14020).__Gen_Wrap_2319(this);
      }
      return new StoredFeedBack(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the proto3 "unset" value: WriteTo and CalculateSize omit it,
    /// and MergeFrom(StoredFeedBack) will not copy it over an existing value.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14021)) {
          return IFix.WrappersManagerImpl.GetPatch(14021).__Gen_Wrap_622(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14022)) {
          IFix.WrappersManagerImpl.GetPatch(14022).__Gen_Wrap_530(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 2;
    /// <summary>
    /// Signed int32: a negative Day is written by WriteInt32 as a sign-extended varint, so Day = -1
    /// costs 10 bytes plus its 1-byte tag.
    /// </summary>
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Day {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14023)) {
          return IFix.WrappersManagerImpl.GetPatch(14023).__Gen_Wrap_34(this);
        }
        return day_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14024)) {
          IFix.WrappersManagerImpl.GetPatch(14024).__Gen_Wrap_8(this, value);
          return;
        }
        day_ = value;
      }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 3;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14025)) {
          return IFix.WrappersManagerImpl.GetPatch(14025).__Gen_Wrap_34(this);
        }
        return group_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14026)) {
          IFix.WrappersManagerImpl.GetPatch(14026).__Gen_Wrap_8(this, value);
          return;
        }
        group_ = value;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 4;
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Sequence {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14027)) {
          return IFix.WrappersManagerImpl.GetPatch(14027).__Gen_Wrap_34(this);
        }
        return sequence_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14028)) {
          IFix.WrappersManagerImpl.GetPatch(14028).__Gen_Wrap_8(this, value);
          return;
        }
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 5;
    private uint mission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Mission {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14029)) {
          return IFix.WrappersManagerImpl.GetPatch(14029).__Gen_Wrap_622(this);
        }
        return mission_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14030)) {
          IFix.WrappersManagerImpl.GetPatch(14030).__Gen_Wrap_530(this, value);
          return;
        }
        mission_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 6;
    /// <summary>
    /// The codec's tag is (6 &lt;&lt; 3) | 2 = 50, wire type 2, so the reward list is written
    /// packed as a single length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly and never null, with no setter: callers change the list in place through Reward
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(14031)) {
          return IFix.WrappersManagerImpl.GetPatch(14031).__Gen_Wrap_658(this);
        }
        return reward_; }
    }

    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 7;
    /// <summary>
    /// Tag (7 &lt;&lt; 3) | 2 = 58, the packed length-delimited form for field 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Quantity {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(14032)) {
          return IFix.WrappersManagerImpl.GetPatch(14032).__Gen_Wrap_658(this);
        }
        return quantity_; }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 8;
    private uint tips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Tips {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14033)) {
          return IFix.WrappersManagerImpl.GetPatch(14033).__Gen_Wrap_622(this);
        }
        return tips_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14034)) {
          IFix.WrappersManagerImpl.GetPatch(14034).__Gen_Wrap_530(this, value);
          return;
        }
        tips_ = value;
      }
    }

    /// <summary>Field number for the "daytips" field.</summary>
    public const int DaytipsFieldNumber = 9;
    private uint daytips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Daytips {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14035)) {
          return IFix.WrappersManagerImpl.GetPatch(14035).__Gen_Wrap_622(this);
        }
        return daytips_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14036)) {
          IFix.WrappersManagerImpl.GetPatch(14036).__Gen_Wrap_530(this, value);
          return;
        }
        daytips_ = value;
      }
    }

    /// <summary>Field number for the "opentips" field.</summary>
    public const int OpentipsFieldNumber = 10;
    private uint opentips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Opentips {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14037)) {
          return IFix.WrappersManagerImpl.GetPatch(14037).__Gen_Wrap_622(this);
        }
        return opentips_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14038)) {
          IFix.WrappersManagerImpl.GetPatch(14038).__Gen_Wrap_530(this, value);
          return;
        }
        opentips_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any non-StoredFeedBack argument into null, which the typed Equals answers
    /// with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(14039)) {
        return IFix.WrappersManagerImpl.GetPatch(14039).__Gen_Wrap_20(this, other);
      }
      return ((global::System.IEquatable<StoredFeedBack>)this).Equals(other as StoredFeedBack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<StoredFeedBack>.Equals(StoredFeedBack other) {
      if (IFix.WrappersManagerImpl.IsPatched(14040)) {
        return IFix.WrappersManagerImpl.GetPatch(14040).__Gen_Wrap_20(this, other);
      }
      // A null argument is never equal; the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false; the
      // repeated lists are compared element by element, so order and length both count.
      if (Id != other.Id) return false;
      if (Day != other.Day) return false;
      if (Group != other.Group) return false;
      if (Sequence != other.Sequence) return false;
      if (Mission != other.Mission) return false;
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if (Tips != other.Tips) return false;
      if (Daytips != other.Daytips) return false;
      if (Opentips != other.Opentips) return false;
      // The static object.Equals treats two null sets as equal, so two messages that differ only
      // in unknown fields are still unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(14041)) {
        return IFix.WrappersManagerImpl.GetPatch(14041).__Gen_Wrap_34(this);
      }
      // The hash starts at 1 and each non-zero scalar is XORed in; for example Id = 5 alone gives
      // 1 ^ 5 = 4, and a message with every scalar at zero hashes to 1 combined with its list
      // hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Day != 0) hash ^= Day.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Mission != 0) hash ^= Mission.GetHashCode();
      // The repeated lists are always mixed in, even when empty, since their hash reflects their
      // contents.
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      if (Tips != 0) hash ^= Tips.GetHashCode();
      if (Daytips != 0) hash ^= Daytips.GetHashCode();
      if (Opentips != 0) hash ^= Opentips.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(14042)) {
        return IFix.WrappersManagerImpl.GetPatch(14042).__Gen_Wrap_0(this);
      }
      // Returns the message as diagnostic JSON text via JsonFormatter.ToDiagnosticString.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(14043)) {
        IFix.WrappersManagerImpl.GetPatch(14043).__Gen_Wrap_2(this, output);
        return;
      }
      // Each tag is (field number << 3) | wire type 0 for varints, so Id uses 8 and Opentips uses
      // 80; zero values are skipped so a default message writes no bytes for them.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Day != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Day);
      }
      if (Group != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Group);
      }
      if (Sequence != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Sequence);
      }
      if (Mission != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Mission);
      }
      // The list codecs write nothing for an empty list and otherwise write tag, byte length and
      // packed values.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      if (Tips != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Tips);
      }
      if (Daytips != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Daytips);
      }
      if (Opentips != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Opentips);
      }
      // Unknown fields go last so data read from tags this message does not know is passed through
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(14044)) {
        return IFix.WrappersManagerImpl.GetPatch(14044).__Gen_Wrap_34(this);
      }
      // Must add up exactly the bytes WriteTo emits, field for field; every tag here is below 128,
      // so each present scalar costs 1 tag byte plus its varint, e.g. Id = 300 gives 1 + 2 = 3.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Mission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      // Includes tag and length prefix for a non-empty packed list, and adds 0 for an empty one.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      if (Tips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tips);
      }
      if (Daytips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Daytips);
      }
      if (Opentips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Opentips);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<StoredFeedBack>.MergeFrom(StoredFeedBack other) {
      if (IFix.WrappersManagerImpl.IsPatched(14045)) {
        IFix.WrappersManagerImpl.GetPatch(14045).__Gen_Wrap_2(this, other);
        return;
      }
      // A null message merges as a no-op.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a zero in other cannot clear a field: Day = 4 merged
      // with other.Day = 0 stays 4.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Mission != 0) {
        Mission = other.Mission;
      }
      // Lists are appended, not replaced: reward [1, 2] merged with [3] becomes [1, 2, 3].
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      if (other.Tips != 0) {
        Tips = other.Tips;
      }
      if (other.Daytips != 0) {
        Daytips = other.Daytips;
      }
      if (other.Opentips != 0) {
        Opentips = other.Opentips;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(14046)) {
        IFix.WrappersManagerImpl.GetPatch(14046).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order, and a scalar seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are kept: MergeFieldFrom consumes the field's payload and stores it
          // in _unknownFields for WriteTo to emit again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 8 is field 1 with wire type 0, a varint.
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Day = input.ReadInt32();
            break;
          }
          case 24: {
            Group = input.ReadInt32();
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
          // Both the packed form (50) and the unpacked form ((6 << 3) | 0 = 48) are accepted;
          // AddEntriesFrom handles either, and repeated occurrences append to the list.
          case 50:
          case 48: {
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          // Same dual handling for quantity: 58 is packed and 56 is a single unpacked varint
          // entry.
          case 58:
          case 56: {
            quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
            break;
          }
          case 64: {
            Tips = input.ReadUInt32();
            break;
          }
          case 72: {
            Daytips = input.ReadUInt32();
            break;
          }
          // Tag 80 is field 10 as a varint, the highest field number in this switch.
          case 80: {
            Opentips = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
