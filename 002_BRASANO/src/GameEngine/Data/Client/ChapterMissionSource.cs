/*
 * Defines a protobuf message with an id, two int values, a list of uint mission values and one
 * further uint, together with the reflection data that describes it. The static reflection class
 * builds a file descriptor once from embedded bytes and binds the message type, its Parser and its
 * property names to it. The message's Descriptor then reads the first type from that descriptor.
 * Reading goes through MergeFrom(CodedInputStream), writing through WriteTo, and CalculateSize
 * predicts the written length. Clone, WriteTo, CalculateSize and both MergeFrom overloads are
 * explicit interface implementations, so callers reach them only through IMessage,
 * IMessage<ChapterMissionSource> or IDeepCloneable.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from ChapterMissionSource.proto</summary>
  public static class ChapterMissionSourceReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once in the static constructor, which runs before Descriptor is first read.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11350)) { return IFix.WrappersManagerImpl.GetPatch(11350).__Gen_Wrap_1734(); }
 return descriptor; }
    }
    /// <summary>
    /// Builds the descriptor from the embedded bytes with no dependency descriptors. The name array
    /// is matched to the message's fields in order (Id, MissionName, MissionDetail, Mission,
    /// GoalMission), and each entry must name a property of ChapterMissionSource.
    /// </summary>
    static ChapterMissionSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDaGFwdGVyTWlzc2lvblNvdXJjZS5wcm90byJ4ChRDaGFwdGVyTWlzc2lv",
            "blNvdXJjZRIKCgJpZBgBIAEoDRIUCgxtaXNzaW9uX25hbWUYAiABKAUSFgoO",
            "bWlzc2lvbl9kZXRhaWwYAyABKAUSDwoHbWlzc2lvbhgEIAMoDRIVCg1maW5h",
            "bF9taXNzaW9uGAUgASgNQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZw",
            "cm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.ChapterMissionSource), global::GameEngine.Data.Client.ChapterMissionSource.Parser, new[]{ "Id", "MissionName", "MissionDetail", "Mission", "GoalMission" }, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  /// <summary>章节任务表</summary>
  public sealed class ChapterMissionSource : pb::IMessage<ChapterMissionSource>
      , global::System.IEquatable<ChapterMissionSource> 
      , pb::IDeepCloneable<ChapterMissionSource>
      {
    /// <summary>
    /// One parser instance is shared by every caller; it creates each message with the
    /// parameterless constructor before filling it.
    /// </summary>
    private static readonly pb::MessageParser<ChapterMissionSource> _parser = new pb::MessageParser<ChapterMissionSource>(() => new ChapterMissionSource());
    /// <summary>
    /// Keeps unrecognised fields so they survive a round trip; it stays null until one is read or
    /// merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ChapterMissionSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11351)) { return IFix.WrappersManagerImpl.GetPatch(11351).__Gen_Wrap_2150(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11352)) { return IFix.WrappersManagerImpl.GetPatch(11352).__Gen_Wrap_1736(); }
 // Takes the first message type from the reflection descriptor built above.
 return global::GameEngine.Data.Client.ChapterMissionSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11353)) { return IFix.WrappersManagerImpl.GetPatch(11353).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChapterMissionSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChapterMissionSource(ChapterMissionSource other) : this() {
      // Makes a deep copy. The Mission list is cloned, so later changes to either list do not
      // reach the other, and unknown fields are cloned as well.
      id_ = other.id_;
      missionName_ = other.missionName_;
      missionDetail_ = other.missionDetail_;
      mission_ = other.mission_.Clone();
      finalMission_ = other.finalMission_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ChapterMissionSource pb::IDeepCloneable<ChapterMissionSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(11354)) { return IFix.WrappersManagerImpl.GetPatch(11354).__Gen_Wrap_2151(this); }
      return new ChapterMissionSource(this); }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11355)) { return IFix.WrappersManagerImpl.GetPatch(11355).__Gen_Wrap_622(this); }
 return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11356)) { IFix.WrappersManagerImpl.GetPatch(11356).__Gen_Wrap_530(this, value); return; }
 id_ = value; }
    }

    /// <summary>Field number for the "MissionName" field.</summary>
    public const int MissionNameFieldNumber = 2;
    private int missionName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MissionName {
      get { if (IFix.WrappersManagerImpl.IsPatched(11357)) { return IFix.WrappersManagerImpl.GetPatch(11357).__Gen_Wrap_34(this); }
 return missionName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11358)) { IFix.WrappersManagerImpl.GetPatch(11358).__Gen_Wrap_8(this, value); return; }
 missionName_ = value; }
    }

    /// <summary>Field number for the "MissionDetail" field.</summary>
    public const int MissionDetailFieldNumber = 3;
    private int missionDetail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MissionDetail {
      get { if (IFix.WrappersManagerImpl.IsPatched(11359)) { return IFix.WrappersManagerImpl.GetPatch(11359).__Gen_Wrap_34(this); }
 return missionDetail_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11360)) { IFix.WrappersManagerImpl.GetPatch(11360).__Gen_Wrap_8(this, value); return; }
 missionDetail_ = value; }
    }

    /// <summary>Field number for the "Mission" field.</summary>
    public const int MissionFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so Mission is written packed. For example, [1, 200]
    /// becomes tag 34, length 3, then 1 and the two-byte varint for 200: five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_mission_codec
        = pb::FieldCodec.ForUInt32(34);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers modify Mission in place.
    /// </summary>
    private readonly pbc::RepeatedField<uint> mission_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> Mission {
      get { if (IFix.WrappersManagerImpl.IsPatched(11361)) { return IFix.WrappersManagerImpl.GetPatch(11361).__Gen_Wrap_765(this); }
 return mission_; }
    }

    /// <summary>Field number for the "FinalMission" field.</summary>
    public const int FinalMissionFieldNumber = 5;
    /// <summary>
    /// Field number 5 is stored here and exposed through the GoalMission property.
    /// </summary>
    private uint finalMission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GoalMission {
      get { if (IFix.WrappersManagerImpl.IsPatched(11362)) { return IFix.WrappersManagerImpl.GetPatch(11362).__Gen_Wrap_622(this); }
 return finalMission_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11363)) { IFix.WrappersManagerImpl.GetPatch(11363).__Gen_Wrap_530(this, value); return; }
 finalMission_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11364)) { return IFix.WrappersManagerImpl.GetPatch(11364).__Gen_Wrap_20(this, other); }
      // The typed Equals is an explicit interface member, so it is reached through a cast. An
      // argument that is not a ChapterMissionSource becomes null and yields false.
      return ((global::System.IEquatable<ChapterMissionSource>)this).Equals(other as ChapterMissionSource); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ChapterMissionSource>.Equals(ChapterMissionSource other) { if (IFix.WrappersManagerImpl.IsPatched(11365)) { return IFix.WrappersManagerImpl.GetPatch(11365).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (MissionName != other.MissionName) return false;
      if (MissionDetail != other.MissionDetail) return false;
      // The comparison is order-sensitive: [1, 2] and [2, 1] are different.
      if(!mission_.Equals(other.mission_)) return false;
      if (GoalMission != other.GoalMission) return false;
      // Two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(11366)) { return IFix.WrappersManagerImpl.GetPatch(11366).__Gen_Wrap_34(this); }
      // The hash starts at 1 and XORs in each non-default field, the same fields WriteTo emits, so
      // equal messages hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MissionName != 0) hash ^= MissionName.GetHashCode();
      if (MissionDetail != 0) hash ^= MissionDetail.GetHashCode();
      hash ^= mission_.GetHashCode();
      if (GoalMission != 0) hash ^= GoalMission.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11367)) { return IFix.WrappersManagerImpl.GetPatch(11367).__Gen_Wrap_0(this); }
      // Returns the message as JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(11368)) { IFix.WrappersManagerImpl.GetPatch(11368).__Gen_Wrap_2(this, output); return; }
      // Tags 8, 16, 24 and 40 are fields 1, 2, 3 and 5 as varints. Id and GoalMission are written
      // as uint32, while MissionName and MissionDetail are int32, so a negative int32 value takes
      // ten bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (MissionName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MissionName);
      }
      if (MissionDetail != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MissionDetail);
      }
      // Writes nothing for an empty list; otherwise it writes one packed block.
      mission_.WriteTo(output, _repeated_mission_codec);
      if (GoalMission != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(GoalMission);
      }
      // Unknown fields are written after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11369)) { return IFix.WrappersManagerImpl.GetPatch(11369).__Gen_Wrap_34(this); }
      // This must add up exactly what WriteTo emits. Each "1 +" is a one-byte tag, which is enough
      // because all field numbers are below 16. For example, Id = 128 adds 3, since 128 needs a
      // two-byte varint.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (MissionName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionName);
      }
      if (MissionDetail != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionDetail);
      }
      // For [1, 200], this adds 5: tag, length byte, then 1 + 2 payload bytes.
      size += mission_.CalculateSize(_repeated_mission_codec);
      if (GoalMission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GoalMission);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ChapterMissionSource>.MergeFrom(ChapterMissionSource other) { if (IFix.WrappersManagerImpl.IsPatched(11370)) { IFix.WrappersManagerImpl.GetPatch(11370).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge cannot clear a field to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MissionName != 0) {
        MissionName = other.MissionName;
      }
      if (other.MissionDetail != 0) {
        MissionDetail = other.MissionDetail;
      }
      // Appends the source's entries, so repeated merges accumulate duplicates.
      mission_.Add(other.mission_);
      if (other.GoalMission != 0) {
        GoalMission = other.GoalMission;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11371)) { IFix.WrappersManagerImpl.GetPatch(11371).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Stops when ReadTag returns 0, at the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is stored whole in the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            MissionName = input.ReadInt32();
            break;
          }
          case 24: {
            MissionDetail = input.ReadInt32();
            break;
          }
          // Accepts field 4 both packed (34) and as a single unpacked varint (32); both cases
          // append to Mission.
          case 34:
          case 32: {
            mission_.AddEntriesFrom(input, _repeated_mission_codec);
            break;
          }
          case 40: {
            // If field 5 appears more than once, the last value read is kept.
            GoalMission = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Uses object's reference equality instead of the field comparison.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns the identity-based hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the full type name.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }


  }

  #endregion


  #endregion Designer generated code
}
