/*
 * Defines a protobuf message with six unsigned integer fields and one repeated unsigned list, plus
 * a static holder that builds the message's file descriptor once from embedded bytes.
 * Hospital.Descriptor reads the first message type from HospitalReflection.Descriptor, so that
 * holder's static constructor runs before any reflection use of the message. Writing goes through
 * WriteTo and CalculateSize, and parsing goes through Parser and the stream MergeFrom. Both treat
 * a zero scalar as absent. Unrecognised fields read from the wire are kept in _unknownFields and
 * written back out, so a parse-and-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Hospital.proto</summary>
  public static class HospitalReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the Descriptor
    /// getter's first access, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static HospitalReflection() {
      // Decodes the embedded bytes and builds a descriptor with no dependencies. It binds the
      // single message type to the Hospital class, its Parser and seven property names, which are
      // matched to the fields in field-number order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5Ib3NwaXRhbC5wcm90byKTAQoISG9zcGl0YWwSCgoCaWQYASABKA0SEgoK",
            "aW5qdXJ5X21heBgCIAEoDRISCgpoZWFsX2NvdW50GAMgASgNEhAKCGhlYWxf",
            "cnJzGAQgASgNEhQKDGhlYWxfcnJzX251bRgFIAEoDRIRCgloZWFsX3RpbWUY",
            "BiABKA0SGAoQaXRlbV9zb2xkaWVydGltZRgHIAMoDUIZqgIWR2FtZUVuZ2lu",
            "ZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Hospital), global::GameEngine.Data.Client.Hospital.Parser, new[]{ "Id", "InjuryMax", "HealCount", "HealRrs", "HealRrsNum", "HealTime", "ItemSoldiertime" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class Hospital : pb::IMessage<Hospital> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One shared parser instance; its factory gives each parse a fresh, empty Hospital to merge
    /// the input into.
    /// </summary>
    private static readonly pb::MessageParser<Hospital> _parser = new pb::MessageParser<Hospital>(() => new Hospital());
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), so the list is written packed, as one
    /// length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_itemSoldiertime_codec
        = pb::FieldCodec.ForUInt32(58);
    /// <summary>
    /// Readonly with a getter only: callers change its contents through ItemSoldiertime but can
    /// never swap in a different list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> itemSoldiertime_ = new pbc::RepeatedField<uint>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Hospital> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameEngine.Data.Client.HospitalReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hospital() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Hospital(Hospital other) : this() {
      // Scalars copy by value, while the list and the unknown-field set are cloned, so later edits
      // to the copy do not reach the original.
      id_ = other.id_;
      injuryMax_ = other.injuryMax_;
      healCount_ = other.healCount_;
      healRrs_ = other.healRrs_;
      healRrsNum_ = other.healRrsNum_;
      healTime_ = other.healTime_;
      itemSoldiertime_ = other.itemSoldiertime_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Hospital pb::IDeepCloneable<Hospital>.Clone() {
      return new Hospital(this);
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

    /// <summary>Field number for the "injury_max" field.</summary>
    public const int InjuryMaxFieldNumber = 2;
    private uint injuryMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InjuryMax {
      get { return injuryMax_; }
      set {
        injuryMax_ = value;
      }
    }

    /// <summary>Field number for the "heal_count" field.</summary>
    public const int HealCountFieldNumber = 3;
    private uint healCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HealCount {
      get { return healCount_; }
      set {
        healCount_ = value;
      }
    }

    /// <summary>Field number for the "heal_rrs" field.</summary>
    public const int HealRrsFieldNumber = 4;
    private uint healRrs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HealRrs {
      get { return healRrs_; }
      set {
        healRrs_ = value;
      }
    }

    /// <summary>Field number for the "heal_rrs_num" field.</summary>
    public const int HealRrsNumFieldNumber = 5;
    private uint healRrsNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HealRrsNum {
      get { return healRrsNum_; }
      set {
        healRrsNum_ = value;
      }
    }

    /// <summary>Field number for the "heal_time" field.</summary>
    public const int HealTimeFieldNumber = 6;
    private uint healTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint HealTime {
      get { return healTime_; }
      set {
        healTime_ = value;
      }
    }

    /// <summary>Field number for the "item_soldiertime" field.</summary>
    public const int ItemSoldiertimeFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ItemSoldiertime {
      get { return itemSoldiertime_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-Hospital argument into null, which the typed Equals then reports
      // as unequal.
      return ((global::System.IEquatable<Hospital>)this).Equals(other as Hospital);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<Hospital>.Equals(Hospital other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (InjuryMax != other.InjuryMax) return false;
      if (HealCount != other.HealCount) return false;
      if (HealRrs != other.HealRrs) return false;
      if (HealRrsNum != other.HealRrsNum) return false;
      if (HealTime != other.HealTime) return false;
      // The lists must match element by element in the same order.
      if(!itemSoldiertime_.Equals(other.itemSoldiertime_)) return false;
      // Unknown fields count as well, so two messages with equal known fields but different
      // unrecognised wire data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each nonzero scalar. Zero scalars are skipped because zero is
      // the unset default and is never written.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (InjuryMax != 0) hash ^= InjuryMax.GetHashCode();
      if (HealCount != 0) hash ^= HealCount.GetHashCode();
      if (HealRrs != 0) hash ^= HealRrs.GetHashCode();
      if (HealRrsNum != 0) hash ^= HealRrsNum.GetHashCode();
      if (HealTime != 0) hash ^= HealTime.GetHashCode();
      hash ^= itemSoldiertime_.GetHashCode();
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
      // Each scalar is written only when nonzero, as a one-byte tag (field << 3 with wire type 0,
      // from 8 for field 1 up to 48 for field 6) followed by a varint. For example, Id = 5 becomes
      // bytes 8, 5.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (InjuryMax != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(InjuryMax);
      }
      if (HealCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(HealCount);
      }
      if (HealRrs != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(HealRrs);
      }
      if (HealRrsNum != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(HealRrsNum);
      }
      if (HealTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(HealTime);
      }
      // An empty list writes nothing; unknown fields follow last, after all known fields.
      itemSoldiertime_.WriteTo(output, _repeated_itemSoldiertime_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // Mirrors WriteTo field by field: one tag byte plus the varint length. HealTime = 300 needs
      // a two-byte varint, so it adds 3. This total must stay in step with WriteTo, because an
      // enclosing message uses it as a length prefix.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (InjuryMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InjuryMax);
      }
      if (HealCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HealCount);
      }
      if (HealRrs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HealRrs);
      }
      if (HealRrsNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HealRrsNum);
      }
      if (HealTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HealTime);
      }
      size += itemSoldiertime_.CalculateSize(_repeated_itemSoldiertime_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Hospital>.MergeFrom(Hospital other) {
      // A null source is ignored. Nonzero scalars from other overwrite this message and zero ones
      // leave it unchanged: with HealTime 5 here, other's 0 keeps 5 and other's 7 gives 7.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.InjuryMax != 0) {
        InjuryMax = other.InjuryMax;
      }
      if (other.HealCount != 0) {
        HealCount = other.HealCount;
      }
      if (other.HealRrs != 0) {
        HealRrs = other.HealRrs;
      }
      if (other.HealRrsNum != 0) {
        HealRrsNum = other.HealRrsNum;
      }
      if (other.HealTime != 0) {
        HealTime = other.HealTime;
      }
      // List entries are appended after the existing ones, not replaced.
      itemSoldiertime_.Add(other.itemSoldiertime_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A scalar tag seen twice overwrites
      // the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with another wire
            // type, is stored as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            InjuryMax = input.ReadUInt32();
            break;
          }
          case 24: {
            HealCount = input.ReadUInt32();
            break;
          }
          case 32: {
            HealRrs = input.ReadUInt32();
            break;
          }
          case 40: {
            HealRrsNum = input.ReadUInt32();
            break;
          }
          case 48: {
            HealTime = input.ReadUInt32();
            break;
          }
          // Tag 58 is the packed form and 56 is field 7 with wire type 0, one value at a time.
          // Both are accepted, so either encoding parses, and each appends to the list.
          case 58:
          case 56: {
            itemSoldiertime_.AddEntriesFrom(input, _repeated_itemSoldiertime_codec);
            break;
          }
        }
      }
    }

    public bool BaseEquals(object obj) {
      // Gives object's reference equality, bypassing the field-by-field override above.
      return base.Equals(obj);
    }

    public int BaseGetHashCode() {
      // Gives object's identity-based hash rather than the field-based one.
      return base.GetHashCode();
    }

    public string BaseToString() {
      // Gives object's type-name string instead of the JSON diagnostic form.
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
