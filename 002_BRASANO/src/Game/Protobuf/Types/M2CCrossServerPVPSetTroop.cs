/*
 * Holds one message made of a team index, a location, three optional sub-messages, a total power
 * value and a list of location changes, and converts it to and from the protobuf binary wire
 * format. Parsing goes through Parser, whose factory makes an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. Writing emits fields in field-number order and
 * skips any that are zero or null. CalculateSize must count exactly the bytes WriteTo emits,
 * because the library uses it for the length prefixes of nested messages. Most members first ask
 * WrappersManagerImpl whether a patch is registered under their own numeric id; if one is, they
 * return the patch's result instead of running their body. Tags that the reader does not recognise
 * are kept in _unknownFields, so they survive clones, merges and a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf.Compatibility;
using IFix;
namespace Game.Protobuf.Types {

  public sealed class M2CCrossServerPVPSetTroop : pb::IMessage<M2CCrossServerPVPSetTroop> {
    /// <summary>
    /// The parser is static and shared, but its factory builds a fresh empty message for every
    /// parse, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<M2CCrossServerPVPSetTroop> _parser = new pb::MessageParser<M2CCrossServerPVPSetTroop>(() => new M2CCrossServerPVPSetTroop());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; null means none, and WriteTo,
    /// CalculateSize and GetHashCode skip it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CCrossServerPVPSetTroop> Parser { get { if (WrappersManagerImpl.IsPatched(27889)){ return (pb::MessageParser<M2CCrossServerPVPSetTroop>) WrappersManagerImpl.GetPatch(27889).__Gen_Wrap_3803();} else{  return _parser; } } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type declared in that reflection class's file
      // descriptor, so the order of messages in that schema decides what is returned here.
      get { if (WrappersManagerImpl.IsPatched(27890)){ return (pbr::MessageDescriptor) WrappersManagerImpl.GetPatch(27890).__Gen_Wrap_1736();} else{  return global::Game.Protobuf.Types.M2CCrossServerPVPSetTroopReflection.Descriptor.MessageTypes[0]; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static Descriptor, so reflection through the IMessage interface sees the
      // same descriptor as the static property.
      get { if (WrappersManagerImpl.IsPatched(27891)){ return (pbr::MessageDescriptor) WrappersManagerImpl.GetPatch(27891).__Gen_Wrap_1737(this);} else{  return Descriptor; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCrossServerPVPSetTroop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CCrossServerPVPSetTroop(M2CCrossServerPVPSetTroop other) : this() {
      // Scalars are copied by value; the three sub-messages below are cloned when present, so
      // later edits to the copy do not reach the original's sub-messages.
      teamIndex_ = other.teamIndex_;
      location_ = other.location_;
      simpleTroopData_ = other.simpleTroopData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.simpleTroopData_) : null;
      addedTroop_ = other.addedTroop_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.addedTroop_) : null;
      removedEntity_ = other.removedEntity_ != null ? other.removedEntity_.Clone() : null;
      totalTroopPower_ = other.totalTroopPower_;
      // The list field is readonly and initialised at declaration, so it is never null and is
      // cloned without a null check.
      changedLocations_ = other.changedLocations_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CCrossServerPVPSetTroop pb::IDeepCloneable<M2CCrossServerPVPSetTroop>.Clone() {
      // Without a patch this returns a new instance built by the copy constructor.
      if (WrappersManagerImpl.IsPatched(27892)){ return (M2CCrossServerPVPSetTroop) WrappersManagerImpl.GetPatch(27892).__Gen_Wrap_3804(this);}else{  return new M2CCrossServerPVPSetTroop(this); }
    }

    /// <summary>Field number for the "teamIndex" field.</summary>
    public const int TeamIndexFieldNumber = 1;
    private int teamIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int TeamIndex {
      get { if (WrappersManagerImpl.IsPatched(27893)){ return (int) WrappersManagerImpl.GetPatch(27893).__Gen_Wrap_34(this);} else{  return teamIndex_; } }
      set { if (WrappersManagerImpl.IsPatched(27894)){  WrappersManagerImpl.GetPatch(27894).__Gen_Wrap_8(this, value);return;} else{  teamIndex_ = value; } }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 2;
    private uint location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Location {
      get { if (WrappersManagerImpl.IsPatched(27895)){ return (uint) WrappersManagerImpl.GetPatch(27895).__Gen_Wrap_622(this);} else{  return location_; } }
      set { if (WrappersManagerImpl.IsPatched(27896)){  WrappersManagerImpl.GetPatch(27896).__Gen_Wrap_530(this, value);return;} else{  location_ = value; } }
    }

    /// <summary>Field number for the "simpleTroopData" field.</summary>
    public const int SimpleTroopDataFieldNumber = 3;
    private global::Game.Protobuf.Types.PVPSimpleTroopData simpleTroopData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PVPSimpleTroopData SimpleTroopData {
      get { if (WrappersManagerImpl.IsPatched(27897)){ return (global::Game.Protobuf.Types.PVPSimpleTroopData) WrappersManagerImpl.GetPatch(27897).__Gen_Wrap_3805(this);} else{  return simpleTroopData_; } }
      set { if (WrappersManagerImpl.IsPatched(27898)){  WrappersManagerImpl.GetPatch(27898).__Gen_Wrap_2(this, value);return;} else{  simpleTroopData_ = value; } }
    }

    /// <summary>Field number for the "addedTroop" field.</summary>
    public const int AddedTroopFieldNumber = 4;
    private global::Game.Protobuf.Entity.TroopDataToClient addedTroop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TroopDataToClient AddedTroop {
      get { if (WrappersManagerImpl.IsPatched(27899)){ return (global::Game.Protobuf.Entity.TroopDataToClient) WrappersManagerImpl.GetPatch(27899).__Gen_Wrap_3203(this);} else{  return addedTroop_; } }
      set { if (WrappersManagerImpl.IsPatched(27900)){  WrappersManagerImpl.GetPatch(27900).__Gen_Wrap_2(this, value);return;} else{  addedTroop_ = value; } }
    }

    /// <summary>Field number for the "removedEntity" field.</summary>
    public const int RemovedEntityFieldNumber = 5;
    private global::Game.Protobuf.Types.M2CEntityRemove removedEntity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CEntityRemove RemovedEntity {
      get { if (WrappersManagerImpl.IsPatched(27901)){ return (global::Game.Protobuf.Types.M2CEntityRemove) WrappersManagerImpl.GetPatch(27901).__Gen_Wrap_3209(this);} else{  return removedEntity_; } }
      set { if (WrappersManagerImpl.IsPatched(27902)){  WrappersManagerImpl.GetPatch(27902).__Gen_Wrap_2(this, value);return;} else{  removedEntity_ = value; } }
    }

    /// <summary>Field number for the "totalTroopPower" field.</summary>
    public const int TotalTroopPowerFieldNumber = 6;
    private long totalTroopPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long TotalTroopPower {
      get { if (WrappersManagerImpl.IsPatched(27903)){ return (long) WrappersManagerImpl.GetPatch(27903).__Gen_Wrap_401(this);} else{  return totalTroopPower_; } }
      set { if (WrappersManagerImpl.IsPatched(27904)){  WrappersManagerImpl.GetPatch(27904).__Gen_Wrap_789(this, value);return;} else{  totalTroopPower_ = value; } }
    }

    /// <summary>Field number for the "changedLocations" field.</summary>
    public const int ChangedLocationsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, meaning field 7 with length-delimited wire type; it must equal
    /// the case 58 label in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CPVPChangeLocation> _repeated_changedLocations_codec
        = pb::FieldCodec.ForMessage(58, global::Game.Protobuf.Types.M2CPVPChangeLocation.Parser);
    /// <summary>
    /// There is no setter, so callers change the list's contents in place and can never replace or
    /// null the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CPVPChangeLocation> changedLocations_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CPVPChangeLocation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CPVPChangeLocation> ChangedLocations {
      get { if (WrappersManagerImpl.IsPatched(27905)){ return (pbc::RepeatedField<global::Game.Protobuf.Types.M2CPVPChangeLocation>) WrappersManagerImpl.GetPatch(27905).__Gen_Wrap_3806(this);} else{  return changedLocations_; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (WrappersManagerImpl.IsPatched(27906)){ return (bool) WrappersManagerImpl.GetPatch(27906).__Gen_Wrap_20(this,other);}
      // An argument that does not implement this IEquatable, null included, fails the cast and
      // compares unequal.
      global::System.IEquatable<M2CCrossServerPVPSetTroop> equatable = other as global::System.IEquatable<M2CCrossServerPVPSetTroop>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      // Delegates to the typed Equals with the roles swapped; the comparison is symmetric, so the
      // result is the same.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CCrossServerPVPSetTroop>.Equals(M2CCrossServerPVPSetTroop other) {
      if (WrappersManagerImpl.IsPatched(27907)){ return (bool) WrappersManagerImpl.GetPatch(27907).__Gen_Wrap_20(this,other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one. object.Equals handles a null sub-message on either side,
      // and the list comparison is element by element in order.
      if (TeamIndex != other.TeamIndex) return false;
      if (Location != other.Location) return false;
      if (!object.Equals(SimpleTroopData, other.SimpleTroopData)) return false;
      if (!object.Equals(AddedTroop, other.AddedTroop)) return false;
      if (!object.Equals(RemovedEntity, other.RemovedEntity)) return false;
      if (TotalTroopPower != other.TotalTroopPower) return false;
      if(!changedLocations_.Equals(other.changedLocations_)) return false;
      // Unknown fields count as well, so two messages that differ only in unrecognised data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (WrappersManagerImpl.IsPatched(27908)){ return (int) WrappersManagerImpl.GetPatch(27908).__Gen_Wrap_34(this);}
      // Starts at 1 and XORs in the hash of each non-default field. Ignoring the list term, a
      // message with only TeamIndex 3 hashes to 1 ^ 3 = 2, because an int hashes to itself.
      int hash = 1;
      if (TeamIndex != 0) hash ^= TeamIndex.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (simpleTroopData_ != null) hash ^= SimpleTroopData.GetHashCode();
      if (addedTroop_ != null) hash ^= AddedTroop.GetHashCode();
      if (removedEntity_ != null) hash ^= RemovedEntity.GetHashCode();
      if (TotalTroopPower != 0L) hash ^= TotalTroopPower.GetHashCode();
      // The list is mixed in even when it is empty, unlike the guarded scalar fields above.
      hash ^= changedLocations_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (WrappersManagerImpl.IsPatched(27909)){ return (string) WrappersManagerImpl.GetPatch(27909).__Gen_Wrap_0(this);}
      // Returns the message as diagnostic JSON text rather than the type name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (WrappersManagerImpl.IsPatched(27910)){  WrappersManagerImpl.GetPatch(27910).__Gen_Wrap_2(this, output);return;}
      // A field at its default value (0 or null) writes nothing, so a reader sees it as unset and
      // keeps its own default.
      if (TeamIndex != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(TeamIndex);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Location);
      }
      if (simpleTroopData_ != null) {
        // Tag 26 is (3 << 3) | 2, meaning length-delimited; WriteMessage writes the sub-message's
        // size before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(SimpleTroopData);
      }
      if (addedTroop_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AddedTroop);
      }
      if (removedEntity_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RemovedEntity);
      }
      if (TotalTroopPower != 0L) {
        // Tag 48 is (6 << 3) | 0, a varint for the 64-bit value.
        output.WriteRawTag(48);
        output.WriteInt64(TotalTroopPower);
      }
      // Each element is written with tag 58 and its own length prefix; an empty list writes
      // nothing.
      changedLocations_.WriteTo(output, _repeated_changedLocations_codec);
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, in the form in which they were read.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (WrappersManagerImpl.IsPatched(27911)){ return (int) WrappersManagerImpl.GetPatch(27911).__Gen_Wrap_34(this);}
      int size = 0;
      if (TeamIndex != 0) {
        // Each tag here is below 128, so it fits in one varint byte; hence the 1. For example,
        // TeamIndex 300 needs a 2-byte varint, giving 3 bytes. A negative int32 is sign-extended
        // and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamIndex);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Location);
      }
      if (simpleTroopData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SimpleTroopData);
      }
      if (addedTroop_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddedTroop);
      }
      if (removedEntity_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemovedEntity);
      }
      if (TotalTroopPower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTroopPower);
      }
      // The codec counts a tag, a length prefix and a body for each element.
      size += changedLocations_.CalculateSize(_repeated_changedLocations_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CCrossServerPVPSetTroop>.MergeFrom(M2CCrossServerPVPSetTroop other) {
      if (WrappersManagerImpl.IsPatched(27912)){  WrappersManagerImpl.GetPatch(27912).__Gen_Wrap_2(this,other);return;}
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0.
      if (other.TeamIndex != 0) {
        TeamIndex = other.TeamIndex;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.simpleTroopData_ != null) {
        // An empty target is created first, so the other message's sub-fields are merged into the
        // existing value instead of replacing it wholesale.
        if (simpleTroopData_ == null) {
          SimpleTroopData = new global::Game.Protobuf.Types.PVPSimpleTroopData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(SimpleTroopData, other.SimpleTroopData);
      }
      if (other.addedTroop_ != null) {
        if (addedTroop_ == null) {
          AddedTroop = new global::Game.Protobuf.Entity.TroopDataToClient();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(AddedTroop, other.AddedTroop);
      }
      if (other.removedEntity_ != null) {
        if (removedEntity_ == null) {
          RemovedEntity = new global::Game.Protobuf.Types.M2CEntityRemove();
        }
        RemovedEntity.MergeFrom(other.RemovedEntity);
      }
      if (other.TotalTroopPower != 0L) {
        TotalTroopPower = other.TotalTroopPower;
      }
      // Elements are appended, not replaced: merging two messages that hold 2 locations each
      // leaves 4 here.
      changedLocations_.Add(other.changedLocations_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (WrappersManagerImpl.IsPatched(27913)){  WrappersManagerImpl.GetPatch(27913).__Gen_Wrap_2(this,input);return;}
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below, such as fields this schema does not define, are read in full
            // and stored, so the stream stays aligned for the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field occurs more than once, each occurrence overwrites the last, so the
            // final value wins.
            TeamIndex = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadUInt32();
            break;
          }
          case 26: {
            // A repeated occurrence of field 3 is read into the same instance and merges with it
            // instead of replacing it.
            if (simpleTroopData_ == null) {
              SimpleTroopData = new global::Game.Protobuf.Types.PVPSimpleTroopData();
            }
            input.ReadMessage(SimpleTroopData);
            break;
          }
          case 34: {
            if (addedTroop_ == null) {
              AddedTroop = new global::Game.Protobuf.Entity.TroopDataToClient();
            }
            input.ReadMessage(AddedTroop);
            break;
          }
          case 42: {
            if (removedEntity_ == null) {
              RemovedEntity = new global::Game.Protobuf.Types.M2CEntityRemove();
            }
            input.ReadMessage(RemovedEntity);
            break;
          }
          case 48: {
            TotalTroopPower = input.ReadInt64();
            break;
          }
          case 58: {
            // Each tag-58 occurrence parses one length-delimited element and appends it.
            changedLocations_.AddEntriesFrom(input, _repeated_changedLocations_codec);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Uses object's reference equality, bypassing the field-by-field override above.
    /// </summary>
    public bool BaseEquals(object obj)
    {
        return base.Equals(obj);
    }
    /// <summary>
    /// Returns object's default hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// Returns object's default string (the type's name) instead of the JSON form.
    /// </summary>
    public string BaseToString()
    {
        return base.ToString();
    }
  }
}
#endregion
