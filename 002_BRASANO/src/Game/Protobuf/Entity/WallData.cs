/*
 * Holds a wall's state as a protobuf message: a serial, two floats for health and heal rate, a
 * regeneration flag and a regeneration start timestamp. Values come in through
 * MergeFrom(CodedInputStream), which dispatches on wire tags, and go out through CalculateSize and
 * WriteTo, which skip the same default-valued fields so that the computed size matches the bytes
 * written. The copy constructor clones the timestamp, and MergeFrom(WallData) merges into this
 * instance's own timestamp, so neither shares the other instance's timestamp. Each property and
 * method, apart from the constructors and the three wrap helpers at the end, first asks IFix
 * whether a patch is registered for its id and, if so, hands the call to the patch instead of
 * running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  public sealed class WallData : pb::IMessage<WallData> {
    /// <summary>
    /// Holds fields read with tags this type does not handle. It stays null until one arrives, and
    /// equality, hashing, sizing and writing all treat null as empty.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WallData> Parser {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24594))) {
          return global::IFix.WrappersManagerImpl.GetPatch(24594).__Gen_Wrap_3404(); } return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24595))) {
          // Index 17 picks this message from the message types declared in the map-common
          // descriptor, so it depends on that file's message order.
          return global::IFix.WrappersManagerImpl.GetPatch(24595).__Gen_Wrap_1736(); } return global::Game.Protobuf.Entity.MapCommonReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24596))) {
          // The interface form returns the same static descriptor, so instance and type lookups
          // agree.
          return global::IFix.WrappersManagerImpl.GetPatch(24596).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WallData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WallData(WallData other) : this() {
      // Scalars are copied by value. The timestamp is cloned, so later edits to the copy do not
      // reach the source, and a null timestamp stays null.
      serial_ = other.serial_;
      healthParcent_ = other.healthParcent_;
      isRegening_ = other.isRegening_;
      regenStartTime_ = other.regenStartTime_ != null ? other.regenStartTime_.Clone() : null;
      healRatePreMin_ = other.healRatePreMin_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    WallData pb::IDeepCloneable<WallData>.Clone() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24597))) {
        // Cloning is the copy constructor, so it has the same deep-copy behaviour.
        return global::IFix.WrappersManagerImpl.GetPatch(24597).__Gen_Wrap_3344(this); } return new WallData(this); }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(20425))) {
          return global::IFix.WrappersManagerImpl.GetPatch(20425).__Gen_Wrap_578(this); } return serial_; }
      set {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24598))) {
          global::IFix.WrappersManagerImpl.GetPatch(24598).__Gen_Wrap_345(this, value); return; }
        // The setter does no validation. Zero is the default value, which WriteTo leaves off the
        // wire.
        serial_ = value;
      }
    }

    /// <summary>Field number for the "health_parcent" field.</summary>
    public const int HealthParcentFieldNumber = 2;
    private float healthParcent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HealthParcent {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(21059))) {
          return global::IFix.WrappersManagerImpl.GetPatch(21059).__Gen_Wrap_4(this); } return healthParcent_; }
      set {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24599))) {
          global::IFix.WrappersManagerImpl.GetPatch(24599).__Gen_Wrap_15(this, value); return; }
        // Any float is stored, including NaN and negative zero. Equality later compares the bits,
        // not the numeric value.
        healthParcent_ = value;
      }
    }

    /// <summary>Field number for the "is_regening" field.</summary>
    public const int IsRegeningFieldNumber = 3;
    private bool isRegening_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsRegening {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(21060))) {
          return global::IFix.WrappersManagerImpl.GetPatch(21060).__Gen_Wrap_12(this); } return isRegening_; }
      set {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24600))) {
          global::IFix.WrappersManagerImpl.GetPatch(24600).__Gen_Wrap_32(this, value); return; }
        isRegening_ = value;
      }
    }

    /// <summary>Field number for the "regen_start_time" field.</summary>
    public const int RegenStartTimeFieldNumber = 4;
    private global::Google.Protobuf.WellKnownTypes.Timestamp regenStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp RegenStartTime {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(21061))) {
          return global::IFix.WrappersManagerImpl.GetPatch(21061).__Gen_Wrap_545(this); } return regenStartTime_; }
      set {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24601))) {
          global::IFix.WrappersManagerImpl.GetPatch(24601).__Gen_Wrap_2(this, value); return; }
        // Null is stored as given and means the field is absent, so WriteTo and CalculateSize skip
        // it.
        regenStartTime_ = value;
      }
    }

    /// <summary>Field number for the "heal_rate_pre_min" field.</summary>
    public const int HealRatePreMinFieldNumber = 5;
    private float healRatePreMin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HealRatePreMin {
      get {
        if ((global::IFix.WrappersManagerImpl.IsPatched(21062))) {
          return global::IFix.WrappersManagerImpl.GetPatch(21062).__Gen_Wrap_4(this); } return healRatePreMin_; }
      set {
        if ((global::IFix.WrappersManagerImpl.IsPatched(24602))) {
          global::IFix.WrappersManagerImpl.GetPatch(24602).__Gen_Wrap_15(this, value); return; }
        healRatePreMin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24603))) {
        // The comparison runs through the other object's IEquatable implementation. Null, or any
        // object that is not a WallData, gives false.
        return global::IFix.WrappersManagerImpl.GetPatch(24603).__Gen_Wrap_20(this, other); } global::System.IEquatable<WallData> equatable = other as global::System.IEquatable<WallData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<WallData>.Equals(WallData other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24604))) {
        return global::IFix.WrappersManagerImpl.GetPatch(24604).__Gen_Wrap_20(this, other); } if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Serial != other.Serial) return false;
      // Bitwise comparison makes 0.0 and -0.0 unequal, and makes NaN equal to a NaN with the same
      // bits.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HealthParcent, other.HealthParcent)) return false;
      if (IsRegening != other.IsRegening) return false;
      // object.Equals treats two null timestamps as equal and a single null as unequal.
      if (!object.Equals(RegenStartTime, other.RegenStartTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HealRatePreMin, other.HealRatePreMin)) return false;
      // Unknown fields take part, so two walls with equal known fields but different extra wire
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24605))) {
        // The hash starts at 1 and XORs in only non-default fields, so a fresh instance hashes to
        // 1. For example, a wall with only IsRegening set hashes to 1 ^ true.GetHashCode().
        return global::IFix.WrappersManagerImpl.GetPatch(24605).__Gen_Wrap_34(this); } int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (HealthParcent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HealthParcent);
      if (IsRegening != false) hash ^= IsRegening.GetHashCode();
      if (regenStartTime_ != null) hash ^= RegenStartTime.GetHashCode();
      if (HealRatePreMin != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HealRatePreMin);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24606))) {
        // Renders the message as diagnostic JSON.
        return global::IFix.WrappersManagerImpl.GetPatch(24606).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24607))) {
        global::IFix.WrappersManagerImpl.GetPatch(24607).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 shifted left three bits, combined with wire type 0 (varint).
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      // Tag 21 is (2 << 3) | 5, where wire type 5 is a fixed 32-bit value.
      if (HealthParcent != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(HealthParcent);
      }
      // Tag 24 is (3 << 3) | 0. A false flag writes nothing.
      if (IsRegening != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsRegening);
      }
      // Tag 34 is (4 << 3) | 2, a length-delimited field. WriteMessage writes the timestamp's
      // length and then its bytes.
      if (regenStartTime_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RegenStartTime);
      }
      // Tag 45 is (5 << 3) | 5, another fixed 32-bit float.
      if (HealRatePreMin != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(HealRatePreMin);
      }
      // Unknown fields are written after the known ones, so unrecognised data survives a
      // read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24608))) {
        return global::IFix.WrappersManagerImpl.GetPatch(24608).__Gen_Wrap_34(this); } int size = 0;
      if (Serial != 0UL) {
        // This is one tag byte plus the varint length of the value. For example, a Serial of 300
        // needs two varint bytes, giving 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (HealthParcent != 0F) {
        // A float always takes four bytes after its one-byte tag.
        size += 1 + 4;
      }
      if (IsRegening != false) {
        // A true bool is encoded as a single varint byte.
        size += 1 + 1;
      }
      if (regenStartTime_ != null) {
        // ComputeMessageSize already includes the timestamp's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegenStartTime);
      }
      if (HealRatePreMin != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<WallData>.MergeFrom(WallData other) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24609))) {
        global::IFix.WrappersManagerImpl.GetPatch(24609).__Gen_Wrap_2(this, other); return; }
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this instance, so a merge can never reset a field
      // to zero or false.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.HealthParcent != 0F) {
        HealthParcent = other.HealthParcent;
      }
      if (other.IsRegening != false) {
        IsRegening = other.IsRegening;
      }
      if (other.regenStartTime_ != null) {
        // The timestamp is merged into this instance's own timestamp, creating one if none exists,
        // so the source's timestamp object is never shared.
        if (regenStartTime_ == null) {
          RegenStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        RegenStartTime.MergeFrom(other.RegenStartTime);
      }
      if (other.HealRatePreMin != 0F) {
        HealRatePreMin = other.HealRatePreMin;
      }
      // Unknown fields from both instances are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((global::IFix.WrappersManagerImpl.IsPatched(24610))) {
        global::IFix.WrappersManagerImpl.GetPatch(24610).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are kept, including a known field number arriving with an unexpected
            // wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 21: {
            HealthParcent = input.ReadFloat();
            break;
          }
          case 24: {
            IsRegening = input.ReadBool();
            break;
          }
          case 34: {
            // If field 4 appears more than once, later occurrences merge into the same timestamp
            // instead of replacing it.
            if (regenStartTime_ == null) {
              RegenStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(RegenStartTime);
            break;
          }
          case 45: {
            HealRatePreMin = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser builds a fresh empty WallData for each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<WallData> _parser = new pb::MessageParser<WallData>(() => new WallData());
  #region wrapFunction
  /// <summary>
  /// These three helpers call object's own Equals, GetHashCode and ToString, bypassing the
  /// overrides above. Equals therefore compares references, not field values.
  /// </summary>
  public bool hkn(object P0) {
      return base.Equals(P0);
    }
    public int hko() {
      return base.GetHashCode();
    }
    public string hkp() {
      return base.ToString();
    }
  #endregion
  }

}
#endregion Designer generated code
