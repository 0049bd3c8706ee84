/*
 * Registers the descriptor for a move message and defines that message, which carries an unsigned
 * 64-bit entity serial and two single-precision target coordinates, X and Z. The reflection class
 * builds its FileDescriptor once in a static constructor from embedded descriptor bytes, tying
 * together the message type, its Parser and the property names. The message's Descriptor property
 * then reads the first message type back from that descriptor. WriteTo and CalculateSize must stay
 * in step, and the stream MergeFrom must accept the same tags that WriteTo emits. A zero in any
 * field is treated as unset and is not written.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static partial class C2MTroopMoveReflection {
    /// <summary>
    /// Set only by the static constructor and read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static C2MTroopMoveReflection() {
      // The serialized descriptor is joined from its string parts and decoded from base64 before
      // it is parsed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJDMk1Ucm9vcE1vdmUucHJvdG8iRgoMQzJNVHJvb3BNb3ZlEhQKDEVudGl0",
            "eVNlcmlhbBgBIAEoBBIPCgdUYXJnZXRYGAIgASgCEg8KB1RhcmdldFoYAyAB",
            "KAJCFqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // No dependency descriptors are passed. The property names are matched to the message's
      // fields in order, so EntitySerial, TargetX and TargetZ line up with field numbers 1, 2 and
      // 3.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MTroopMove), global::Game.Protobuf.Types.C2MTroopMove.Parser, new[]{ "EntitySerial", "TargetX", "TargetZ" }, null, null, null, null)
          }));
    }

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class C2MTroopMove : pb::IMessage<C2MTroopMove> {
    /// <summary>
    /// Parse entry point: it creates an empty move message for each parse and lets the stream
    /// MergeFrom fill it.
    /// </summary>
    private static readonly pb::MessageParser<C2MTroopMove> _parser = new pb::MessageParser<C2MTroopMove>(() => new C2MTroopMove());
    /// <summary>
    /// Null until an unrecognized field appears; every member that reads it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MTroopMove> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved through the reflection class above, whose static constructor runs before its
      // first use.
      get { return global::Game.Protobuf.Types.C2MTroopMoveReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopMove() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopMove(C2MTroopMove other) : this() {
      // All three known fields are value types copied directly; only the unknown-field set goes
      // through UnknownFieldSet.Clone.
      entitySerial_ = other.entitySerial_;
      targetX_ = other.targetX_;
      targetZ_ = other.targetZ_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopMove Clone() {
      return new C2MTroopMove(this);
    }

    /// <summary>Field number for the "EntitySerial" field.</summary>
    public const int EntitySerialFieldNumber = 1;
    private ulong entitySerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong EntitySerial {
      get { return entitySerial_; }
      set {
        entitySerial_ = value;
      }
    }

    /// <summary>Field number for the "TargetX" field.</summary>
    public const int TargetXFieldNumber = 2;
    /// <summary>
    /// Stored as a 32-bit float and written with a fixed width, so whenever it is present it takes
    /// exactly four bytes on the wire.
    /// </summary>
    private float targetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float TargetX {
      get { return targetX_; }
      set {
        targetX_ = value;
      }
    }

    /// <summary>Field number for the "TargetZ" field.</summary>
    public const int TargetZFieldNumber = 3;
    private float targetZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float TargetZ {
      get { return targetZ_; }
      set {
        targetZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as C2MTroopMove);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(C2MTroopMove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntitySerial != other.EntitySerial) return false;
      // Floats are compared by bit pattern, so a NaN equals an identical NaN, while 0.0 and -0.0
      // compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargetX, other.TargetX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargetZ, other.TargetZ)) return false;
      // Unrecognized fields also count toward equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field; with all fields zero and no
      // unknown fields it stays 1.
      int hash = 1;
      if (EntitySerial != 0UL) hash ^= EntitySerial.GetHashCode();
      // Hashes the float's bits with the same comparer that Equals uses, so messages that compare
      // equal also hash equal.
      if (TargetX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargetX);
      if (TargetZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargetZ);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when non-zero, in field-number order.
      if (EntitySerial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(EntitySerial);
      }
      if (TargetX != 0F) {
        // Tag 21 is field 2 shifted left by three, combined with wire type 5 (fixed 32-bit), and
        // is followed by the four raw bytes of the float.
        output.WriteRawTag(21);
        output.WriteFloat(TargetX);
      }
      if (TargetZ != 0F) {
        // Tag 29 is field 3 with the same fixed 32-bit wire type.
        output.WriteRawTag(29);
        output.WriteFloat(TargetZ);
      }
      if (_unknownFields != null) {
        // Unrecognized fields are written last, after the known ones.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (EntitySerial != 0UL) {
        // One tag byte plus the varint length of the serial; for example, a serial of 100 takes 1
        // + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntitySerial);
      }
      if (TargetX != 0F) {
        // One tag byte plus four fixed bytes, so each coordinate that is present adds exactly 5. A
        // message with serial 100 and both targets set is 2 + 5 + 5 = 12 bytes.
        size += 1 + 4;
      }
      if (TargetZ != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(C2MTroopMove other) {
      // A null source means there is nothing to merge.
      if (other == null) {
        return;
      }
      // Each field is copied only when it is non-zero in the source, so a zero target in other
      // never clears a value already set here.
      if (other.EntitySerial != 0UL) {
        EntitySerial = other.EntitySerial;
      }
      if (other.TargetX != 0F) {
        TargetX = other.TargetX;
      }
      if (other.TargetZ != 0F) {
        TargetZ = other.TargetZ;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unexpected tags are kept as unknown fields, including a coordinate sent with a wire
            // type other than fixed 32-bit.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EntitySerial = input.ReadUInt64();
            break;
          }
          case 21: {
            // Reads the four little-endian bytes that WriteFloat produced, under tag 21.
            TargetX = input.ReadFloat();
            break;
          }
          case 29: {
            // Tag 29 carries field 3 in the same four-byte layout.
            TargetZ = input.ReadFloat();
            break;
          }
        }
      }
    }
  }
  #endregion

}
