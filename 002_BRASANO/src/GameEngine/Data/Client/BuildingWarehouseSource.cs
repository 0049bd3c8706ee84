/*
 * BuildingWarehouseSource holds one building's id and four long resource amounts as a protobuf
 * message, and it implements that message's wire encoding itself. WriteTo and CalculateSize must
 * agree field by field, because a caller sizes a buffer from one and then fills it with the other.
 * The stream MergeFrom reverses WriteTo by switching on the same tags. Zero values count as unset
 * throughout: they are never written, hashed or merged. Fields the switch does not recognise are
 * kept in _unknownFields and written back out, so they survive a round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>
  ///仓库
  /// </summary>
  public sealed class BuildingWarehouseSource : pb::IMessage<BuildingWarehouseSource> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which the stream MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<BuildingWarehouseSource> _parser = new pb::MessageParser<BuildingWarehouseSource>(() => new BuildingWarehouseSource());
    /// <summary>
    /// Stays null until a tag the switch does not recognise is read or merged in, so every use of
    /// it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingWarehouseSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in the file descriptor held by
      // BuildingWarehouseSourceReflection.
      get { return global::GameEngine.Data.Client.BuildingWarehouseSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingWarehouseSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingWarehouseSource(BuildingWarehouseSource other) : this() {
      id_ = other.id_;
      saveGrain_ = other.saveGrain_;
      saveWood_ = other.saveWood_;
      saveStone_ = other.saveStone_;
      saveIron_ = other.saveIron_;
      // Unknown fields are cloned rather than shared, so changing the copy leaves the source
      // message untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    BuildingWarehouseSource pb::IDeepCloneable<BuildingWarehouseSource>.Clone() {
      return new BuildingWarehouseSource(this);
    }

    /// <summary>
    /// Field numbers 1 to 5 fix the wire tags used in WriteTo and the stream MergeFrom: tag = field
    /// number × 8 + wire type 0 (varint). Field 1 therefore gives 8, and field 5 gives 5 × 8 = 40.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    /// 建筑id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int SaveGrainFieldNumber = 2;
    private long saveGrain_;
    /// <summary>
    /// 保底粮草
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SaveGrain {
      get { return saveGrain_; }
      set {
        saveGrain_ = value;
      }
    }

    public const int SaveWoodFieldNumber = 3;
    private long saveWood_;
    /// <summary>
    /// 保底木材
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SaveWood {
      get { return saveWood_; }
      set {
        saveWood_ = value;
      }
    }

    public const int SaveStoneFieldNumber = 4;
    private long saveStone_;
    /// <summary>
    /// 保底石英
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SaveStone {
      get { return saveStone_; }
      set {
        saveStone_ = value;
      }
    }

    public const int SaveIronFieldNumber = 5;
    private long saveIron_;
    /// <summary>
    /// 保底铁矿
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SaveIron {
      get { return saveIron_; }
      set {
        saveIron_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<BuildingWarehouseSource>)this).Equals(other as BuildingWarehouseSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<BuildingWarehouseSource>.Equals(BuildingWarehouseSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch ends the check. Unknown
      // fields must match as well, so two messages with equal properties but different
      // unrecognised data are unequal.
      if (Id != other.Id) return false;
      if (SaveGrain != other.SaveGrain) return false;
      if (SaveWood != other.SaveWood) return false;
      if (SaveStone != other.SaveStone) return false;
      if (SaveIron != other.SaveIron) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing in only non-zero fields means a message with all fields zero and
      // no unknown fields hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SaveGrain != 0L) hash ^= SaveGrain.GetHashCode();
      if (SaveWood != 0L) hash ^= SaveWood.GetHashCode();
      if (SaveStone != 0L) hash ^= SaveStone.GetHashCode();
      if (SaveIron != 0L) hash ^= SaveIron.GetHashCode();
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
      // A zero value is skipped entirely, so a message with all fields zero writes only its
      // unknown fields, if it has any.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (SaveGrain != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(SaveGrain);
      }
      if (SaveWood != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(SaveWood);
      }
      if (SaveStone != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SaveStone);
      }
      if (SaveIron != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(SaveIron);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The cost is one tag byte (all five tags are below 128) plus the varint length of the
        // value. For example, Id = 300 costs 1 + 2 = 3 bytes, while a negative Id costs 1 + 10
        // bytes because int32 negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (SaveGrain != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SaveGrain);
      }
      if (SaveWood != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SaveWood);
      }
      if (SaveStone != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SaveStone);
      }
      if (SaveIron != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SaveIron);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<BuildingWarehouseSource>.MergeFrom(BuildingWarehouseSource other) {
      // Merging a null message changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SaveGrain != 0L) {
        SaveGrain = other.SaveGrain;
      }
      if (other.SaveWood != 0L) {
        SaveWood = other.SaveWood;
      }
      if (other.SaveStone != 0L) {
        SaveStone = other.SaveStone;
      }
      if (other.SaveIron != 0L) {
        SaveIron = other.SaveIron;
      }
      // Unknown fields from both messages are combined instead of replaced, keeping this message's
      // unrecognised data.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If the same tag appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored here rather than dropped, including a known field number
            // sent with a different wire type, since its tag value differs.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            SaveGrain = input.ReadInt64();
            break;
          }
          case 24: {
            SaveWood = input.ReadInt64();
            break;
          }
          case 32: {
            SaveStone = input.ReadInt64();
            break;
          }
          case 40: {
            SaveIron = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}
