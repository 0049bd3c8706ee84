/*
 * Defines a two-field message carrying two unsigned player ids, the notifying one and the target
 * one, and reads and writes it in the Google.Protobuf wire format. Parsing starts from the static
 * Parser, which creates an empty instance and feeds the input to MergeFrom(CodedInputStream).
 * Writing pairs CalculateSize with WriteTo, and the two must agree byte for byte. An id left at
 * zero is never written, so an instance with both ids zero and no unknown fields serializes to
 * zero bytes. Tags the type does not recognize are kept in _unknownFields and written back out
 * after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  ///屏蔽玩家
  /// </summary>
  public sealed class PlayerBlocked : pb::IMessage<PlayerBlocked>
  {
    /// <summary>
    /// Shared by all callers; the factory hands each parse a fresh empty instance, so parsing never
    /// changes an existing message.
    /// </summary>
    private static readonly pb::MessageParser<PlayerBlocked> _parser = new pb::MessageParser<PlayerBlocked>(() => new PlayerBlocked());
    /// <summary>
    /// Holds fields read with any tag other than 8 or 16; it stays null until such a field arrives,
    /// which is why every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PlayerBlocked> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type of the file descriptor held by PlayerBlockedReflection; index
      // 0 ties this class to the first message declared there.
      get { return global::Game.Protobuf.Types.PlayerBlockedReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerBlocked() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerBlocked(PlayerBlocked other) : this() {
      // Both ids are value types, so assignment copies them; the unknown fields are cloned so that
      // the copy and the original do not share one set.
      notifyPlayerId_ = other.notifyPlayerId_;
      targetPlayerId_ = other.targetPlayerId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    PlayerBlocked pb::IDeepCloneable<PlayerBlocked>.Clone() {
      return new PlayerBlocked(this);
    }

    /// <summary>Field number for the "notify_player_id" field.</summary>
    public const int NotifyPlayerIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the marker for absent: WriteTo skips it, and
    /// MergeFrom(PlayerBlocked) will not copy it over an existing value.
    /// </summary>
    private uint notifyPlayerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NotifyPlayerId {
      get { return notifyPlayerId_; }
      set {
        notifyPlayerId_ = value;
      }
    }

    /// <summary>Field number for the "target_player_id" field.</summary>
    public const int TargetPlayerIdFieldNumber = 2;
    private uint targetPlayerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TargetPlayerId {
      get { return targetPlayerId_; }
      set {
        targetPlayerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<PlayerBlocked>) this).Equals(other as PlayerBlocked);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<PlayerBlocked>.Equals(PlayerBlocked other) {
      // A null argument yields false, and so does a non-PlayerBlocked object passed through
      // Equals(object), because the as cast turns it into null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NotifyPlayerId != other.NotifyPlayerId) return false;
      if (TargetPlayerId != other.TargetPlayerId) return false;
      // The static object.Equals returns true when both sets are null, so two messages with no
      // unknown fields compare equal on the ids alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so a field at its default adds nothing,
      // which matches WriteTo. uint.GetHashCode returns the value itself, so ids 3 and 5 give 1 ^
      // 3 ^ 5 = 7.
      int hash = 1;
      if (NotifyPlayerId != 0) hash ^= NotifyPlayerId.GetHashCode();
      if (TargetPlayerId != 0) hash ^= TargetPlayerId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (NotifyPlayerId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0. Field 2 below
        // gives (2 << 3) | 0 = 16.
        output.WriteRawTag(8);
        output.WriteUInt32(NotifyPlayerId);
      }
      if (TargetPlayerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TargetPlayerId);
      }
      if (_unknownFields != null) {
        // Unknown fields always come last, after the known fields in field-number order.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (NotifyPlayerId != 0) {
        // One byte for the tag plus the varint length of the value. An id of 300 needs 2 varint
        // bytes, so 3 in total, and any id under 128 needs 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NotifyPlayerId);
      }
      if (TargetPlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TargetPlayerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<PlayerBlocked>.MergeFrom(PlayerBlocked other) {
      // Merging from null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can set an id but can never reset one back to
      // zero.
      if (other.NotifyPlayerId != 0) {
        NotifyPlayerId = other.NotifyPlayerId;
      }
      if (other.TargetPlayerId != 0) {
        TargetPlayerId = other.TargetPlayerId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of a length-limited sub-message,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is kept verbatim as an unknown field. This includes field 1 or 2 sent
            // with a wire type other than varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the same field appears more than once, the last value read wins.
            NotifyPlayerId = input.ReadUInt32();
            break;
          }
          case 16: {
            TargetPlayerId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
