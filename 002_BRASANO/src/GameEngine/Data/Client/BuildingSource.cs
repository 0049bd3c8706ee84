/*
 * Defines BuildingSource, a protobuf message of nine fields: eight unsigned numbers, the string
 * BuildingPic and the flag UnlockSync. It supports copying, equality and hashing, and encoding to
 * and decoding from the protobuf wire format. Every member first asks IFix.WrappersManagerImpl
 * whether its own number is patched, and if so hands the call to the patch object instead of
 * running the body below. Scalar fields only reach the wire, the hash or a merge when they differ
 * from their default, so a zero, empty or false field and an absent one are indistinguishable.
 * Tags that are not recognized are kept in _unknownFields so they survive a parse-and-write round
 * trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System.Diagnostics;
using IFix;

namespace GameEngine.Data.Client {
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class BuildingSource : pb::IMessage<BuildingSource> {
    /// <summary>
    /// One shared parser for every caller; the factory lambda hands it a fresh empty instance to
    /// fill for each parse.
    /// </summary>
    private static readonly pb::MessageParser<BuildingSource> _parser = new pb::MessageParser<BuildingSource>(() => new BuildingSource());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognized tag, which is why every use below
    /// checks for null or goes through UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// When no patch is active, the parser returns the single static instance, so callers must not
    /// expect a new parser on each call.
    /// </summary>
    [DebuggerNonUserCode]
    public static pb::MessageParser<BuildingSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(10998)) { return IFix.WrappersManagerImpl.GetPatch(10998).__Gen_Wrap_2125(); } return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type of BuildingSourceReflection's
      // descriptor; reordering messages there would attach the wrong metadata here.
      get { if (IFix.WrappersManagerImpl.IsPatched(10999)) { return IFix.WrappersManagerImpl.GetPatch(10999).__Gen_Wrap_1736(); } return BuildingSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11000)) { return IFix.WrappersManagerImpl.GetPatch(11000).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [DebuggerNonUserCode]
    public BuildingSource() {
    }
    [DebuggerNonUserCode]
    public BuildingSource(BuildingSource other) : this() {
      id_ = other.id_;
      buildingId_ = other.buildingId_;
      buildingName_ = other.buildingName_;
      buildingDescription_ = other.buildingDescription_;
      buildingPic_ = other.buildingPic_;
      unlockBuilding_ = other.unlockBuilding_;
      unlockBuildingLv_ = other.unlockBuildingLv_;
      initialLv_ = other.initialLv_;
      unlockSync_ = other.unlockSync_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    BuildingSource pb::IDeepCloneable<BuildingSource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11001)) { return IFix.WrappersManagerImpl.GetPatch(11001).__Gen_Wrap_2126(this); }
      return new BuildingSource(this);
    }
    [DebuggerNonUserCode]
    public uint Id { get { if (IFix.WrappersManagerImpl.IsPatched(11002)) { return IFix.WrappersManagerImpl.GetPatch(11002).__Gen_Wrap_622(this); } return id_; } set { if (IFix.WrappersManagerImpl.IsPatched(11003)) { IFix.WrappersManagerImpl.GetPatch(11003).__Gen_Wrap_530(this, value); } else { id_ = value; } }
    }

    /// <summary>
    /// Protobuf field number; the wire tag written for it is 1 &lt;&lt; 3 | 0 = 8, the 0 marking a
    /// varint.
    /// </summary>
    public const int IdFieldNumber = 1;
    private uint id_;

    [DebuggerNonUserCode]
    public uint BuildingId { get { if (IFix.WrappersManagerImpl.IsPatched(11004)) { return IFix.WrappersManagerImpl.GetPatch(11004).__Gen_Wrap_622(this); } return buildingId_; } set { if (IFix.WrappersManagerImpl.IsPatched(11005)) { IFix.WrappersManagerImpl.GetPatch(11005).__Gen_Wrap_530(this, value); } else { buildingId_ = value; } }
    }

    public const int BuildingIdFieldNumber = 2;
    private uint buildingId_;

    [DebuggerNonUserCode]
    public uint BuildingName { get { if (IFix.WrappersManagerImpl.IsPatched(11006)) { return IFix.WrappersManagerImpl.GetPatch(11006).__Gen_Wrap_622(this); } return buildingName_; } set { if (IFix.WrappersManagerImpl.IsPatched(11007)) { IFix.WrappersManagerImpl.GetPatch(11007).__Gen_Wrap_530(this, value); } else { buildingName_ = value; } }
    }

    public const int BuildingNameFieldNumber = 3;
    private uint buildingName_;

    [DebuggerNonUserCode]
    public uint BuildingDescription { get { if (IFix.WrappersManagerImpl.IsPatched(11008)) { return IFix.WrappersManagerImpl.GetPatch(11008).__Gen_Wrap_622(this); } return buildingDescription_; } set { if (IFix.WrappersManagerImpl.IsPatched(11009)) { IFix.WrappersManagerImpl.GetPatch(11009).__Gen_Wrap_530(this, value); } else { buildingDescription_ = value; } }
    }

    public const int BuildingDescriptionFieldNumber = 4;
    private uint buildingDescription_;

    /// <summary>
    /// The setter rejects null through ProtoPreconditions.CheckNotNull, which keeps the Length
    /// checks in hashing, writing and merging from meeting null.
    /// </summary>
    [DebuggerNonUserCode]
    public string BuildingPic { get { if (IFix.WrappersManagerImpl.IsPatched(11010)) { return IFix.WrappersManagerImpl.GetPatch(11010).__Gen_Wrap_0(this); } return buildingPic_; } set { if (IFix.WrappersManagerImpl.IsPatched(11011)) { IFix.WrappersManagerImpl.GetPatch(11011).__Gen_Wrap_2(this, value); } else { buildingPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }
    }

    public const int BuildingPicFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string rather than null, so a new message already satisfies the non-null
    /// rule kept by the setter.
    /// </summary>
    private string buildingPic_ = "";

    [DebuggerNonUserCode]
    public uint UnlockBuilding { get { if (IFix.WrappersManagerImpl.IsPatched(11012)) { return IFix.WrappersManagerImpl.GetPatch(11012).__Gen_Wrap_622(this); } return unlockBuilding_; } set { if (IFix.WrappersManagerImpl.IsPatched(11013)) { IFix.WrappersManagerImpl.GetPatch(11013).__Gen_Wrap_530(this, value); } else { unlockBuilding_ = value; } }
    }

    public const int UnlockBuildingFieldNumber = 6;
    private uint unlockBuilding_;

    [DebuggerNonUserCode]
    public uint UnlockBuildingLv { get { if (IFix.WrappersManagerImpl.IsPatched(11014)) { return IFix.WrappersManagerImpl.GetPatch(11014).__Gen_Wrap_622(this); } return unlockBuildingLv_; } set { if (IFix.WrappersManagerImpl.IsPatched(11015)) { IFix.WrappersManagerImpl.GetPatch(11015).__Gen_Wrap_530(this, value); } else { unlockBuildingLv_ = value; } }
    }

    public const int UnlockBuildingLvFieldNumber = 7;
    private uint unlockBuildingLv_;

    [DebuggerNonUserCode]
    public uint InitialLv { get { if (IFix.WrappersManagerImpl.IsPatched(11016)) { return IFix.WrappersManagerImpl.GetPatch(11016).__Gen_Wrap_622(this); } return initialLv_; } set { if (IFix.WrappersManagerImpl.IsPatched(11017)) { IFix.WrappersManagerImpl.GetPatch(11017).__Gen_Wrap_530(this, value); } else { initialLv_ = value; } }
    }

    public const int InitialLvFieldNumber = 8;
    private uint initialLv_;

    [DebuggerNonUserCode]
    public bool UnlockSync { get { if (IFix.WrappersManagerImpl.IsPatched(11018)) { return IFix.WrappersManagerImpl.GetPatch(11018).__Gen_Wrap_12(this); } return unlockSync_; } set { if (IFix.WrappersManagerImpl.IsPatched(11019)) { IFix.WrappersManagerImpl.GetPatch(11019).__Gen_Wrap_32(this, value); } else { unlockSync_ = value; } }
    }

    public const int UnlockSyncFieldNumber = 9;
    private bool unlockSync_;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a BuildingSource, and the typed
      // overload then returns false.
      if (IFix.WrappersManagerImpl.IsPatched(11020)) { return IFix.WrappersManagerImpl.GetPatch(11020).__Gen_Wrap_20(this, other); } return Equals(other as BuildingSource);
    }

    [DebuggerNonUserCode]
    public bool Equals(BuildingSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(11021)) { return IFix.WrappersManagerImpl.GetPatch(11021).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BuildingId != other.BuildingId) return false;
      if (BuildingName != other.BuildingName) return false;
      if (BuildingDescription != other.BuildingDescription) return false;
      if (BuildingPic != other.BuildingPic) return false;
      if (UnlockBuilding != other.UnlockBuilding) return false;
      if (UnlockBuildingLv != other.UnlockBuildingLv) return false;
      if (InitialLv != other.InitialLv) return false;
      if (UnlockSync != other.UnlockSync) return false;
      // Uses static object.Equals, so two messages that both lack unknown fields compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11022)) { return IFix.WrappersManagerImpl.GetPatch(11022).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in only the non-default fields, so default fields add nothing and
      // equal messages hash alike. For example, a message whose only set field is Id = 3 hashes to
      // 1 ^ 3 = 2, because uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) {
        hash ^= Id.GetHashCode();
      }
      if (BuildingId != 0) {
        hash ^= BuildingId.GetHashCode();
      }
      if (BuildingName != 0) {
        hash ^= BuildingName.GetHashCode();
      }
      if (BuildingDescription != 0) {
        hash ^= BuildingDescription.GetHashCode();
      }
      if (BuildingPic.Length != 0) {
        hash ^= BuildingPic.GetHashCode();
      }
      if (UnlockBuilding != 0) {
        hash ^= UnlockBuilding.GetHashCode();
      }
      if (UnlockBuildingLv != 0) {
        hash ^= UnlockBuildingLv.GetHashCode();
      }
      if (InitialLv != 0) {
        hash ^= InitialLv.GetHashCode();
      }
      if (UnlockSync != false) {
        hash ^= UnlockSync.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11023)) { return IFix.WrappersManagerImpl.GetPatch(11023).__Gen_Wrap_0(this); }
      // Renders the message as diagnostic JSON, which the DebuggerDisplay attribute on the class
      // also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each tag being field number << 3 | wire type.
      // BuildingPic is field 5 and length-delimited (type 2), giving 42; UnlockSync is field 9 and
      // a varint (type 0), giving 72.
      if (IFix.WrappersManagerImpl.IsPatched(11024)) { IFix.WrappersManagerImpl.GetPatch(11024).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (BuildingId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(BuildingId);
      }
      if (BuildingName != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(BuildingName);
      }
      if (BuildingDescription != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(BuildingDescription);
      }
      if (BuildingPic.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(BuildingPic);
      }
      if (UnlockBuilding != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(UnlockBuilding);
      }
      if (UnlockBuildingLv != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(UnlockBuildingLv);
      }
      if (InitialLv != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(InitialLv);
      }
      if (UnlockSync != false) {
        output.WriteRawTag(72);
        output.WriteBool(UnlockSync);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      // Must agree byte for byte with WriteTo. Each tag costs 1 byte because every tag here is
      // below 128. For example, Id = 300 takes a 2-byte varint, adding 1 + 2 = 3.
      if (IFix.WrappersManagerImpl.IsPatched(11025)) { return IFix.WrappersManagerImpl.GetPatch(11025).__Gen_Wrap_34(this); }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (BuildingId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuildingId);
      }
      if (BuildingName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuildingName);
      }
      if (BuildingDescription != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuildingDescription);
      }
      if (BuildingPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildingPic);
      }
      if (UnlockBuilding != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnlockBuilding);
      }
      if (UnlockBuildingLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnlockBuildingLv);
      }
      if (InitialLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InitialLv);
      }
      if (UnlockSync != false) {
        // A true bool always encodes as a single varint byte, so it costs one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    void pb::IMessage<BuildingSource>.MergeFrom(BuildingSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(11026)) { IFix.WrappersManagerImpl.GetPatch(11026).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BuildingId != 0) {
        BuildingId = other.BuildingId;
      }
      if (other.BuildingName != 0) {
        BuildingName = other.BuildingName;
      }
      if (other.BuildingDescription != 0) {
        BuildingDescription = other.BuildingDescription;
      }
      if (other.BuildingPic.Length != 0) {
        BuildingPic = other.BuildingPic;
      }
      if (other.UnlockBuilding != 0) {
        UnlockBuilding = other.UnlockBuilding;
      }
      if (other.UnlockBuildingLv != 0) {
        UnlockBuildingLv = other.UnlockBuildingLv;
      }
      if (other.InitialLv != 0) {
        InitialLv = other.InitialLv;
      }
      if (other.UnlockSync != false) {
        UnlockSync = other.UnlockSync;
      }
      // Combines both unknown sets; the result stays null only when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Reads until ReadTag returns 0, which marks the end of the input. If a field's tag appears
      // more than once, the last value read wins.
      if (IFix.WrappersManagerImpl.IsPatched(11027)) { IFix.WrappersManagerImpl.GetPatch(11027).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field arriving with an unexpected wire
            // type, is stored as unknown instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            BuildingId = input.ReadUInt32();
            break;
          }
          case 24: {
            BuildingName = input.ReadUInt32();
            break;
          }
          case 32: {
            BuildingDescription = input.ReadUInt32();
            break;
          }
          case 42: {
            BuildingPic = input.ReadString();
            break;
          }
          case 48: {
            UnlockBuilding = input.ReadUInt32();
            break;
          }
          case 56: {
            UnlockBuildingLv = input.ReadUInt32();
            break;
          }
          case 64: {
            InitialLv = input.ReadUInt32();
            break;
          }
          case 72: {
            UnlockSync = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
