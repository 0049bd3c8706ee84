/*
 * Protobuf message for one world boss row: a uint Id, five repeated int lists (WeekDay, StartTime,
 * ExistTime, SpawnRegion, SpawnWeight) and an int ArmyId. It carries the standard clone, equality,
 * hashing, size, write and merge members. After parsing, Init sums SpawnWeight into
 * RegionTotalWeight, and GetRegionIndexByWeight maps a roll from 0 to RegionTotalWeight-1 onto a
 * list index by walking the weights. Every member first checks for an IFix patch under its own id
 * and, if one exists, returns or delegates through it instead of running its body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  public sealed class WorldBossSource : pb::IMessage<WorldBossSource> {
    /// <summary>
    /// Holds fields that MergeFrom(CodedInputStream) reads but matches to no known tag, so WriteTo
    /// and CalculateSize can pass them on unchanged. It stays null until such a field appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser for this type, backed by the static _parser field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<WorldBossSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(14431)) return IFix.WrappersManagerImpl.GetPatch(14431).__Gen_Wrap_2346() as Google.Protobuf.MessageParser<GameEngine.Data.Client.WorldBossSource>;
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(14432)) return IFix.WrappersManagerImpl.GetPatch(14432).__Gen_Wrap_1736() as Google.Protobuf.Reflection.MessageDescriptor;
 // Index 0 makes this the first message type declared in the WorldBossSourceReflection descriptor.
 return global::GameEngine.Data.Client.WorldBossSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(14433)) return IFix.WrappersManagerImpl.GetPatch(14433).__Gen_Wrap_1737(this) as Google.Protobuf.Reflection.MessageDescriptor;
 // The instance descriptor is the static one, shared by every message of this type.
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WorldBossSource() {
      
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public WorldBossSource(WorldBossSource other) : this() {
      // Deep copy: scalars are copied by value and each repeated list is cloned, so changing the
      // copy's lists leaves the source's lists untouched.
      id_ = other.id_;
      weekDay_ = other.weekDay_.Clone();
      startTime_ = other.startTime_.Clone();
      existTime_ = other.existTime_.Clone();
      spawnRegion_ = other.spawnRegion_.Clone();
      spawnWeight_ = other.spawnWeight_.Clone();
      armyId_ = other.armyId_;
      // Unknown fields are copied as well, so writing out the copy keeps the data this type does
      // not recognise.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    WorldBossSource pb::IDeepCloneable<WorldBossSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(14434)) return IFix.WrappersManagerImpl.GetPatch(14434).__Gen_Wrap_2347(this) as GameEngine.Data.Client.WorldBossSource;
      // Reached through IDeepCloneable, this method returns the deep copy made by the copy
      // constructor.
      return new WorldBossSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero counts as unset and is not written to the wire.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(14435)) return IFix.WrappersManagerImpl.GetPatch(14435).__Gen_Wrap_622(this);
 return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14436)) { IFix.WrappersManagerImpl.GetPatch(14436).__Gen_Wrap_530(this, value); return; } 
        id_ = value;
      }
    }

    /// <summary>Field number for the "WeekDay" field.</summary>
    public const int WeekDayFieldNumber = 2;
    /// <summary>
    /// Readonly, so the list instance lives as long as the message. Callers change its contents
    /// through WeekDay, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<int> weekDay_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> WeekDay {
      get { if (IFix.WrappersManagerImpl.IsPatched(14437)) return IFix.WrappersManagerImpl.GetPatch(14437).__Gen_Wrap_658(this) as Google.Protobuf.Collections.RepeatedField<System.Int32>;
 return weekDay_; }
    }

    /// <summary>Field number for the "StartTime" field.</summary>
    public const int StartTimeFieldNumber = 3;
    /// <summary>
    /// Field 3, written packed under tag 26 (3&lt;&lt;3 | 2). When reading, it is accepted packed
    /// or unpacked.
    /// </summary>
    private readonly pbc::RepeatedField<int> startTime_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> StartTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(14438)) return IFix.WrappersManagerImpl.GetPatch(14438).__Gen_Wrap_658(this) as Google.Protobuf.Collections.RepeatedField<System.Int32>;
 return startTime_; }
    }

    /// <summary>Field number for the "ExistTime" field.</summary>
    public const int ExistTimeFieldNumber = 4;
    /// <summary>
    /// Field 4, written packed under tag 34 (4&lt;&lt;3 | 2).
    /// </summary>
    private readonly pbc::RepeatedField<int> existTime_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> ExistTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(14439)) return IFix.WrappersManagerImpl.GetPatch(14439).__Gen_Wrap_658(this) as Google.Protobuf.Collections.RepeatedField<System.Int32>;
 return existTime_; }
    }

    /// <summary>Field number for the "SpawnRegion" field.</summary>
    public const int SpawnRegionFieldNumber = 5;
    /// <summary>
    /// Field 5, written packed under tag 42 (5&lt;&lt;3 | 2).
    /// </summary>
    private readonly pbc::RepeatedField<int> spawnRegion_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> SpawnRegion {
      get { if (IFix.WrappersManagerImpl.IsPatched(14440)) return IFix.WrappersManagerImpl.GetPatch(14440).__Gen_Wrap_658(this) as Google.Protobuf.Collections.RepeatedField<System.Int32>;
 return spawnRegion_; }
    }

    /// <summary>Field number for the "SpawnWeight" field.</summary>
    public const int SpawnWeightFieldNumber = 6;
    /// <summary>
    /// Field 6, written packed under tag 50 (6&lt;&lt;3 | 2). Init and GetRegionIndexByWeight read
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<int> spawnWeight_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> SpawnWeight {
      get { if (IFix.WrappersManagerImpl.IsPatched(14441)) return IFix.WrappersManagerImpl.GetPatch(14441).__Gen_Wrap_658(this) as Google.Protobuf.Collections.RepeatedField<System.Int32>;
 return spawnWeight_; }
    }

    /// <summary>Field number for the "ArmyId" field.</summary>
    public const int ArmyIdFieldNumber = 7;
    /// <summary>
    /// Field 7, written under tag 56 (7&lt;&lt;3 | 0, varint) only when non-zero.
    /// </summary>
    private int armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ArmyId {
      get { if (IFix.WrappersManagerImpl.IsPatched(14442)) return IFix.WrappersManagerImpl.GetPatch(14442).__Gen_Wrap_34(this);
 return armyId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14443)) { IFix.WrappersManagerImpl.GetPatch(14443).__Gen_Wrap_8(this, value); return; } 
        armyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(14444)) return IFix.WrappersManagerImpl.GetPatch(14444).__Gen_Wrap_20(this, other) is bool result ? result : default(bool);
      // An argument that is not a WorldBossSource becomes null through the as cast and so compares
      // unequal.
      return ((global::System.IEquatable<WorldBossSource>)this).Equals(other as WorldBossSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<WorldBossSource>.Equals(WorldBossSource other) { if (IFix.WrappersManagerImpl.IsPatched(14445)) return IFix.WrappersManagerImpl.GetPatch(14445).__Gen_Wrap_20(this, other) is bool result ? result : default(bool);
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // RepeatedField.Equals compares the lists element by element in order, so the same values in
      // a different order are unequal.
      if(!weekDay_.Equals(other.weekDay_)) return false;
      if(!startTime_.Equals(other.startTime_)) return false;
      if(!existTime_.Equals(other.existTime_)) return false;
      if(!spawnRegion_.Equals(other.spawnRegion_)) return false;
      if(!spawnWeight_.Equals(other.spawnWeight_)) return false;
      if (ArmyId != other.ArmyId) return false;
      // Unknown fields take part in equality too, so two messages that differ only in unrecognised
      // data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(14446)) return IFix.WrappersManagerImpl.GetPatch(14446).__Gen_Wrap_34(this);
int hash = 1;
      // Zero scalars leave the hash unchanged, matching the way 0 counts as unset in WriteTo and
      // MergeFrom. The lists are always XORed in, whether empty or not.
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= weekDay_.GetHashCode();
      hash ^= startTime_.GetHashCode();
      hash ^= existTime_.GetHashCode();
      hash ^= spawnRegion_.GetHashCode();
      hash ^= spawnWeight_.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(14447)) return IFix.WrappersManagerImpl.GetPatch(14447).__Gen_Wrap_0(this) as System.String;
      // Renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(14448)) { IFix.WrappersManagerImpl.GetPatch(14448).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0 (1<<3 | 0), so Id goes out as a varint, and only when
        // non-zero.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      // Each list writes itself through its codec, packed under tags 18, 26, 34, 42 and 50. An
      // empty list writes nothing.
      weekDay_.WriteTo(output, _repeated_weekDay_codec);
      startTime_.WriteTo(output, _repeated_startTime_codec);
      existTime_.WriteTo(output, _repeated_existTime_codec);
      spawnRegion_.WriteTo(output, _repeated_spawnRegion_codec);
      spawnWeight_.WriteTo(output, _repeated_spawnWeight_codec);
      if (ArmyId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ArmyId);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all the known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(14449)) return IFix.WrappersManagerImpl.GetPatch(14449).__Gen_Wrap_34(this);
      int size = 0;
      if (Id != 0) {
        // The 1 added is the one-byte tag. An Id of 300 needs a 2-byte varint, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      // Each list's size covers its tag, length prefix and packed values, and is 0 when the list
      // is empty.
      size += weekDay_.CalculateSize(_repeated_weekDay_codec);
      size += startTime_.CalculateSize(_repeated_startTime_codec);
      size += existTime_.CalculateSize(_repeated_existTime_codec);
      size += spawnRegion_.CalculateSize(_repeated_spawnRegion_codec);
      size += spawnWeight_.CalculateSize(_repeated_spawnWeight_codec);
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<WorldBossSource>.MergeFrom(WorldBossSource other) {
    if (IFix.WrappersManagerImpl.IsPatched(14450)) { IFix.WrappersManagerImpl.GetPatch(14450).__Gen_Wrap_2(this, other); return; }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-zero in other, so a 0 there never clears a value set
      // here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Lists are appended, not replaced: merging WeekDay {1,2} into {3} gives {3,1,2}.
      weekDay_.Add(other.weekDay_);
      startTime_.Add(other.startTime_);
      existTime_.Add(other.existTime_);
      spawnRegion_.Add(other.spawnRegion_);
      spawnWeight_.Add(other.spawnWeight_);
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(14451)) { IFix.WrappersManagerImpl.GetPatch(14451).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are kept in _unknownFields instead of failing the
            // parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          // Tag 18 is field 2 packed (wire type 2), and tag 16 is one unpacked varint (wire type
          // 0). AddEntriesFrom handles both, so either encoding fills WeekDay. The same pairing
          // holds for fields 3 to 6.
          case 18:
          case 16: {
            weekDay_.AddEntriesFrom(input, _repeated_weekDay_codec);
            break;
          }
          case 26:
          case 24: {
            startTime_.AddEntriesFrom(input, _repeated_startTime_codec);
            break;
          }
          case 34:
          case 32: {
            existTime_.AddEntriesFrom(input, _repeated_existTime_codec);
            break;
          }
          case 42:
          case 40: {
            spawnRegion_.AddEntriesFrom(input, _repeated_spawnRegion_codec);
            break;
          }
          case 50:
          case 48: {
            spawnWeight_.AddEntriesFrom(input, _repeated_spawnWeight_codec);
            break;
          }
          case 56: {
            ArmyId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Sum of SpawnWeight, valid only after Init. It is a plain field outside the message, so it is
    /// never serialised, copied, compared or hashed.
    /// </summary>
    public int RegionTotalWeight;
    public void Init()
    {if (IFix.WrappersManagerImpl.IsPatched(14452)) { IFix.WrappersManagerImpl.GetPatch(14452).__Gen_Wrap_1(this); return;  }
        // Resetting first keeps a second Init call from adding the weights twice.
        RegionTotalWeight = 0;
        for (int i = 0; i < SpawnWeight.Count; ++i)
        {
            RegionTotalWeight += SpawnWeight[i];
        }
    }

    public int GetRegionIndexByWeight(int weight)
    { if (IFix.WrappersManagerImpl.IsPatched(14453)) return IFix.WrappersManagerImpl.GetPatch(14453).__Gen_Wrap_347(this, weight) is int result ? result : default(int);
        // Subtracts each weight the roll passes. For weights {10, 30, 60}, a roll of 25 is not
        // below 10, drops to 15, is below 30, and gives index 1.
        for (int i = 0; i < SpawnWeight.Count; ++i)
        {
            if (weight < SpawnWeight[i])
            {
                return i;
            }

            weight -= SpawnWeight[i];
        }
        // A roll at or above the total, or an empty SpawnWeight, falls through to index 0.
        return 0;
    }

    /// <summary>
    /// Static and shared by all instances. The lambda gives the parser a fresh, empty message for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<WorldBossSource> _parser = new pb::MessageParser<WorldBossSource>(() => new WorldBossSource());
    /// <summary>
    /// Each codec carries its list's packed tag, which WriteTo, CalculateSize and AddEntriesFrom
    /// use for that list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_weekDay_codec
        = pb::FieldCodec.ForInt32(18);
    private static readonly pb::FieldCodec<int> _repeated_startTime_codec
        = pb::FieldCodec.ForInt32(26);
    private static readonly pb::FieldCodec<int> _repeated_existTime_codec
        = pb::FieldCodec.ForInt32(34);
    private static readonly pb::FieldCodec<int> _repeated_spawnRegion_codec
        = pb::FieldCodec.ForInt32(42);
    private static readonly pb::FieldCodec<int> _repeated_spawnWeight_codec
        = pb::FieldCodec.ForInt32(50);

        /// <summary>
        /// eho, ehp and ehq call object's own Equals, GetHashCode and ToString, bypassing this
        /// class's overrides.
        /// </summary>
        public bool eho(object P0) {
            return base.Equals(P0);
        }
        public int ehp() {
            return base.GetHashCode();
        }
        public string ehq() {
            return base.ToString();
        }
  }

  #endregion

}

#endregion Designer generated code
