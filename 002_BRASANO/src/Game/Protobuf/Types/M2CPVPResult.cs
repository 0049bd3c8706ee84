/*
 * Defines a protobuf message that carries a Status enum plus two optional nested messages, a
 * PVPResult and an M2CLoadPVPData, and implements the Google.Protobuf message contract for it.
 * Parsing starts at Parser, which makes an empty instance and feeds the stream into
 * MergeFrom(CodedInputStream). Writing uses CalculateSize and WriteTo, which test the same
 * conditions so that the computed length matches the bytes written. Fields left at their defaults
 * (Success, or a null sub-message) are skipped on the wire, in size, in merging and in hashing.
 * Unrecognised tags are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class M2CPVPResult : pb::IMessage<M2CPVPResult>, pb::IMessage, global::System.IEquatable<M2CPVPResult>, pb::IDeepCloneable<M2CPVPResult> {
  /// <summary>
  /// One instance serves all callers; its factory makes a fresh empty message that parsing then
  /// fills through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<M2CPVPResult> _parser = new pb::MessageParser<M2CPVPResult>(() => new M2CPVPResult());
  /// <summary>
  /// Holds wire fields whose tags are not 8, 18 or 26; it stays null until one is read, and every
  /// member that touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<M2CPVPResult> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects the fourth message type in the file descriptor built by
    // M2CPVPResultReflection, so it relies on the declaration order there.
    get { return global::Game.Protobuf.Types.M2CPVPResultReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public M2CPVPResult() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public M2CPVPResult(M2CPVPResult other) : this() {
    status_ = other.status_;
    // Sub-messages are cloned rather than shared, so changing the copy's Result or PvpData leaves
    // the source untouched; null stays null.
    result_ = other.result_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.result_) : null;
    pvpData_ = other.pvpData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.pvpData_) : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  M2CPVPResult pb::IDeepCloneable<M2CPVPResult>.Clone() {
    return new M2CPVPResult(this);
  }

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 1;
  /// <summary>
  /// Success is 0, the protobuf default, so a new message reports Success and that value is never
  /// serialized.
  /// </summary>
  private global::Game.Protobuf.Types.M2CPVPResult.Types.Status status_ = global::Game.Protobuf.Types.M2CPVPResult.Types.Status.Success;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.M2CPVPResult.Types.Status Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 2;
  private global::Game.Protobuf.Types.PVPResult result_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.PVPResult Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  /// <summary>Field number for the "pvp_data" field.</summary>
  public const int PvpDataFieldNumber = 3;
  private global::Game.Protobuf.Types.M2CLoadPVPData pvpData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.M2CLoadPVPData PvpData {
    get { return pvpData_; }
    set {
      pvpData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // Any object that does not implement IEquatable<M2CPVPResult>, including null, gives false;
    // otherwise the check is handed to the other object's typed Equals, with this as the argument.
    global::System.IEquatable<M2CPVPResult> equatable = other as global::System.IEquatable<M2CPVPResult>;
    if (ReferenceEquals(equatable, null)) {
      return false;
    }
    return equatable.Equals(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<M2CPVPResult>.Equals(M2CPVPResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Status != other.Status) return false;
    // object.Equals treats two null sub-messages as equal and otherwise calls the sub-message's
    // own Equals, so the comparison is by content.
    if (!object.Equals(Result, other.Result)) return false;
    if (!object.Equals(PvpData, other.PvpData)) return false;
    // Unknown fields also count, so two messages that differ only in unrecognised wire data are
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only non-default fields are mixed in by XOR, so a message with every field at its default
    // and no unknown fields hashes to 1.
    int hash = 1;
    if (Status != global::Game.Protobuf.Types.M2CPVPResult.Types.Status.Success) hash ^= Status.GetHashCode();
    if (result_ != null) hash ^= Result.GetHashCode();
    if (pvpData_ != null) hash ^= PvpData.GetHashCode();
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
    if (Status != global::Game.Protobuf.Types.M2CPVPResult.Types.Status.Success) {
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
      output.WriteRawTag(8);
      output.WriteEnum((int) Status);
    }
    if (result_ != null) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2; WriteMessage writes
      // the length and then the body.
      output.WriteRawTag(18);
      output.WriteMessage(Result);
    }
    if (pvpData_ != null) {
      // Tag 26 is (3 << 3) | 2, which is field 3, length-delimited.
      output.WriteRawTag(26);
      output.WriteMessage(PvpData);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (Status != global::Game.Protobuf.Types.M2CPVPResult.Types.Status.Success) {
      // Each tag fits in one byte because the field numbers are below 16, which is why 1 is added;
      // for example, Status NotFound (4) adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (result_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
    }
    if (pvpData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PvpData);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<M2CPVPResult>.MergeFrom(M2CPVPResult other) {
    if (other == null) {
      return;
    }
    // A Success status in other cannot overwrite a non-Success status here, because the default
    // value is treated as absent.
    if (other.Status != global::Game.Protobuf.Types.M2CPVPResult.Types.Status.Success) {
      Status = other.Status;
    }
    if (other.result_ != null) {
      if (result_ == null) {
        result_ = new global::Game.Protobuf.Types.PVPResult();
      }
      // The incoming sub-message is merged field by field into the existing one instead of
      // replacing it; an empty target is created first when needed.
      pb::Compatibility.ProtobufExtensions.MergeFrom(Result, other.Result);
    }
    if (other.pvpData_ != null) {
      if (pvpData_ == null) {
        pvpData_ = new global::Game.Protobuf.Types.M2CLoadPVPData();
      }
      pb::Compatibility.ProtobufExtensions.MergeFrom(PvpData, other.PvpData);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are kept rather than dropped, so WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The raw number is cast without a range check, so values outside 0 to 4 are stored as
          // unnamed enum values.
          Status = (global::Game.Protobuf.Types.M2CPVPResult.Types.Status) input.ReadEnum();
          break;
        }
        case 18: {
          // If tag 18 appears more than once, each later occurrence merges into the same instance
          // instead of replacing it.
          if (result_ == null) {
            result_ = new global::Game.Protobuf.Types.PVPResult();
          }
          input.ReadMessage(result_);
          break;
        }
        case 26: {
          if (pvpData_ == null) {
            pvpData_ = new global::Game.Protobuf.Types.M2CLoadPVPData();
          }
          input.ReadMessage(pvpData_);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the M2CPVPResult message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class Types {
    /// <summary>
    /// These numbers are the values sent on the wire, so renumbering them breaks compatibility with
    /// peers that use the same schema.
    /// </summary>
    public enum Status {
      [pbr::OriginalName("SUCCESS")] Success = 0,
      [pbr::OriginalName("CHALLENGE_TIMES_EXCEEDED")] ChallengeTimesExceeded = 1,
      [pbr::OriginalName("INVALID_RIVAL")] InvalidRival = 2,
      [pbr::OriginalName("IS_IN_SETTLEMENT")] IsInSettlement = 3,
      [pbr::OriginalName("NOT_FOUND")] NotFound = 4,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
