/*
 * Holds an unsigned 64-bit Id and a signed 32-bit SwarmCount as a protobuf message with binary
 * reading and writing, value equality, hashing, deep cloning and merging. Parsing goes through the
 * static Parser into MergeFrom(CodedInputStream), which maps tag 8 to Id, tag 16 to SwarmCount and
 * stores everything else in _unknownFields for later output. WriteTo and CalculateSize must skip
 * exactly the same zero-valued fields so the computed size equals the written length. Each method
 * and accessor apart from the constructors and the Base helpers checks
 * IFix.WrappersManagerImpl.IsPatched for its own number and, when it is set, hands the call and
 * its result to the wrapper returned by GetPatch.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Game.Data {
  public sealed class SwarmInfo : IMessage<SwarmInfo>, IMessage, IEquatable<SwarmInfo>, IDeepCloneable<SwarmInfo> {
    /// <summary>
    /// A single static parser whose factory yields a new empty SwarmInfo per parse, so no two
    /// parsed messages share fields.
    /// </summary>
    private static readonly pb::MessageParser<SwarmInfo> _parser = new pb::MessageParser<SwarmInfo>(() => new SwarmInfo());
    /// <summary>
    /// Null until a tag other than 8 or 16 is read; its contents are re-emitted after the known
    /// fields so unrecognised data is not lost when the message is written again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<SwarmInfo> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(31665))) {   return IFix.WrappersManagerImpl.GetPatch(31665).__Gen_Wrap_4263(); }  return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 13 ties this class to its slot in the report descriptor and must move with the
      // schema.
      get { if ((IFix.WrappersManagerImpl.IsPatched(31666))) {   return IFix.WrappersManagerImpl.GetPatch(31666).__Gen_Wrap_1736(); }  return global::Game.Data.ReportReflection.Descriptor.MessageTypes[13]; }
    }

    /// <summary>
    /// Explicit IMessage form that returns the same static descriptor, so code working only with
    /// IMessage gets the same metadata as code using the class directly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31667))) {   return IFix.WrappersManagerImpl.GetPatch(31667).__Gen_Wrap_1737(this); }  return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public SwarmInfo() {
    }

    /// <summary>
    /// Assigns the backing fields without going through the setters and clones the unknown-field
    /// set, so the copy owns its own unknown data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public SwarmInfo(SwarmInfo other) : this() {
      id_ = other.id_;
      swarmCount_ = other.swarmCount_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Available only through IDeepCloneable&lt;SwarmInfo&gt;; it builds the copy with the copy
    /// constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    SwarmInfo Google.Protobuf.IDeepCloneable<SwarmInfo>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(31668))) {   return IFix.WrappersManagerImpl.GetPatch(31668).__Gen_Wrap_4264(this); }  return new SwarmInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A zero Id is treated as absent: WriteTo omits it, GetHashCode ignores it and
    /// MergeFrom(SwarmInfo) will not copy it over a set value.
    /// </summary>
    private ulong id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Id {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31669))) {   return IFix.WrappersManagerImpl.GetPatch(31669).__Gen_Wrap_578(this); }  return id_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31670))) {       IFix.WrappersManagerImpl.GetPatch(31670).__Gen_Wrap_345(this, value); return; }      id_ = value;
      }
    }

    /// <summary>Field number for the "swarm_count" field.</summary>
    public const int SwarmCountFieldNumber = 2;
    /// <summary>
    /// Written as a plain varint, so negative values take ten bytes on the wire; SwarmCount = -2
    /// adds 1 + 10 = 11 bytes.
    /// </summary>
    private int swarmCount_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int SwarmCount {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31671))) {   return IFix.WrappersManagerImpl.GetPatch(31671).__Gen_Wrap_34(this); }  return swarmCount_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31672))) {       IFix.WrappersManagerImpl.GetPatch(31672).__Gen_Wrap_8(this, value); return; }      swarmCount_ = value;
      }
    }

    /// <summary>
    /// Casts the argument to IEquatable&lt;SwarmInfo&gt; and asks it to compare itself with this
    /// message; a null or unrelated object is unequal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31673))) {   return IFix.WrappersManagerImpl.GetPatch(31673).__Gen_Wrap_20(this, other); }  var equatable = other as global::System.IEquatable<SwarmInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }
  
    /// <summary>
    /// Equal when Id, SwarmCount and the unknown-field sets all match; two unknown-field sets that
    /// are both null also match, so two fresh messages are equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    bool global::System.IEquatable<SwarmInfo>.Equals(SwarmInfo other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31674))) {   return IFix.WrappersManagerImpl.GetPatch(31674).__Gen_Wrap_20(this, other); }  if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SwarmCount != other.SwarmCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Seeded with 1 and XOR-combined with each non-zero field's hash and the unknown-field hash;
    /// equal messages therefore hash alike, and a message with no set fields hashes to 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(31675))) {   return IFix.WrappersManagerImpl.GetPatch(31675).__Gen_Wrap_34(this); }  int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (SwarmCount != 0) hash ^= SwarmCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
  
    /// <summary>
    /// Produces JSON through JsonFormatter in which zero fields do not appear.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(31676))) {   return IFix.WrappersManagerImpl.GetPatch(31676).__Gen_Wrap_0(this); }  return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    /// <summary>
    /// Emits tag 8 (field 1, varint) with the 64-bit Id and tag 16 (field 2, varint) with
    /// SwarmCount, each only when non-zero, then any unknown fields; changing the order or skip
    /// conditions here requires the same change in CalculateSize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(31677))) {    IFix.WrappersManagerImpl.GetPatch(31677).__Gen_Wrap_2(this, output); return; }  if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (SwarmCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SwarmCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Adds one tag byte plus the varint length for each present field: Id = 1000 and SwarmCount =
    /// 130 each need two value bytes, giving (1 + 2) + (1 + 2) = 6 bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int Google.Protobuf.IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(31678))) {   return IFix.WrappersManagerImpl.GetPatch(31678).__Gen_Wrap_34(this); }  int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (SwarmCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SwarmCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only values that are non-zero in other, so a zero SwarmCount there cannot reset a
    /// count of 4 here; null is ignored and unknown fields are merged, not replaced.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage<SwarmInfo>.MergeFrom(SwarmInfo other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31679))) {    IFix.WrappersManagerImpl.GetPatch(31679).__Gen_Wrap_2(this, other); return; }  if (other == null) {
        return;
      }
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.SwarmCount != 0) {
        SwarmCount = other.SwarmCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Loops until ReadTag reports 0 at end of input; repeated occurrences of a field overwrite
    /// earlier ones, and any tag not matched by a case is appended to _unknownFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(31680))) {    IFix.WrappersManagerImpl.GetPatch(31680).__Gen_Wrap_2(this, input); return; }  uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            SwarmCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object's Equals, which tests reference identity rather than field values.
    /// </summary>
    public bool BaseEquals(System.Object P0) {
      return base.Equals(P0);
    }
    
    /// <summary>
    /// Gives object's identity-based hash, independent of field values.
    /// </summary>
    public System.Int32 BaseGetHashCode() {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Gives object's ToString, the full type name, not the JSON form.
    /// </summary>
    public System.String BaseToString() {
      return base.ToString();
    }
  }
}
