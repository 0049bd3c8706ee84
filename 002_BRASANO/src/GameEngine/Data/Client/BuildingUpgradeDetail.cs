/*
 * Carries the message BuildingUpgradeDetail: an int Id plus two repeated lists, ShowString holding
 * ints and ShowValue holding floats. The static class BuildingUpgradeDetailReflection builds the
 * file descriptor from embedded serialized bytes, and the message's Descriptor property reads type
 * 0 from it. The message's members check IFix.WrappersManagerImpl for a patch before running, as
 * elsewhere in this namespace. Repeated fields are written packed and appended to on merge, while
 * Id follows the rule that a zero value is neither written nor merged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;
using IFix;

namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BuildingUpgradeDetail.proto</summary>
  public static class BuildingUpgradeDetailReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so the runtime has set it before the Descriptor
    /// getter can return it.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11028)) { return IFix.WrappersManagerImpl.GetPatch(11028).__Gen_Wrap_1734(); } return descriptor; }
    }

    static BuildingUpgradeDetailReflection() {
      // The descriptor bytes are stored as Base64 text split across several literals and joined
      // before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtCdWlsZGluZ1VwZ3JhZGVEZXRhaWwucHJvdG8iSgoVQnVpbGRpbmdVcGdy",
            "YWRlRGV0YWlsEgoKAmlkGAEgASgFEhIKCnNob3dTdHJpbmcYAiADKAUSEQoJ",
            "c2hvd1ZhbHVlGAMgAygCQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZw",
            "cm90bzM="));
      // The empty array means this descriptor depends on no other proto file. The single
      // GeneratedClrTypeInfo binds the message class, its parser and the property names Id,
      // ShowString and ShowValue, listed in field order so reflection can match each name to its
      // field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BuildingUpgradeDetail), global::GameEngine.Data.Client.BuildingUpgradeDetail.Parser, new[]{ "Id", "ShowString", "ShowValue" }, null, null, null, null)
          }));
    }
    #endregion

    #region Static variables
    #endregion
  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class BuildingUpgradeDetail : pb::IMessage<BuildingUpgradeDetail> {
    private static readonly pb::MessageParser<BuildingUpgradeDetail> _parser = new pb::MessageParser<BuildingUpgradeDetail>(() => new BuildingUpgradeDetail());
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static pb::MessageParser<BuildingUpgradeDetail> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11029)) { return IFix.WrappersManagerImpl.GetPatch(11029).__Gen_Wrap_2127(); } return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is valid because exactly one message type is registered in the reflection class
      // above.
      get { if (IFix.WrappersManagerImpl.IsPatched(11030)) { return IFix.WrappersManagerImpl.GetPatch(11030).__Gen_Wrap_1736(); } return BuildingUpgradeDetailReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11031)) { return IFix.WrappersManagerImpl.GetPatch(11031).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [DebuggerNonUserCode]
    public BuildingUpgradeDetail() {
    }
    [DebuggerNonUserCode]
    public BuildingUpgradeDetail(BuildingUpgradeDetail other) : this() {
      id_ = other.id_;
      showString_ = other.showString_.Clone();
      showValue_ = other.showValue_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    BuildingUpgradeDetail pb::IDeepCloneable<BuildingUpgradeDetail>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(11032)) { return IFix.WrappersManagerImpl.GetPatch(11032).__Gen_Wrap_2128(this); }
      return new BuildingUpgradeDetail(this);
    }
    [DebuggerNonUserCode]
    public int Id { get { if (IFix.WrappersManagerImpl.IsPatched(11033)) { return IFix.WrappersManagerImpl.GetPatch(11033).__Gen_Wrap_34(this); } return id_; } set { if (IFix.WrappersManagerImpl.IsPatched(11034)) { IFix.WrappersManagerImpl.GetPatch(11034).__Gen_Wrap_8(this, value); } else { id_ = value; } }
    }

    public const int IdFieldNumber = 1;
    private int id_;

    public const int ShowStringFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 &lt;&lt; 3 | 2, the length-delimited wire type, so this codec writes
    /// ShowString as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_showString_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never replaced; the ShowString property returns this live list, so callers
    /// change its contents in place rather than assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<int> showString_ = new pbc::RepeatedField<int>();

    [DebuggerNonUserCode]
    public pbc::RepeatedField<int> ShowString { get { if (IFix.WrappersManagerImpl.IsPatched(11035)) { return IFix.WrappersManagerImpl.GetPatch(11035).__Gen_Wrap_658(this); } return showString_; } }

    public const int ShowValueFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 &lt;&lt; 3 | 2, so ShowValue is also written packed, each float taking a
    /// fixed 4 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_showValue_codec
        = pb::FieldCodec.ForFloat(26);
    private readonly pbc::RepeatedField<float> showValue_ = new pbc::RepeatedField<float>();

    [DebuggerNonUserCode]
    public pbc::RepeatedField<float> ShowValue { get { if (IFix.WrappersManagerImpl.IsPatched(11036)) { return IFix.WrappersManagerImpl.GetPatch(11036).__Gen_Wrap_2105(this); } return showValue_; } }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11037)) { return IFix.WrappersManagerImpl.GetPatch(11037).__Gen_Wrap_20(this, other); } return Equals(other as BuildingUpgradeDetail);
    }

    [DebuggerNonUserCode]
    public bool Equals(BuildingUpgradeDetail other) {
      if (IFix.WrappersManagerImpl.IsPatched(11038)) { return IFix.WrappersManagerImpl.GetPatch(11038).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Both lists must match in length and in element order for the messages to be equal.
      if(!showString_.Equals(other.showString_)) return false;
      if(!showValue_.Equals(other.showValue_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11039)) { return IFix.WrappersManagerImpl.GetPatch(11039).__Gen_Wrap_34(this); }
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // The list hashes are XORed in unconditionally, unlike Id, whose zero value is skipped.
      hash ^= showString_.GetHashCode();
      hash ^= showValue_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11040)) { return IFix.WrappersManagerImpl.GetPatch(11040).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11041)) { IFix.WrappersManagerImpl.GetPatch(11041).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // An empty list writes nothing, so a message with only empty lists and Id 0 encodes to zero
      // bytes.
      showString_.WriteTo(output, _repeated_showString_codec);
      showValue_.WriteTo(output, _repeated_showValue_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11042)) { return IFix.WrappersManagerImpl.GetPatch(11042).__Gen_Wrap_34(this); }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // A packed list costs tag, length varint and payload: ShowString [1, 2] adds 1 + 1 + 2 = 4
      // bytes, and ShowValue [1.5] adds 1 + 1 + 4 = 6.
      size += showString_.CalculateSize(_repeated_showString_codec);
      size += showValue_.CalculateSize(_repeated_showValue_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    void pb::IMessage<BuildingUpgradeDetail>.MergeFrom(BuildingUpgradeDetail other) {
      // Repeated entries are appended, not replaced, so merging [2, 3] into [1] gives [1, 2, 3],
      // and merging the same message twice duplicates its entries.
      if (IFix.WrappersManagerImpl.IsPatched(11043)) { IFix.WrappersManagerImpl.GetPatch(11043).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      showString_.Add(other.showString_);
      showValue_.Add(other.showValue_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11044)) { IFix.WrappersManagerImpl.GetPatch(11044).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Id is read as a signed 32-bit varint, matching WriteInt32 in WriteTo.
            Id = input.ReadInt32();
            break;
          }
          // Both encodings of field 2 are accepted: 18 is the packed block and 16 is a single
          // varint element. AddEntriesFrom reads whichever arrives and appends the values.
          case 18:
          case 16: {
            showString_.AddEntriesFrom(input, _repeated_showString_codec);
            break;
          }
          // Likewise for field 3: 26 is the packed block and 29 is one unpacked float, field 3 <<
          // 3 | 5 for the fixed 32-bit wire type.
          case 29:
          case 26: {
            showValue_.AddEntriesFrom(input, _repeated_showValue_codec);
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
