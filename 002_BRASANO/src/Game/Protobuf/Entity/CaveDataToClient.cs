/*
 * Defines a protobuf message with a serial, a map position, a cave id, an expiry timestamp, a
 * collecting troop serial and collecting start and end timestamps, plus a static holder that
 * builds the file descriptor these types are described by. The reflection class decodes an
 * embedded descriptor, links it to the MapCommon and Timestamp descriptors, and registers the
 * message CLR types so that each class's Descriptor property can index into it. The message class
 * round-trips through the protobuf wire format: WriteTo and CalculateSize must agree on which
 * fields are emitted and how many bytes each takes, and MergeFrom(CodedInputStream) reverses
 * WriteTo by dispatching on the same tags. Fields holding their proto3 default (zero or null) are
 * never written, and tags not recognised while parsing are kept in an unknown-field set that is
 * written back, compared and hashed with the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from CaveDataToClient.proto</summary>
  public static class CaveDataToClientReflection {

    #region Descriptor
    /// <summary>File descriptor for CaveDataToClient.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor, so it is set before the Descriptor getter can
    /// return it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access to the class; any message's Descriptor property reaches here
    /// through CaveDataToClientReflection.Descriptor.
    /// </summary>
    static CaveDataToClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZDYXZlRGF0YVRvQ2xpZW50LnByb3RvGg9NYXBDb21tb24ucHJvdG8aH2dv",
            "b2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8imQIKEENhdmVEYXRhVG9D",
            "bGllbnQSDgoGc2VyaWFsGAEgASgEEh4KCHBvc2l0aW9uGAIgASgLMgwuTWFw",
            "UG9zaXRpb24SDwoHY2F2ZV9pZBgDIAEoDRIvCgtleHBpcmVfdGltZRgEIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASHwoXY29sbGVjdGluZ190",
            "cm9vcF9zZXJpYWwYCyABKAQSOQoVY29sbGVjdGluZ19zdGFydF90aW1lGAwg",
            "ASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBI3ChNjb2xsZWN0aW5n",
            "X2VuZF90aW1lGA0gASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcCK1",
            "AQoOQ2F2ZVVwZGF0ZURhdGESDgoGc2VyaWFsGAEgASgEEh8KF2NvbGxlY3Rp",
            "bmdfdHJvb3Bfc2VyaWFsGAsgASgEEjkKFWNvbGxlY3Rpbmdfc3RhcnRfdGlt",
            "ZRgMIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASNwoTY29sbGVj",
            "dGluZ19lbmRfdGltZRgNIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3Rh",
            "bXBCF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZwcm90bzM="));
      // Dependency descriptors must be listed so the Position and Timestamp field types resolve;
      // the order of the GeneratedClrTypeInfo entries must match the message order in the
      // descriptor, since each class's Descriptor picks its entry by index.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CaveDataToClient), global::Game.Protobuf.Entity.CaveDataToClient.Parser, new[]{ "Serial", "Position", "CaveId", "ExpireTime", "CollectingTroopSerial", "CollectingStartTime", "CollectingEndTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CaveUpdateData), global::Game.Protobuf.Entity.CaveUpdateData.Parser, new[]{ "Serial", "CollectingTroopSerial", "CollectingStartTime", "CollectingEndTime" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class CaveDataToClient : pb::IMessage<CaveDataToClient> {
    /// <summary>
    /// Shared parser whose factory makes an empty message for each parse, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<CaveDataToClient> _parser = new pb::MessageParser<CaveDataToClient>(() => new CaveDataToClient());
    /// <summary>
    /// Holds fields read from the wire that this class has no case for; stays null until one is
    /// seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CaveDataToClient> Parser { get { return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message because it is the first type registered in the reflection class.
      get { return global::Game.Protobuf.Entity.CaveDataToClientReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CaveDataToClient() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, while the position and the three timestamps are
    /// cloned, so mutating the copy's sub-messages leaves the source untouched; null sub-messages
    /// stay null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public CaveDataToClient(CaveDataToClient other) : this() {
      serial_ = other.serial_;
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      caveId_ = other.caveId_;
      expireTime_ = other.expireTime_ != null ? other.expireTime_.Clone() : null;
      collectingTroopSerial_ = other.collectingTroopSerial_;
      collectingStartTime_ = other.collectingStartTime_ != null ? other.collectingStartTime_.Clone() : null;
      collectingEndTime_ = other.collectingEndTime_ != null ? other.collectingEndTime_.Clone() : null;
      // Unknown fields are cloned too, so a copy re-serialises to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    CaveDataToClient pb::IDeepCloneable<CaveDataToClient>.Clone() {
      // Explicit interface implementation; callers reach it through IDeepCloneable, and it
      // delegates to the copy constructor.
      return new CaveDataToClient(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Serial {
      get { return serial_; }
      set {
        serial_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "cave_id" field.</summary>
    public const int CaveIdFieldNumber = 3;
    private uint caveId_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint CaveId {
      get { return caveId_; }
      set {
        caveId_ = value;
      }
    }

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 4;
    /// <summary>
    /// Null means the field is unset; it is then neither written, hashed nor merged.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp expireTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ExpireTime {
      get { return expireTime_; }
      set {
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "collecting_troop_serial" field.</summary>
    public const int CollectingTroopSerialFieldNumber = 11;
    private ulong collectingTroopSerial_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong CollectingTroopSerial {
      get { return collectingTroopSerial_; }
      set {
        collectingTroopSerial_ = value;
      }
    }

    /// <summary>Field number for the "collecting_start_time" field.</summary>
    public const int CollectingStartTimeFieldNumber = 12;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get { return collectingStartTime_; }
      set {
        collectingStartTime_ = value;
      }
    }

    /// <summary>Field number for the "collecting_end_time" field.</summary>
    public const int CollectingEndTimeFieldNumber = 13;
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get { return collectingEndTime_; }
      set {
        collectingEndTime_ = value;
      }
    }

    /// <summary>
    /// Any object not implementing IEquatable of this type, including null, compares unequal;
    /// otherwise comparison is delegated to the typed Equals below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      global::System.IEquatable<CaveDataToClient> equatable = other as global::System.IEquatable<CaveDataToClient>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Field-by-field value comparison; object.Equals on sub-messages calls their own Equals, so
    /// two distinct but equal timestamps match, and null equals only null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    bool global::System.IEquatable<CaveDataToClient>.Equals(CaveDataToClient other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (CaveId != other.CaveId) return false;
      if (!object.Equals(ExpireTime, other.ExpireTime)) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      // Unknown fields take part, so two messages with equal known fields but different
      // unrecognised data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hashes of fields that differ from their default into a seed of 1; for example a
    /// message with only Serial = 5 gives 1 ^ 5 = 4, and an all-default message hashes to 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (CaveId != 0) hash ^= CaveId.GetHashCode();
      if (expireTime_ != null) hash ^= ExpireTime.GetHashCode();
      if (CollectingTroopSerial != 0UL) hash ^= CollectingTroopSerial.GetHashCode();
      if (collectingStartTime_ != null) hash ^= CollectingStartTime.GetHashCode();
      if (collectingEndTime_ != null) hash ^= CollectingEndTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns the JSON diagnostic form of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, skipping defaults; each tag byte is the field
    /// number shifted left by three plus the wire type, e.g. Serial is field 1 varint, giving 8,
    /// and Position is field 2 length-delimited, giving 18.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (CaveId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(CaveId);
      }
      if (expireTime_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ExpireTime);
      }
      if (CollectingTroopSerial != 0UL) {
        // Field 11 as a varint gives 11 × 8 + 0 = 88; the timestamps below are fields 12 and 13,
        // length-delimited, giving 98 and 106.
        output.WriteRawTag(88);
        output.WriteUInt64(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(CollectingEndTime);
      }
      // Unrecognised fields from an earlier parse are appended after the known ones so they
      // survive a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly; the leading 1 in each term counts the tag, since every tag used
    /// here is below 128 and so fits in one varint byte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Serial != 0UL) {
        // For example Serial = 300 needs a two-byte varint, so this field adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (CaveId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CaveId);
      }
      if (expireTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExpireTime);
      }
      if (CollectingTroopSerial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CollectingTroopSerial);
      }
      if (collectingStartTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectingStartTime);
      }
      if (collectingEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectingEndTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one; a null argument is ignored.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage<CaveDataToClient>.MergeFrom(CaveDataToClient other) {
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the other value is non-zero, so merging can never reset a
      // field to zero; e.g. this Serial 7 merged with other Serial 0 stays 7.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      // Sub-messages are merged field by field rather than replaced, creating an empty instance
      // first when this side has none.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.CaveId != 0) {
        CaveId = other.CaveId;
      }
      if (other.expireTime_ != null) {
        if (expireTime_ == null) {
          ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ExpireTime.MergeFrom(other.ExpireTime);
      }
      if (other.CollectingTroopSerial != 0UL) {
        CollectingTroopSerial = other.CollectingTroopSerial;
      }
      if (other.collectingStartTime_ != null) {
        if (collectingStartTime_ == null) {
          CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingStartTime.MergeFrom(other.CollectingStartTime);
      }
      if (other.collectingEndTime_ != null) {
        if (collectingEndTime_ == null) {
          CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CollectingEndTime.MergeFrom(other.CollectingEndTime);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag without a case, including a known field number with an unexpected wire type,
          // is stored as an unknown field rather than rejected.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If a scalar tag appears more than once, the last value read wins.
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          // A repeated occurrence of a sub-message tag is merged into the existing instance
          // instead of replacing it, as protobuf requires for message fields.
          case 18: {
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 24: {
            CaveId = input.ReadUInt32();
            break;
          }
          case 34: {
            if (expireTime_ == null) {
              ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ExpireTime);
            break;
          }
          case 88: {
            CollectingTroopSerial = input.ReadUInt64();
            break;
          }
          case 98: {
            if (collectingStartTime_ == null) {
              CollectingStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingStartTime);
            break;
          }
          case 106: {
            if (collectingEndTime_ == null) {
              CollectingEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CollectingEndTime);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
