/*
 * Defines a protobuf message with an integer id, two single-precision power-gap values and an
 * integer gap tip, plus a static holder that builds its file descriptor from embedded serialized
 * bytes. MergeFrom(CodedInputStream) reads tag by tag, WriteTo emits only non-zero fields, and
 * tags the class does not handle are kept and written back. The two floats travel as fixed
 * four-byte values and are compared bit by bit, while the integers use varints. CalculateSize must
 * test the same conditions as WriteTo. Most members first call IFix.WrappersManagerImpl.IsPatched
 * with their own number and, when it returns true, let the object from GetPatch produce the
 * result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Scout.proto</summary>
  public static class ScoutReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13638)) {
          return IFix.WrappersManagerImpl.GetPatch(13638).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded bytes into a file descriptor with no dependencies. It registers Scout
    /// with its parser and the property names Id, PowerGapMin, PowerGapMax and GapTip, paired by
    /// position with the declared fields.
    /// </summary>
    static ScoutReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtTY291dC5wcm90byJSCgVTY291dBIKCgJpZBgBIAEoBRIVCg1wb3dlcl9n",
            "YXBfbWluGAIgASgCEhUKDXBvd2VyX2dhcF9tYXgYAyABKAISDwoHZ2FwX3Rp",
            "cBgEIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Scout), global::GameEngine.Data.Client.Scout.Parser, new[]{ "Id", "PowerGapMin", "PowerGapMax", "GapTip" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///斥候配置
  /// </summary>
  public sealed class Scout : pb::IMessage<Scout>
      , global::System.IEquatable<Scout>
      , pb::IDeepCloneable<Scout> {
    /// <summary>
    /// Null until an unrecognized tag is read. After that it carries those fields so WriteTo and
    /// CalculateSize can include them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Scout> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13639)) {
          return IFix.WrappersManagerImpl.GetPatch(13639).__Gen_Wrap_2292();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13640)) {
          return IFix.WrappersManagerImpl.GetPatch(13640).__Gen_Wrap_1736();
        }
        // Index 0 is Scout, because the file descriptor declares only this one message type.
        return ScoutReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13641)) {
          return IFix.WrappersManagerImpl.GetPatch(13641).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Scout() {
      }

    /// <summary>
    /// Copies the two integers and two floats by value and clones the unknown-field set, so the
    /// copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Scout(Scout other) : this() {
      id_ = other.id_;
      powerGapMin_ = other.powerGapMin_;
      powerGapMax_ = other.powerGapMax_;
      gapTip_ = other.gapTip_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Scout pb::IDeepCloneable<Scout>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13642)) {
        return IFix.WrappersManagerImpl.GetPatch(13642).__Gen_Wrap_2293(this);
      }
      // Cloning goes through the copy constructor above.
      return new Scout(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13643)) {
          return IFix.WrappersManagerImpl.GetPatch(13643).__Gen_Wrap_34(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13644)) {
          IFix.WrappersManagerImpl.GetPatch(13644).__Gen_Wrap_8(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "power_gap_min" field.</summary>
    public const int PowerGapMinFieldNumber = 2;
    /// <summary>
    /// Defaults to 0F, and 0F is never written, so an unset value and an explicit zero cannot be
    /// told apart after a round trip.
    /// </summary>
    private float powerGapMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PowerGapMin {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13645)) {
          return IFix.WrappersManagerImpl.GetPatch(13645).__Gen_Wrap_4(this);
        }
        return powerGapMin_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13646)) {
          IFix.WrappersManagerImpl.GetPatch(13646).__Gen_Wrap_15(this, value);
          return;
        }
        powerGapMin_ = value;
      }
    }

    /// <summary>Field number for the "power_gap_max" field.</summary>
    public const int PowerGapMaxFieldNumber = 3;
    private float powerGapMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PowerGapMax {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13647)) {
          return IFix.WrappersManagerImpl.GetPatch(13647).__Gen_Wrap_4(this);
        }
        return powerGapMax_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13648)) {
          IFix.WrappersManagerImpl.GetPatch(13648).__Gen_Wrap_15(this, value);
          return;
        }
        powerGapMax_ = value;
      }
    }

    /// <summary>Field number for the "gap_tip" field.</summary>
    public const int GapTipFieldNumber = 4;
    private int gapTip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GapTip {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13649)) {
          return IFix.WrappersManagerImpl.GetPatch(13649).__Gen_Wrap_34(this);
        }
        return gapTip_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13650)) {
          IFix.WrappersManagerImpl.GetPatch(13650).__Gen_Wrap_8(this, value);
          return;
        }
        gapTip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13651)) {
        return IFix.WrappersManagerImpl.GetPatch(13651).__Gen_Wrap_20(this, other);
      }
      // The as-cast makes null, or an object of another type, compare unequal.
      return ((global::System.IEquatable<Scout>)this).Equals(other as Scout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<Scout>.Equals(Scout other) {
      if (IFix.WrappersManagerImpl.IsPatched(13652)) {
        return IFix.WrappersManagerImpl.GetPatch(13652).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Floats are compared with the bitwise comparer, unlike the == operator. A NaN equals
      // another NaN with identical bits, while 0 and -0 are unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PowerGapMin, other.PowerGapMin)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PowerGapMax, other.PowerGapMax)) return false;
      if (GapTip != other.GapTip) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13653)) {
        return IFix.WrappersManagerImpl.GetPatch(13653).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in each non-zero field. Floats are hashed with the same bitwise
      // comparer that Equals uses, so equal messages get equal hashes. For example, Id = 5 and
      // GapTip = 2 with both floats zero gives 1 ^ 5 ^ 2 = 6.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PowerGapMin != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PowerGapMin);
      if (PowerGapMax != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PowerGapMax);
      if (GapTip != 0) hash ^= GapTip.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13654)) {
        return IFix.WrappersManagerImpl.GetPatch(13654).__Gen_Wrap_0(this);
      }
      // Produces JSON text for debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13655)) {
        IFix.WrappersManagerImpl.GetPatch(13655).__Gen_Wrap_2(this, output);
        return;
      }
      // Field 1 is a varint: tag (1 << 3) | 0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Floats use wire type 5 (fixed 32-bit), so field 2 gets tag (2 << 3) | 5 = 21 and field 3
      // gets 29, each followed by four little-endian bytes. The != 0F test is false for both 0 and
      // -0, so neither is written, while NaN passes and is written.
      if (PowerGapMin != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(PowerGapMin);
      }
      if (PowerGapMax != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(PowerGapMax);
      }
      // GapTip is field 4 as a varint: tag (4 << 3) | 0 = 32.
      if (GapTip != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GapTip);
      }
      // Unknown fields are written after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13656)) {
        return IFix.WrappersManagerImpl.GetPatch(13656).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of Id; a negative value costs ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PowerGapMin != 0F) {
        // A float always costs one tag byte plus four fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (PowerGapMax != 0F) {
        size += 1 + 4;
      }
      if (GapTip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GapTip);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Scout>.MergeFrom(Scout other) {
      if (IFix.WrappersManagerImpl.IsPatched(13657)) {
        IFix.WrappersManagerImpl.GetPatch(13657).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero fields of the source overwrite this message, so a zero there keeps the
      // current value. A NaN float counts as non-zero and is copied.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PowerGapMin != 0F) {
        PowerGapMin = other.PowerGapMin;
      }
      if (other.PowerGapMax != 0F) {
        PowerGapMax = other.PowerGapMax;
      }
      if (other.GapTip != 0) {
        GapTip = other.GapTip;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13658)) {
        IFix.WrappersManagerImpl.GetPatch(13658).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input; a repeated field keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unlisted tag is kept in _unknownFields. That includes field 2 arriving as a
            // varint (tag 16), because only the fixed32 form, tag 21, is read into PowerGapMin.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 21: {
            PowerGapMin = input.ReadFloat();
            break;
          }
          case 29: {
            PowerGapMax = input.ReadFloat();
            break;
          }
          case 32: {
            GapTip = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Shared parser; its factory makes a new empty Scout for each parse, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<Scout> _parser = new pb::MessageParser<Scout>(() => new Scout());

    /// <summary>
    /// BaseEquals, BaseGetHashCode and BaseToString expose System.Object's implementations,
    /// bypassing the value-based overrides above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
