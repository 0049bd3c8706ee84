/*
 * Defines three protocol buffer messages. The first carries one integer error code. The second
 * carries a tech id and an on/off flag. The third carries a tech id and a choice between two use
 * types. Each class writes itself to a CodedOutputStream, reads itself back tag by tag from a
 * CodedInputStream, and reports through CalculateSize the exact byte count WriteTo will produce.
 * Fields at their default value (zero, false, or the zero enum member) count as unset, so they are
 * skipped when writing, sizing, hashing and merging. Tags a reader does not recognise are kept in
 * _unknownFields, so a message that is read and written again keeps them.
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
/// Message with one field, ErrorCode: field number 1, an int32 with varint wire type.
/// </summary>
public sealed class M2CGuildRequestResult : pb::IMessage<M2CGuildRequestResult> {
  /// <summary>
  /// Shared parser. Its factory builds an empty instance that parsing then fills through
  /// MergeFrom(CodedInputStream), so any field missing from the input keeps its default.
  /// </summary>
  private static readonly pb::MessageParser<M2CGuildRequestResult> _parser = new pb::MessageParser<M2CGuildRequestResult>(() => new M2CGuildRequestResult());
  /// <summary>
  /// Holds wire fields whose tags this class does not handle. It stays null until one is seen,
  /// which is why every use checks for null or passes it to UnknownFieldSet helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<M2CGuildRequestResult> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 into the C2MGuildRequest reflection descriptor's message list. If messages are
    // reordered there, this index must change, or reflection and JSON formatting will describe the
    // wrong type.
    get { return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public M2CGuildRequestResult() {
  }

  /// <summary>
  /// Copy constructor used by Clone. The int is copied by value and the unknown fields are cloned,
  /// so changing the copy does not touch the original.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public M2CGuildRequestResult(M2CGuildRequestResult other) : this() {
    errorCode_ = other.errorCode_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  M2CGuildRequestResult pb::IDeepCloneable<M2CGuildRequestResult>.Clone() {
    return new M2CGuildRequestResult(this);
  }

  /// <summary>Field number for the "ErrorCode" field.</summary>
  public const int ErrorCodeFieldNumber = 1;
  private int errorCode_;
  /// <summary>
  /// Zero is both the default and "not set". A value of 0 is never written, so a reader cannot tell
  /// an explicit 0 from an absent field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int ErrorCode {
    get { return errorCode_; }
    set {
      errorCode_ = value;
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not an M2CGuildRequestResult, including null, becomes null through the as
    // cast and so compares unequal.
    return Equals(other as M2CGuildRequestResult);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(M2CGuildRequestResult other) {
    // Null is never equal. The same instance is equal without comparing any fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Unknown fields take part in equality. Two messages with the same ErrorCode but different
    // unrecognised wire data are not equal.
    if (ErrorCode != other.ErrorCode) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 and XORs in only the non-default parts, in step with Equals, so equal messages
    // leave out the same fields and hash alike.
    if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns the protobuf JsonFormatter's diagnostic JSON text, for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes set fields in field-number order, then any unknown fields exactly as they were read.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (ErrorCode != 0) {
      // Tag 8 is field 1 shifted left three bits, with wire type 0 (varint). For example,
      // ErrorCode = 5 writes the bytes 8 and 5, two bytes in all. A negative code is sign-extended
      // and takes ten varint bytes.
      output.WriteRawTag(8);
      output.WriteInt32(ErrorCode);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Returns the byte count WriteTo will produce, counted field by field in the same way, so the
  /// two methods must change together.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (ErrorCode != 0) {
      // The 1 is the single tag byte and ComputeInt32Size counts the value. ErrorCode = 5 gives 1
      // + 1 = 2, matching what WriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<M2CGuildRequestResult>.MergeFrom(M2CGuildRequestResult other) {
    // Merging null does nothing rather than failing.
    if (other == null) {
      return;
    }
    // Only a non-zero value overwrites. Merging a message whose ErrorCode is 0 never resets a code
    // already set here.
    if (other.ErrorCode != 0) {
      ErrorCode = other.ErrorCode;
    }
    // Combines the unknown fields of both messages into this one.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads until the input is exhausted and fills fields as their tags appear, so it can also be
  /// called on a message that already holds values.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If field 1 appears more than
    // once, the last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not declare are stored, not dropped, so WriteTo can emit them
          // again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ErrorCode = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with TechId as field 1 (varint uint32) and Active as field 2 (varint bool).
/// </summary>
public sealed class C2MGuildTechRecommand : pb::IMessage<C2MGuildTechRecommand> {
  private static readonly pb::MessageParser<C2MGuildTechRecommand> _parser = new pb::MessageParser<C2MGuildTechRecommand>(() => new C2MGuildTechRecommand());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<C2MGuildTechRecommand> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 21: the message right after M2CGuildRequestResult in the same reflection descriptor.
    get { return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MGuildTechRecommand() {
  }

  /// <summary>
  /// Copy constructor: both scalars are copied by value and the unknown fields are cloned.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public C2MGuildTechRecommand(C2MGuildTechRecommand other) : this() {
    techId_ = other.techId_;
    active_ = other.active_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  C2MGuildTechRecommand pb::IDeepCloneable<C2MGuildTechRecommand>.Clone() {
    return new C2MGuildTechRecommand(this);
  }

  /// <summary>Field number for the "TechId" field.</summary>
  public const int TechIdFieldNumber = 1;
  private uint techId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint TechId {
    get { return techId_; }
    set {
      techId_ = value;
    }
  }

  /// <summary>Field number for the "Active" field.</summary>
  public const int ActiveFieldNumber = 2;
  /// <summary>
  /// False is the default and is never written, so only Active = true reaches the wire.
  /// </summary>
  private bool active_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Active {
    get { return active_; }
    set {
      active_ = value;
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as C2MGuildTechRecommand);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(C2MGuildTechRecommand other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TechId != other.TechId) return false;
    // Both declared fields and the unknown fields must match for the messages to be equal.
    if (Active != other.Active) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (TechId != 0) hash ^= TechId.GetHashCode();
    if (Active != false) hash ^= Active.GetHashCode();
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
    if (TechId != 0) {
      // Tag 8 is field 1 as a varint. For example, TechId = 300 needs nine bits, so it takes two
      // varint bytes (172, then 2), or three bytes with the tag.
      output.WriteRawTag(8);
      output.WriteUInt32(TechId);
    }
    if (Active != false) {
      // Tag 16 is field 2 shifted left three bits, with varint wire type. True is written as the
      // single byte 1.
      output.WriteRawTag(16);
      output.WriteBool(Active);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (TechId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TechId);
    }
    if (Active != false) {
      // One tag byte plus one value byte; a bool never needs more.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<C2MGuildTechRecommand>.MergeFrom(C2MGuildTechRecommand other) {
    if (other == null) {
      return;
    }
    if (other.TechId != 0) {
      TechId = other.TechId;
    }
    // A merge cannot turn Active back to false. A false in other looks the same as unset and is
    // skipped, just as a zero TechId is.
    if (other.Active != false) {
      Active = other.Active;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tag 8 reads TechId, tag 16 reads Active, and anything else goes to _unknownFields. A
    // repeated field keeps the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          TechId = input.ReadUInt32();
          break;
        }
        case 16: {
          Active = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with TechId as field 1 (varint uint32) and UseType as field 2, an enum encoded as a
/// varint.
/// </summary>
public sealed class C2MGuildTechAddExp : pb::IMessage<C2MGuildTechAddExp> {
  private static readonly pb::MessageParser<C2MGuildTechAddExp> _parser = new pb::MessageParser<C2MGuildTechAddExp>(() => new C2MGuildTechAddExp());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<C2MGuildTechAddExp> Parser { get { return _parser; } }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 22 in the same reflection descriptor, right after C2MGuildTechRecommand.
    get { return global::Game.Protobuf.Types.C2MGuildRequestReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public C2MGuildTechAddExp() {
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public C2MGuildTechAddExp(C2MGuildTechAddExp other) : this() {
    // Copies both values; the enum is a value type, so the copy is independent.
    techId_ = other.techId_;
    useType_ = other.useType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  C2MGuildTechAddExp pb::IDeepCloneable<C2MGuildTechAddExp>.Clone() {
    return new C2MGuildTechAddExp(this);
  }

  /// <summary>Field number for the "TechId" field.</summary>
  public const int TechIdFieldNumber = 1;
  private uint techId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint TechId {
    get { return techId_; }
    set {
      techId_ = value;
    }
  }

  /// <summary>Field number for the "UseType" field.</summary>
  public const int UseTypeFieldNumber = 2;
  /// <summary>
  /// Starts at Resource, the zero member, which is the default and unset value, just as 0 is for
  /// the numeric fields.
  /// </summary>
  private global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType useType_ = global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType.Resource;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType UseType {
    get { return useType_; }
    set {
      useType_ = value;
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as C2MGuildTechAddExp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(C2MGuildTechAddExp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TechId != other.TechId) return false;
    if (UseType != other.UseType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (TechId != 0) hash ^= TechId.GetHashCode();
    // Tests against Resource rather than 0 because that enum member is the default here. Resource
    // is 0, so this is the same test as for the numeric fields.
    if (UseType != global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType.Resource) hash ^= UseType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (TechId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(TechId);
    }
    if (UseType != global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType.Resource) {
      output.WriteRawTag(16);
      // Written as its int value: Gold = 1 gives the bytes 16 and 1. Resource is never written
      // because it is the default.
      output.WriteEnum((int) UseType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (TechId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TechId);
    }
    if (UseType != global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType.Resource) {
      // For Gold this is 1 + 1 = 2 bytes, matching WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UseType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<C2MGuildTechAddExp>.MergeFrom(C2MGuildTechAddExp other) {
    if (other == null) {
      return;
    }
    if (other.TechId != 0) {
      TechId = other.TechId;
    }
    // Merging a message whose UseType is Resource leaves this one unchanged, so a merge cannot
    // switch Gold back to Resource.
    if (other.UseType != global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType.Resource) {
      UseType = other.UseType;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          TechId = input.ReadUInt32();
          break;
        }
        case 16: {
          // The cast does not check the number. A wire value other than 0 or 1 is kept as an
          // unnamed UseType and written back unchanged by WriteTo.
          UseType = (global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType) input.ReadEnum();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the C2MGuildTechAddExp message type.</summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// The numbers, not the names, go over the wire, so renumbering a member changes how existing
    /// data is read. OriginalName supplies the names used by reflection and JSON.
    /// </summary>
    public enum UseType {
      [pbr::OriginalName("Resource")] Resource = 0,
      [pbr::OriginalName("Gold")] Gold = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
