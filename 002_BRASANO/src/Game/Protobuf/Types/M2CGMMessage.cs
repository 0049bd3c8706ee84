/*
 * Defines a protobuf message that carries one string field (field number 1) and keeps any other
 * fields read from the wire. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), reading tags until the input ends. WriteTo and CalculateSize
 * produce the same layout: the string first, then the unknown fields. Equality, hashing,
 * serialization and message merging all treat an empty string as unset. Unknown fields are kept,
 * so data this type does not recognize survives a read-then-write round trip.
 */
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class M2CGMMessage : Google.Protobuf.IMessage<M2CGMMessage>, Google.Protobuf.IMessage, System.IEquatable<M2CGMMessage>, Google.Protobuf.IDeepCloneable<M2CGMMessage> {
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    private static readonly Google.Protobuf.MessageParser<M2CGMMessage> _parser = new Google.Protobuf.MessageParser<M2CGMMessage>(() => new M2CGMMessage());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static Google.Protobuf.MessageParser<M2CGMMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Returns entry 1 of the generated file descriptor's MessageTypes, which is the second
      // message type declared there.
      get { return global::Game.Protobuf.Types.M2CGMInstructionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGMMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CGMMessage(M2CGMMessage other) : this() {
      // Strings are immutable, so sharing the reference is enough; the unknown field set is cloned
      // so the copy and the original do not share it.
      message_ = other.message_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CGMMessage Google.Protobuf.IDeepCloneable<M2CGMMessage>.Clone() {
      return new M2CGMMessage(this);
    }

    public const int MessageFieldNumber = 1;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        // A null value throws ArgumentNullException, so Message is never null. The field starts as
        // "", which is why the code can check Length without a null check.
        message_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<M2CGMMessage>)this).Equals(other as M2CGMMessage);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<M2CGMMessage>.Equals(M2CGMMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Message != other.Message) return false;
      // Unknown fields count toward equality, so two messages with the same Message but different
      // unrecognized data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string leaves the hash at its starting value, which matches the rule that empty
      // means unset.
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void Google.Protobuf.IMessage.WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Message.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type: 1*8 + 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int Google.Protobuf.IMessage.CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        // One byte for the tag, plus the varint length prefix and the UTF-8 bytes. For example,
        // "hi" takes 1 + (1 + 2) = 4 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void Google.Protobuf.IMessage<M2CGMMessage>.MergeFrom(M2CGMMessage other) {
      if (other == null) {
        return;
      }
      // An empty incoming string never overwrites the current value, because empty is treated as
      // absent.
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void Google.Protobuf.IMessage.MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is stored, not dropped, and WriteTo later writes it after
            // Message.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once, each read replaces the last, so the final
            // occurrence wins.
            Message = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion
}
