/*
 * Defines a protobuf message that carries one unsigned 64-bit entity serial, with the usual
 * generated members for copying, comparing, hashing, sizing, writing and reading it. WriteTo and
 * CalculateSize must agree byte for byte, and parsing goes through the static Parser, which builds
 * an empty instance and fills it through the stream MergeFrom. Fields the reader does not
 * recognize are kept in an unknown-field set and written back out after the serial, so a message
 * can pass through this code without losing them. A serial of zero is the proto3 default and is
 * never put on the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class C2MTroopIdle : pb::IMessage<C2MTroopIdle> {
    /// <summary>
    /// Shared parser; its factory returns a fresh empty message for each parse, which the stream
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<C2MTroopIdle> _parser = new pb::MessageParser<C2MTroopIdle>(() => new C2MTroopIdle());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in; every member that uses it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MTroopIdle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Read on each access from the first message type of the file descriptor held by
      // C2MTroopIdleReflection.
      get { return global::Game.Protobuf.Types.C2MTroopIdleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopIdle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopIdle(C2MTroopIdle other) : this() {
      // The serial is a value type and is copied directly; the unknown-field set goes through
      // UnknownFieldSet.Clone instead of reusing the other reference.
      entitySerial_ = other.entitySerial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MTroopIdle Clone() {
      return new C2MTroopIdle(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null through the as cast, and so compares
      // unequal.
      return Equals(other as C2MTroopIdle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(C2MTroopIdle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EntitySerial != other.EntitySerial) return false;
      // Unknown fields take part in equality, so two messages with the same serial but different
      // unrecognized fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default parts, so an empty message hashes to 1. With
      // serial 5 and no unknown fields the result is 1 ^ 5 = 4, since a ulong this small hashes to
      // its own value.
      int hash = 1;
      if (EntitySerial != 0UL) hash ^= EntitySerial.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped, so a default serial costs no bytes and reads back as zero.
      if (EntitySerial != 0UL) {
        // Tag 8 is field number 1 shifted left by three, combined with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(EntitySerial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (EntitySerial != 0UL) {
        // One byte for tag 8 plus the varint length of the serial. For example, 300 needs two
        // varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(EntitySerial);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(C2MTroopIdle other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only a non-zero serial overwrites, so merging cannot reset a serial that is already set
      // back to zero.
      if (other.EntitySerial != 0UL) {
        EntitySerial = other.EntitySerial;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 is stored as an unknown field rather than dropped. This
            // includes field 1 sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, each occurrence overwrites the earlier one, so
            // the last value on the wire wins.
            EntitySerial = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }
  #endregion

}
