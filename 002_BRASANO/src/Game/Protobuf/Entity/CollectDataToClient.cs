/*
 * Holds a collect-point record sent to the client. The record has a serial, a map position, a
 * collect id and type, an expiry timestamp, and the serial plus start and end timestamps of the
 * troop collecting it. The reflection class builds the file descriptor once, from embedded bytes
 * and two dependency descriptors, and the message class reaches its own descriptor through it.
 * Bytes come in through MergeFrom(CodedInputStream), which fills fields by wire tag, and go out
 * through CalculateSize and WriteTo, which skip each field still at its default. Each member first
 * asks WrappersManagerImpl whether a replacement is registered under its numeric id and, if so,
 * returns that replacement's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from CollectDataToClient.proto</summary>
  public static class CollectDataToClientReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor, which the runtime runs before the
    /// first read, so outside a patch the value is already set when a caller sees it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // This patch check repeats in every member: IsPatched takes the member's own id, and
        // GetPatch returns the object whose wrapper method stands in for the body below.
        if (IFix.WrappersManagerImpl.IsPatched(24002)) {
          return IFix.WrappersManagerImpl.GetPatch(24002).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and links them with the map-common and Timestamp
    /// descriptors. Reading those Descriptor properties runs their own initializers first, so both
    /// dependencies exist before this descriptor is built.
    /// </summary>
    static CollectDataToClientReflection() {
      // The base64 text is split into chunks that are concatenated before decoding; the chunks
      // must stay in this order and unchanged.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlDb2xsZWN0RGF0YVRvQ2xpZW50LnByb3RvGg9NYXBDb21tb24ucHJvdG8a",
            "H2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJvdG8itQIKE0NvbGxlY3RE",
            "YXRhVG9DbGllbnQSDgoGc2VyaWFsGAEgASgEEh4KCHBvc2l0aW9uGAIgASgL",
            "MgwuTWFwUG9zaXRpb24SEgoKY29sbGVjdF9pZBgDIAEoDRIUCgxjb2xsZWN0",
            "X3R5cGUYBCABKAUSLwoLZXhwaXJlX3RpbWUYBSABKAsyGi5nb29nbGUucHJv",
            "dG9idWYuVGltZXN0YW1wEh8KF2NvbGxlY3RpbmdfdHJvb3Bfc2VyaWFsGAsg",
            "ASgEEjkKFWNvbGxlY3Rpbmdfc3RhcnRfdGltZRgMIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASNwoTY29sbGVjdGluZ19lbmRfdGltZRgNIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAiuAEKEUNvbGxlY3RVcGRh",
            "dGVEYXRhEg4KBnNlcmlhbBgBIAEoBBIfChdjb2xsZWN0aW5nX3Ryb29wX3Nl",
            "cmlhbBgLIAEoBBI5ChVjb2xsZWN0aW5nX3N0YXJ0X3RpbWUYDCABKAsyGi5n",
            "b29nbGUucHJvdG9idWYuVGltZXN0YW1wEjcKE2NvbGxlY3RpbmdfZW5kX3Rp",
            "bWUYDSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wQheqAhRHYW1l",
            "LlByb3RvYnVmLkVudGl0eWIGcHJvdG8z"));
      // Order in the GeneratedClrTypeInfo array matters: index 0 maps to CollectDataToClient and
      // index 1 to CollectUpdateData, matching the MessageTypes[0] lookup in the message class.
      // The name arrays bind descriptor fields to C# properties by name, so renaming a property
      // means changing them too.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CollectDataToClient), global::Game.Protobuf.Entity.CollectDataToClient.Parser, new[]{ "Serial", "Position", "CollectId", "CollectType", "ExpireTime", "CollectingTroopSerial", "CollectingStartTime", "CollectingEndTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CollectUpdateData), global::Game.Protobuf.Entity.CollectUpdateData.Parser, new[]{ "Serial", "CollectingTroopSerial", "CollectingStartTime", "CollectingEndTime" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Scalar fields default to zero and message fields to null, and in both cases the default means
  /// "not present" to size, write and hash.
  /// </summary>
  public sealed class CollectDataToClient : pb::IMessage<CollectDataToClient>, pb::IMessage,
      global::System.IEquatable<CollectDataToClient>, pb::IDeepCloneable<CollectDataToClient>
  {

    /// <summary>
    /// Collects fields read from the wire whose tags this class does not recognize; it stays null
    /// until one arrives and is written back after the known fields, so a read-then-write round
    /// trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CollectDataToClient> _parser = new pb::MessageParser<CollectDataToClient>(() => new CollectDataToClient());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CollectDataToClient> Parser { get {
      if (IFix.WrappersManagerImpl.IsPatched(24003)) {
        return IFix.WrappersManagerImpl.GetPatch(24003).__Gen_Wrap_3350();
      }
      return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24004)) {
          return IFix.WrappersManagerImpl.GetPatch(24004).__Gen_Wrap_1736();
        }
        // Index 0 because CollectDataToClient is registered first in the reflection class.
        return global::Game.Protobuf.Entity.CollectDataToClientReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24005)) {
          return IFix.WrappersManagerImpl.GetPatch(24005).__Gen_Wrap_1737(this);
        }
        // The explicit interface form forwards to the static descriptor, so IMessage callers get
        // the same object.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CollectDataToClient() {
    }

    /// <summary>
    /// Copy constructor: scalars are copied by value, the three Timestamp fields are cloned with
    /// their own Clone, Position goes through ProtobufExtensions.Clone, and unknown fields are
    /// cloned as well; null message fields stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CollectDataToClient(CollectDataToClient other) : this() {
      serial_ = other.serial_;
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      collectId_ = other.collectId_;
      collectType_ = other.collectType_;
      expireTime_ = other.expireTime_ != null ? other.expireTime_.Clone() : null;
      collectingTroopSerial_ = other.collectingTroopSerial_;
      collectingStartTime_ = other.collectingStartTime_ != null ? other.collectingStartTime_.Clone() : null;
      collectingEndTime_ = other.collectingEndTime_ != null ? other.collectingEndTime_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CollectDataToClient pb::IDeepCloneable<CollectDataToClient>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(24006)) {
        return IFix.WrappersManagerImpl.GetPatch(24006).__Gen_Wrap_3242(this);
      }
      return new CollectDataToClient(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint with tag 1 × 8 + 0 = 8; zero means unset and is never written.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(23218)) {
          return IFix.WrappersManagerImpl.GetPatch(23218).__Gen_Wrap_578(this);
        }
        return serial_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24007)) {
          IFix.WrappersManagerImpl.GetPatch(24007).__Gen_Wrap_345(this, value);
          return;
        }
        serial_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Field 2, length-delimited with tag 2 × 8 + 2 = 18; null means absent, and assigning null
    /// through the setter clears it.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24008)) {
          return IFix.WrappersManagerImpl.GetPatch(24008).__Gen_Wrap_871(this);
        }
        return position_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24009)) {
          IFix.WrappersManagerImpl.GetPatch(24009).__Gen_Wrap_2(this, value);
          return;
        }
        position_ = value;
      }
    }

    /// <summary>Field number for the "collect_id" field.</summary>
    public const int CollectIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24; stored as uint and encoded as an unsigned varint, so values above
    /// int.MaxValue stay positive on the wire.
    /// </summary>
    private uint collectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CollectId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24010)) {
          return IFix.WrappersManagerImpl.GetPatch(24010).__Gen_Wrap_622(this);
        }
        return collectId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24011)) {
          IFix.WrappersManagerImpl.GetPatch(24011).__Gen_Wrap_530(this, value);
          return;
        }
        collectId_ = value;
      }
    }

    /// <summary>Field number for the "collect_type" field.</summary>
    public const int CollectTypeFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32; written with WriteInt32, so a negative value is sign-extended and takes ten
    /// bytes.
    /// </summary>
    private int collectType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CollectType {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24012)) {
          return IFix.WrappersManagerImpl.GetPatch(24012).__Gen_Wrap_34(this);
        }
        return collectType_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24013)) {
          IFix.WrappersManagerImpl.GetPatch(24013).__Gen_Wrap_8(this, value);
          return;
        }
        collectType_ = value;
      }
    }

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 5 × 8 + 2 = 42; null means the field was not sent and nothing is written for
    /// it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp expireTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ExpireTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24014)) {
          return IFix.WrappersManagerImpl.GetPatch(24014).__Gen_Wrap_545(this);
        }
        return expireTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24015)) {
          IFix.WrappersManagerImpl.GetPatch(24015).__Gen_Wrap_2(this, value);
          return;
        }
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "collecting_troop_serial" field.</summary>
    public const int CollectingTroopSerialFieldNumber = 11;
    /// <summary>
    /// Field numbers jump from 5 to 11 here; the tag is 11 × 8 + 0 = 88, which still fits in a
    /// single byte.
    /// </summary>
    private ulong collectingTroopSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong CollectingTroopSerial {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24016)) {
          return IFix.WrappersManagerImpl.GetPatch(24016).__Gen_Wrap_578(this);
        }
        return collectingTroopSerial_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24017)) {
          IFix.WrappersManagerImpl.GetPatch(24017).__Gen_Wrap_345(this, value);
          return;
        }
        collectingTroopSerial_ = value;
      }
    }

    /// <summary>Field number for the "collecting_start_time" field.</summary>
    public const int CollectingStartTimeFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 12 × 8 + 2 = 98 for a length-delimited message.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingStartTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24018)) {
          return IFix.WrappersManagerImpl.GetPatch(24018).__Gen_Wrap_545(this);
        }
        return collectingStartTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24019)) {
          IFix.WrappersManagerImpl.GetPatch(24019).__Gen_Wrap_2(this, value);
          return;
        }
        collectingStartTime_ = value;
      }
    }

    /// <summary>Field number for the "collecting_end_time" field.</summary>
    public const int CollectingEndTimeFieldNumber = 13;
    /// <summary>
    /// Field 13, tag 13 × 8 + 2 = 106. This field, Serial, CollectingTroopSerial and
    /// CollectingStartTime are the four property names also listed for CollectUpdateData.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp collectingEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp CollectingEndTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24020)) {
          return IFix.WrappersManagerImpl.GetPatch(24020).__Gen_Wrap_545(this);
        }
        return collectingEndTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24021)) {
          IFix.WrappersManagerImpl.GetPatch(24021).__Gen_Wrap_2(this, value);
          return;
        }
        collectingEndTime_ = value;
      }
    }

    /// <summary>
    /// Hands off to the typed Equals with the argument as the receiver. Each field comparison is
    /// symmetric, so the result is the same as calling it the other way round. Any object that does
    /// not implement IEquatable&lt;CollectDataToClient&gt;, null included, gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(24022)) {
        return IFix.WrappersManagerImpl.GetPatch(24022).__Gen_Wrap_20(this, other);
      }
      global::System.IEquatable<CollectDataToClient> equatable = other as global::System.IEquatable<CollectDataToClient>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns at the first mismatch. Message
    /// fields use object.Equals, so a null Position is not equal to a set but empty MapPosition
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<CollectDataToClient>.Equals(CollectDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(24023)) {
        return IFix.WrappersManagerImpl.GetPatch(24023).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (CollectId != other.CollectId) return false;
      if (CollectType != other.CollectType) return false;
      if (!object.Equals(ExpireTime, other.ExpireTime)) return false;
      if (CollectingTroopSerial != other.CollectingTroopSerial) return false;
      if (!object.Equals(CollectingStartTime, other.CollectingStartTime)) return false;
      if (!object.Equals(CollectingEndTime, other.CollectingEndTime)) return false;
      // Unknown fields take part too, so two messages with equal known fields but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(24024)) {
        return IFix.WrappersManagerImpl.GetPatch(24024).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in only fields that differ from their defaults, so messages that
      // Equals treats as equal hash alike. For example, with Serial 0, CollectType 0, all message
      // fields null and no unknown fields, nothing is XORed and the hash stays 1.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (CollectId != 0) hash ^= CollectId.GetHashCode();
      if (CollectType != 0) hash ^= CollectType.GetHashCode();
      if (expireTime_ != null) hash ^= ExpireTime.GetHashCode();
      if (CollectingTroopSerial != 0UL) hash ^= CollectingTroopSerial.GetHashCode();
      if (collectingStartTime_ != null) hash ^= CollectingStartTime.GetHashCode();
      if (collectingEndTime_ != null) hash ^= CollectingEndTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(24025)) {
        return IFix.WrappersManagerImpl.GetPatch(24025).__Gen_Wrap_0(this);
      }
      // Renders the message as diagnostic JSON through JsonFormatter instead of the default object
      // text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(24026)) {
        IFix.WrappersManagerImpl.GetPatch(24026).__Gen_Wrap_2(this, output);
        return;
      }
      // Each tag is (field number × 8) + wire type, so 8 is field 1 as a varint and 18 is field 2
      // length-delimited. Fields at their defaults are skipped entirely.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (CollectId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(CollectId);
      }
      if (CollectType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CollectType);
      }
      if (expireTime_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ExpireTime);
      }
      if (CollectingTroopSerial != 0UL) {
        // 88 = 11 × 8 + 0, the varint tag for field 11.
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
      // Unknown fields go last, after every known field in ascending field-number order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(24027)) {
        return IFix.WrappersManagerImpl.GetPatch(24027).__Gen_Wrap_34(this);
      }
      // Must mirror WriteTo field for field, because a parent's WriteMessage prefixes this message
      // with the size computed here. Every known tag is below 128, which is why each present field
      // adds exactly one tag byte.
      int size = 0;
      if (Serial != 0UL) {
        // Example: Serial 300 encodes as a 2-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (CollectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CollectId);
      }
      if (CollectType != 0) {
        // A negative CollectType makes ComputeInt32Size return 10, matching the sign-extended
        // write.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectType);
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
    /// Merges another instance into this one, and a null argument is ignored. Scalars are
    /// overwritten only when the other's value is nonzero, so a merge can never reset a field to
    /// zero. Message fields are merged into rather than replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CollectDataToClient>.MergeFrom(CollectDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(24028)) {
        IFix.WrappersManagerImpl.GetPatch(24028).__Gen_Wrap_2(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.position_ != null) {
        // Creates an empty target first so the nested merge has something to merge into; an
        // existing Position keeps any values the other one leaves at default.
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.CollectId != 0) {
        CollectId = other.CollectId;
      }
      if (other.CollectType != 0) {
        CollectType = other.CollectType;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(24029)) {
        IFix.WrappersManagerImpl.GetPatch(24029).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
      // length-delimited message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below is kept in _unknownFields instead of being dropped, including
          // a known field number that arrives with a different wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the same scalar tag appears more than once, each read overwrites the last, so the
            // last value on the wire wins.
            Serial = input.ReadUInt64();
            break;
          }
          case 18: {
            // For message fields a repeated tag merges into the existing instance instead of
            // replacing it. A value present before parsing keeps whatever the incoming data does
            // not overwrite.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 24: {
            CollectId = input.ReadUInt32();
            break;
          }
          case 32: {
            CollectType = input.ReadInt32();
            break;
          }
          case 42: {
            if (expireTime_ == null) {
              ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ExpireTime);
            break;
          }
          case 88: {
            // Tag 88 is field 11; the switch recognizes no field numbers between 5 and 11.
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

    /// <summary>
    /// Calls object.Equals, bypassing the override, so it compares references and not field values.
    /// </summary>
    public bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns the object's default hash code and ignores field values.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object.ToString, the type name, instead of the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
