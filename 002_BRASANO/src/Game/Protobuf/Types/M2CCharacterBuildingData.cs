/*
 * Defines a protobuf message with thirteen fields describing a building's state, and implements
 * its own binary encoding, decoding, merging, cloning, equality and hashing. The fields are an
 * area id, a level, building and working flags, five Timestamp values, production, capacity, a
 * research tech id and an assist-acceleration seconds count. Decoding goes through Parser, which
 * creates an empty instance and feeds the stream to MergeFrom(CodedInputStream). Encoding calls
 * CalculateSize and WriteTo, which must agree field by field so that length prefixes come out
 * right. Scalars at zero or false and Timestamps that are null are skipped on the wire, in hashing
 * and in merging, so a receiver cannot tell a zero from an absent field. Field number 13 is not
 * declared here, so field-13 data, like any other unrecognised tag, is kept in _unknownFields and
 * written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 服务器 -> 客户端
  /// 人物建筑数据
  /// </summary>
  public sealed class M2CCharacterBuildingData : pb::IMessage<M2CCharacterBuildingData>
      , pb::IDeepCloneable<M2CCharacterBuildingData>
  {
    /// <summary>
    /// One shared parser serves every parse, and its factory lambda gives each parse a fresh empty
    /// instance, so parsed messages do not share field storage with each other.
    /// </summary>
    private static readonly pb::MessageParser<M2CCharacterBuildingData> _parser = new pb::MessageParser<M2CCharacterBuildingData>(() => new M2CCharacterBuildingData());
    /// <summary>
    /// Holds fields read from the wire whose tags the switch in MergeFrom(CodedInputStream) does
    /// not match. It stays null until such a field arrives, and WriteTo, CalculateSize and
    /// GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CCharacterBuildingData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the reflection class's message list, so this only works while this
      // message is the second message type in that generated descriptor.
      get { return global::Game.Protobuf.Types.M2CCharacterBuildingDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCharacterBuildingData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCharacterBuildingData(M2CCharacterBuildingData other) : this() {
      // Value fields are copied as they are, while each non-null Timestamp below is cloned so the
      // two instances never share a Timestamp object. A null Timestamp stays null rather than
      // becoming an empty one, which keeps Equals and the encoded bytes of the copy identical to
      // the original.
      areaId_ = other.areaId_;
      lv_ = other.lv_;
      isBuilding_ = other.isBuilding_;
      isWorking_ = other.isWorking_;
      lastCollectionTime_ = other.lastCollectionTime_ != null ? other.lastCollectionTime_.Clone() : null;
      buildingTargetTime_ = other.buildingTargetTime_ != null ? other.buildingTargetTime_.Clone() : null;
      buildingStartTime_ = other.buildingStartTime_ != null ? other.buildingStartTime_.Clone() : null;
      workEndTime_ = other.workEndTime_ != null ? other.workEndTime_.Clone() : null;
      workStartTime_ = other.workStartTime_ != null ? other.workStartTime_.Clone() : null;
      production_ = other.production_;
      nowCapacity_ = other.nowCapacity_;
      researchTechId_ = other.researchTechId_;
      helpAccelerateSecond_ = other.helpAccelerateSecond_;
      // Unknown fields are cloned as well, so a copy re-encodes any unrecognised data the original
      // held.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CCharacterBuildingData pb::IDeepCloneable<M2CCharacterBuildingData>.Clone() {
      // Deep copy through the copy constructor above.
      return new M2CCharacterBuildingData(this);
    }

    /// <summary>Field number for the "AreaId" field.</summary>
    public const int AreaIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, and no method here encodes, hashes or merges it. An AreaId of 0
    /// therefore reads back the same as one that was never set, and the same holds for the other
    /// uint fields below.
    /// </summary>
    private uint areaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AreaId {
      get { return areaId_; }
      set {
        areaId_ = value;
      }
    }

    /// <summary>Field number for the "Lv" field.</summary>
    public const int LvFieldNumber = 2;
    private uint lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "IsBuilding" field.</summary>
    public const int IsBuildingFieldNumber = 3;
    /// <summary>
    /// False is the default for this flag and for IsWorking, so only true values reach the wire.
    /// </summary>
    private bool isBuilding_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsBuilding {
      get { return isBuilding_; }
      set {
        isBuilding_ = value;
      }
    }

    /// <summary>Field number for the "IsWorking" field.</summary>
    public const int IsWorkingFieldNumber = 4;
    private bool isWorking_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsWorking {
      get { return isWorking_; }
      set {
        isWorking_ = value;
      }
    }

    /// <summary>Field number for the "LastCollectionTime" field.</summary>
    public const int LastCollectionTimeFieldNumber = 5;
    /// <summary>
    /// Null means absent. The setter does no check, so assigning null drops the field from
    /// encoding, hashing and equality. An empty Timestamp that is not null is still sent, as tag 42
    /// followed by a zero length. The other four Timestamp fields behave the same way.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp lastCollectionTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp LastCollectionTime {
      get { return lastCollectionTime_; }
      set {
        lastCollectionTime_ = value;
      }
    }

    /// <summary>Field number for the "BuildingTargetTime" field.</summary>
    public const int BuildingTargetTimeFieldNumber = 6;
    private global::Google.Protobuf.WellKnownTypes.Timestamp buildingTargetTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp BuildingTargetTime {
      get { return buildingTargetTime_; }
      set {
        buildingTargetTime_ = value;
      }
    }

    /// <summary>Field number for the "BuildingStartTime" field.</summary>
    public const int BuildingStartTimeFieldNumber = 7;
    private global::Google.Protobuf.WellKnownTypes.Timestamp buildingStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp BuildingStartTime {
      get { return buildingStartTime_; }
      set {
        buildingStartTime_ = value;
      }
    }

    /// <summary>Field number for the "WorkEndTime" field.</summary>
    public const int WorkEndTimeFieldNumber = 8;
    private global::Google.Protobuf.WellKnownTypes.Timestamp workEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp WorkEndTime {
      get { return workEndTime_; }
      set {
        workEndTime_ = value;
      }
    }

    /// <summary>Field number for the "WorkStartTime" field.</summary>
    public const int WorkStartTimeFieldNumber = 9;
    private global::Google.Protobuf.WellKnownTypes.Timestamp workStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp WorkStartTime {
      get { return workStartTime_; }
      set {
        workStartTime_ = value;
      }
    }

    /// <summary>Field number for the "Production" field.</summary>
    public const int ProductionFieldNumber = 10;
    private uint production_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Production {
      get { return production_; }
      set {
        production_ = value;
      }
    }

    /// <summary>Field number for the "NowCapacity" field.</summary>
    public const int NowCapacityFieldNumber = 11;
    private uint nowCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint NowCapacity {
      get { return nowCapacity_; }
      set {
        nowCapacity_ = value;
      }
    }

    /// <summary>Field number for the "ResearchTechId" field.</summary>
    public const int ResearchTechIdFieldNumber = 12;
    private uint researchTechId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ResearchTechId {
      get { return researchTechId_; }
      set {
        researchTechId_ = value;
      }
    }

    /// <summary>Field number for the "HelpAccelerateSecond" field.</summary>
    public const int HelpAccelerateSecondFieldNumber = 14;
    /// <summary>
    /// This is the only signed field, written with WriteInt32 as a plain varint rather than zigzag.
    /// A negative value therefore costs ten bytes on the wire.
    /// </summary>
    private int helpAccelerateSecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HelpAccelerateSecond {
      get { return helpAccelerateSecond_; }
      set {
        helpAccelerateSecond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns any object that is not this type into null, which the typed overload
      // reports as unequal.
      return Equals(other as M2CCharacterBuildingData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(M2CCharacterBuildingData other) {
      // Null is never equal to an instance, and the reference check that follows skips the
      // field-by-field work when both sides are the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AreaId != other.AreaId) return false;
      if (Lv != other.Lv) return false;
      if (IsBuilding != other.IsBuilding) return false;
      if (IsWorking != other.IsWorking) return false;
      // object.Equals accepts null on either side. Two null Timestamps are equal, while a null and
      // an empty Timestamp are not, which matches how the encoding tells them apart.
      if (!object.Equals(LastCollectionTime, other.LastCollectionTime)) return false;
      if (!object.Equals(BuildingTargetTime, other.BuildingTargetTime)) return false;
      if (!object.Equals(BuildingStartTime, other.BuildingStartTime)) return false;
      if (!object.Equals(WorkEndTime, other.WorkEndTime)) return false;
      if (!object.Equals(WorkStartTime, other.WorkStartTime)) return false;
      if (Production != other.Production) return false;
      if (NowCapacity != other.NowCapacity) return false;
      if (ResearchTechId != other.ResearchTechId) return false;
      if (HelpAccelerateSecond != other.HelpAccelerateSecond) return false;
      // Unknown fields are compared too, so two messages that differ only in unrecognised data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Equal values in two fields
      // cancel out: with AreaId = 5 and Lv = 5, uint hashing gives 1 ^ 5 ^ 5 = 1, the same as an
      // empty message. Collisions like this are allowed, because only equal messages must hash
      // alike.
      int hash = 1;
      if (AreaId != 0) hash ^= AreaId.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (IsBuilding != false) hash ^= IsBuilding.GetHashCode();
      if (IsWorking != false) hash ^= IsWorking.GetHashCode();
      if (lastCollectionTime_ != null) hash ^= LastCollectionTime.GetHashCode();
      if (buildingTargetTime_ != null) hash ^= BuildingTargetTime.GetHashCode();
      if (buildingStartTime_ != null) hash ^= BuildingStartTime.GetHashCode();
      if (workEndTime_ != null) hash ^= WorkEndTime.GetHashCode();
      if (workStartTime_ != null) hash ^= WorkStartTime.GetHashCode();
      if (Production != 0) hash ^= Production.GetHashCode();
      if (NowCapacity != 0) hash ^= NowCapacity.GetHashCode();
      if (ResearchTechId != 0) hash ^= ResearchTechId.GetHashCode();
      if (HelpAccelerateSecond != 0) hash ^= HelpAccelerateSecond.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces JSON diagnostic text through JsonFormatter, which is useful for logs. It is not
      // the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, OR the wire type. Field 1 as a
      // varint gives 1<<3|0 = 8, field 5 length-delimited gives 5<<3|2 = 42, and field 14 as a
      // varint gives 14<<3|0 = 112. Fields are written in ascending number order.
      if (AreaId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(AreaId);
      }
      if (Lv != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Lv);
      }
      if (IsBuilding != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsBuilding);
      }
      if (IsWorking != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsWorking);
      }
      // Each Timestamp is written as a nested message: WriteMessage emits its length as a varint,
      // then its own fields.
      if (lastCollectionTime_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LastCollectionTime);
      }
      if (buildingTargetTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(BuildingTargetTime);
      }
      if (buildingStartTime_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(BuildingStartTime);
      }
      if (workEndTime_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(WorkEndTime);
      }
      if (workStartTime_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(WorkStartTime);
      }
      if (Production != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Production);
      }
      if (NowCapacity != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(NowCapacity);
      }
      if (ResearchTechId != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(ResearchTechId);
      }
      if (HelpAccelerateSecond != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(HelpAccelerateSecond);
      }
      // Unknown fields are appended after every known field, so a re-encoded message places them
      // last whatever their original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must count exactly what WriteTo emits. A parent that embeds this message uses the result
      // as its length prefix, so a mismatch corrupts the framing of everything after it.
      int size = 0;
      if (AreaId != 0) {
        // The leading 1 is the tag byte, which needs only one byte because every field number here
        // is below 16. For example, AreaId = 300 needs a two-byte varint, giving 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AreaId);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lv);
      }
      if (IsBuilding != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (IsWorking != false) {
        size += 1 + 1;
      }
      if (lastCollectionTime_ != null) {
        // ComputeMessageSize already includes the nested message's length prefix, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastCollectionTime);
      }
      if (buildingTargetTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingTargetTime);
      }
      if (buildingStartTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingStartTime);
      }
      if (workEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorkEndTime);
      }
      if (workStartTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorkStartTime);
      }
      if (Production != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Production);
      }
      if (NowCapacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NowCapacity);
      }
      if (ResearchTechId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ResearchTechId);
      }
      if (HelpAccelerateSecond != 0) {
        // ComputeInt32Size counts ten bytes for any negative value, so HelpAccelerateSecond = -1
        // adds 11 bytes, while 30 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HelpAccelerateSecond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CCharacterBuildingData>.MergeFrom(M2CCharacterBuildingData other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A zero or false in other leaves the current value in place, so a merge can replace a
      // scalar but never reset it to its default. For example, merging Lv 0 into Lv 3 keeps 3.
      if (other.AreaId != 0) {
        AreaId = other.AreaId;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.IsBuilding != false) {
        IsBuilding = other.IsBuilding;
      }
      if (other.IsWorking != false) {
        IsWorking = other.IsWorking;
      }
      if (other.lastCollectionTime_ != null) {
        // An empty Timestamp is created and then merged into, rather than taking other's object.
        // This keeps the two messages from sharing a Timestamp and merges its fields one by one
        // when one already exists.
        if (lastCollectionTime_ == null) {
          LastCollectionTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        LastCollectionTime.MergeFrom(other.LastCollectionTime);
      }
      if (other.buildingTargetTime_ != null) {
        if (buildingTargetTime_ == null) {
          BuildingTargetTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        BuildingTargetTime.MergeFrom(other.BuildingTargetTime);
      }
      if (other.buildingStartTime_ != null) {
        if (buildingStartTime_ == null) {
          BuildingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        BuildingStartTime.MergeFrom(other.BuildingStartTime);
      }
      if (other.workEndTime_ != null) {
        if (workEndTime_ == null) {
          WorkEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        WorkEndTime.MergeFrom(other.WorkEndTime);
      }
      if (other.workStartTime_ != null) {
        if (workStartTime_ == null) {
          WorkStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        WorkStartTime.MergeFrom(other.WorkStartTime);
      }
      if (other.Production != 0) {
        Production = other.Production;
      }
      if (other.NowCapacity != 0) {
        NowCapacity = other.NowCapacity;
      }
      if (other.ResearchTechId != 0) {
        ResearchTechId = other.ResearchTechId;
      }
      if (other.HelpAccelerateSecond != 0) {
        HelpAccelerateSecond = other.HelpAccelerateSecond;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags can arrive in any
      // order, and the same tag can appear more than once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored so they survive a re-encode. This includes a known
            // field number with a different wire type: field 1 sent length-delimited arrives as
            // tag 10 and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar tag repeats, the last value read wins.
            AreaId = input.ReadUInt32();
            break;
          }
          case 16: {
            Lv = input.ReadUInt32();
            break;
          }
          case 24: {
            IsBuilding = input.ReadBool();
            break;
          }
          case 32: {
            IsWorking = input.ReadBool();
            break;
          }
          case 42: {
            // A Timestamp is only created when absent, so a repeated tag 42 merges into the one
            // already read instead of replacing it.
            if (lastCollectionTime_ == null) {
              LastCollectionTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(LastCollectionTime);
            break;
          }
          case 50: {
            if (buildingTargetTime_ == null) {
              BuildingTargetTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(BuildingTargetTime);
            break;
          }
          case 58: {
            if (buildingStartTime_ == null) {
              BuildingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(BuildingStartTime);
            break;
          }
          case 66: {
            if (workEndTime_ == null) {
              WorkEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(WorkEndTime);
            break;
          }
          case 74: {
            if (workStartTime_ == null) {
              WorkStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(WorkStartTime);
            break;
          }
          case 80: {
            Production = input.ReadUInt32();
            break;
          }
          case 88: {
            NowCapacity = input.ReadUInt32();
            break;
          }
          case 96: {
            ResearchTechId = input.ReadUInt32();
            break;
          }
          case 112: {
            // Read as a signed varint, matching WriteInt32, so a negative value written in its
            // ten-byte form comes back intact.
            HelpAccelerateSecond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
