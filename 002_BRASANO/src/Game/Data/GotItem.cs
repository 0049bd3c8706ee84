/*
 * Holds a pair of scalars, an unsigned 32-bit Id and a signed 32-bit Count, as a protobuf message
 * that can be read from and written to the binary wire format, compared, hashed, cloned and
 * merged. Parser builds empty instances with the parameterless constructor and fills them through
 * MergeFrom(CodedInputStream), which routes tags 8 and 16 to the two fields and keeps every other
 * tag in _unknownFields. WriteTo and CalculateSize visit the same fields under the same
 * conditions, so the reported size matches the bytes written. A field left at zero is skipped when
 * writing, hashing and merging. Every method and accessor except the constructors and the Base
 * helpers first asks IFix.WrappersManagerImpl whether its number is patched and, if so, returns
 * what the wrapper from GetPatch yields instead of running its own body.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Game.Data {
  public sealed class GotItem : IMessage<GotItem>, IMessage, IEquatable<GotItem>, IDeepCloneable<GotItem> {
    /// <summary>
    /// One parser is shared by all callers, and its factory creates a fresh empty GotItem for each
    /// parse, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<GotItem> _parser = new pb::MessageParser<GotItem>(() => new GotItem());
    /// <summary>
    /// Holds fields read with tags this class does not handle; it stays null until one appears and
    /// is written back after the known fields, so such data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<GotItem> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(31649))) {   return IFix.WrappersManagerImpl.GetPatch(31649).__Gen_Wrap_4261(); }  return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 12 must match this message's position in the report descriptor; reordering the
      // schema without regenerating breaks reflection and JSON output.
      get { if ((IFix.WrappersManagerImpl.IsPatched(31650))) {   return IFix.WrappersManagerImpl.GetPatch(31650).__Gen_Wrap_1736(); }  return global::Game.Data.ReportReflection.Descriptor.MessageTypes[12]; }
    }

    /// <summary>
    /// This explicit form is used when the message is held only as IMessage and returns the same
    /// static descriptor, so both paths see identical metadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31651))) {   return IFix.WrappersManagerImpl.GetPatch(31651).__Gen_Wrap_1737(this); }  return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GotItem() {
    }

    /// <summary>
    /// Copies the backing fields directly, bypassing the property setters, and clones the
    /// unknown-field set so later changes to the copy's unknown data leave the source untouched.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public GotItem(GotItem other) : this() {
      id_ = other.id_;
      count_ = other.count_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Reachable only through IDeepCloneable&lt;GotItem&gt;, because it is an explicit
    /// implementation; it defers to the copy constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    GotItem Google.Protobuf.IDeepCloneable<GotItem>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(31652))) {   return IFix.WrappersManagerImpl.GetPatch(31652).__Gen_Wrap_4262(this); }  return new GotItem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: a zero id is never written, never hashed and cannot overwrite another
    /// id in MergeFrom(GotItem).
    /// </summary>
    private uint id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint Id {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31653))) {   return IFix.WrappersManagerImpl.GetPatch(31653).__Gen_Wrap_622(this); }  return id_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31654))) {       IFix.WrappersManagerImpl.GetPatch(31654).__Gen_Wrap_530(this, value); return; }      id_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Signed, so a negative count is written as a sign-extended ten-byte varint; Count = -1 costs
    /// 1 + 10 = 11 bytes in CalculateSize.
    /// </summary>
    private int count_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int Count {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31655))) {   return IFix.WrappersManagerImpl.GetPatch(31655).__Gen_Wrap_34(this); }  return count_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31656))) {       IFix.WrappersManagerImpl.GetPatch(31656).__Gen_Wrap_8(this, value); return; }      count_ = value;
      }
    }

    /// <summary>
    /// Treats any object implementing IEquatable&lt;GotItem&gt; as a candidate and lets it compare
    /// itself against this instance; anything else, null included, is unequal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31657))) {   return IFix.WrappersManagerImpl.GetPatch(31657).__Gen_Wrap_20(this, other); }  var equatable = other as global::System.IEquatable<GotItem>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }
  
    /// <summary>
    /// After the null and same-instance shortcuts it compares field by field, so two separate
    /// messages with Id 3, Count 5 and no unknown fields are equal, while differing unrecognised
    /// data makes them unequal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    bool global::System.IEquatable<GotItem>.Equals(GotItem other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31658))) {   return IFix.WrappersManagerImpl.GetPatch(31658).__Gen_Wrap_20(this, other); }  if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field and of the unknown-field set, so an
    /// all-default message hashes to 1, in line with Equals treating all such messages as equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(31659))) {   return IFix.WrappersManagerImpl.GetPatch(31659).__Gen_Wrap_34(this); }  int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
  
    /// <summary>
    /// JsonFormatter leaves zero fields out, so an all-default message prints as an empty JSON
    /// object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(31660))) {   return IFix.WrappersManagerImpl.GetPatch(31660).__Gen_Wrap_0(this); }  return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    /// <summary>
    /// Tag 8 is field 1 with varint wire type (1 &lt;&lt; 3 | 0) and tag 16 is field 2; zero fields
    /// are skipped and unknown fields go last, and this order and these conditions must stay in
    /// step with CalculateSize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(31661))) {    IFix.WrappersManagerImpl.GetPatch(31661).__Gen_Wrap_2(this, output); return; }  if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// One tag byte per present field plus the value's varint length: Id = 300 and Count = 5 give
    /// (1 + 2) + (1 + 1) = 5 bytes. The library sizes output buffers from this before WriteTo runs,
    /// so the two must agree.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int Google.Protobuf.IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(31662))) {   return IFix.WrappersManagerImpl.GetPatch(31662).__Gen_Wrap_34(this); }  int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only non-zero fields of other overwrite this one, so merging {Id 0, Count 0} into {Id 7,
    /// Count 5} leaves 7 and 5; a null other is ignored, and unknown fields from both sides are
    /// combined rather than replaced.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage<GotItem>.MergeFrom(GotItem other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31663))) {    IFix.WrappersManagerImpl.GetPatch(31663).__Gen_Wrap_2(this, other); return; }  if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input; a field seen twice keeps its last value, and
    /// a tag for field 1 or 2 with an unexpected wire type falls to the default branch and is kept
    /// as unknown data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(31664))) {    IFix.WrappersManagerImpl.GetPatch(31664).__Gen_Wrap_2(this, input); return; }  uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes object's reference comparison, which ignores the field-based override above.
    /// </summary>
    public bool BaseEquals(System.Object P0) {
      return base.Equals(P0);
    }
    
    /// <summary>
    /// Returns object's identity hash, unrelated to the field-based GetHashCode.
    /// </summary>
    public System.Int32 BaseGetHashCode() {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Returns object's ToString, the type's full name, instead of the JSON text.
    /// </summary>
    public System.String BaseToString() {
      return base.ToString();
    }
  }
}
