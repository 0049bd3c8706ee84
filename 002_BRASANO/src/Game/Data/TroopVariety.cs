/*
 * Holds an unsigned 64-bit Id, a signed 32-bit TroopAmount and a boolean IsJoin as a protobuf
 * message that is read from and written to the binary wire format and supports equality, hashing,
 * deep cloning and merging. Reading runs through Parser into MergeFrom(CodedInputStream), which
 * sends tags 8, 16 and 24 to the three fields and keeps the rest in _unknownFields. Writing,
 * sizing, hashing and merging all treat zero and false as unset and skip them in the same field
 * order, and WriteTo and CalculateSize must agree so the computed size equals the bytes emitted.
 * Each method and accessor other than the constructors and the Base helpers first checks
 * IFix.WrappersManagerImpl.IsPatched with its own number and, when true, returns through the
 * wrapper that GetPatch supplies instead of its own body.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Game.Data {
  public sealed class TroopVariety : IMessage<TroopVariety>, IMessage, IEquatable<TroopVariety>, IDeepCloneable<TroopVariety> {
    /// <summary>
    /// The shared parser's factory creates a new empty TroopVariety per parse, so parsed messages
    /// never share fields.
    /// </summary>
    private static readonly pb::MessageParser<TroopVariety> _parser = new pb::MessageParser<TroopVariety>(() => new TroopVariety());
    /// <summary>
    /// Remains null until a tag outside 8, 16 and 24 is read; whatever it holds is written after
    /// the three known fields, so unrecognised data round-trips.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageParser<TroopVariety> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(31681))) {   return IFix.WrappersManagerImpl.GetPatch(31681).__Gen_Wrap_4265(); }  return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 14 is this message's slot in the report descriptor; it shifts if messages are
      // inserted before it.
      get { if ((IFix.WrappersManagerImpl.IsPatched(31682))) {   return IFix.WrappersManagerImpl.GetPatch(31682).__Gen_Wrap_1736(); }  return global::Game.Data.ReportReflection.Descriptor.MessageTypes[14]; }
    }

    /// <summary>
    /// Explicit IMessage form returning the same static descriptor, so callers holding only
    /// IMessage see the same metadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31683))) {   return IFix.WrappersManagerImpl.GetPatch(31683).__Gen_Wrap_1737(this); }  return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public TroopVariety() {
    }

    /// <summary>
    /// Copies the three backing fields straight across, bypassing the setters, and clones the
    /// unknown-field set so the copy does not share it with the source.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public TroopVariety(TroopVariety other) : this() {
      id_ = other.id_;
      troopAmount_ = other.troopAmount_;
      isJoin_ = other.isJoin_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Only callable through IDeepCloneable&lt;TroopVariety&gt;; it returns a new instance built by
    /// the copy constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    TroopVariety Google.Protobuf.IDeepCloneable<TroopVariety>.Clone() {
      if ((IFix.WrappersManagerImpl.IsPatched(31684))) {   return IFix.WrappersManagerImpl.GetPatch(31684).__Gen_Wrap_4266(this); }  return new TroopVariety(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: a zero Id is not written, not hashed and not copied by
    /// MergeFrom(TroopVariety).
    /// </summary>
    private ulong id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public ulong Id {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31685))) {   return IFix.WrappersManagerImpl.GetPatch(31685).__Gen_Wrap_578(this); }  return id_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31686))) {       IFix.WrappersManagerImpl.GetPatch(31686).__Gen_Wrap_345(this, value); return; }      id_ = value;
      }
    }

    /// <summary>Field number for the "troop_amount" field.</summary>
    public const int TroopAmountFieldNumber = 2;
    /// <summary>
    /// Encoded as a signed varint, so a negative amount costs ten value bytes; TroopAmount = -1
    /// adds 1 + 10 = 11 bytes.
    /// </summary>
    private int troopAmount_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TroopAmount {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31687))) {   return IFix.WrappersManagerImpl.GetPatch(31687).__Gen_Wrap_34(this); }  return troopAmount_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31688))) {       IFix.WrappersManagerImpl.GetPatch(31688).__Gen_Wrap_8(this, value); return; }      troopAmount_ = value;
      }
    }

    /// <summary>Field number for the "is_join" field.</summary>
    public const int IsJoinFieldNumber = 3;
    /// <summary>
    /// false is the unset value: it is not written and cannot overwrite true during
    /// MergeFrom(TroopVariety), so merging {IsJoin false} into {IsJoin true} leaves true.
    /// </summary>
    private bool isJoin_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsJoin {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31689))) {   return IFix.WrappersManagerImpl.GetPatch(31689).__Gen_Wrap_12(this); }  return isJoin_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31690))) {       IFix.WrappersManagerImpl.GetPatch(31690).__Gen_Wrap_32(this, value); return; }      isJoin_ = value;
      }
    }

    /// <summary>
    /// Any object implementing IEquatable&lt;TroopVariety&gt; is asked to compare itself with this
    /// one; null or any other object yields false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31691))) {   return IFix.WrappersManagerImpl.GetPatch(31691).__Gen_Wrap_20(this, other); }  var equatable = other as global::System.IEquatable<TroopVariety>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }
  
    /// <summary>
    /// Equal only when Id, TroopAmount, IsJoin and the unknown-field sets all match; two null
    /// unknown-field sets count as matching, so two fresh instances are equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    bool global::System.IEquatable<TroopVariety>.Equals(TroopVariety other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31692))) {   return IFix.WrappersManagerImpl.GetPatch(31692).__Gen_Wrap_20(this, other); }  if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TroopAmount != other.TroopAmount) return false;
      if (IsJoin != other.IsJoin) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Begins at 1 and XORs in the hash of each set field and of the unknown fields. A message with
    /// only IsJoin = true hashes to 1 ^ 1 = 0, since true hashes to 1, while an empty one hashes to
    /// 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      if ((IFix.WrappersManagerImpl.IsPatched(31693))) {   return IFix.WrappersManagerImpl.GetPatch(31693).__Gen_Wrap_34(this); }  int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (TroopAmount != 0) hash ^= TroopAmount.GetHashCode();
      if (IsJoin != false) hash ^= IsJoin.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
  
    /// <summary>
    /// Renders JSON through JsonFormatter, leaving out zero and false fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      if ((IFix.WrappersManagerImpl.IsPatched(31694))) {   return IFix.WrappersManagerImpl.GetPatch(31694).__Gen_Wrap_0(this); }  return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    /// <summary>
    /// Tags encode field number and varint wire type as (field &lt;&lt; 3) | 0, giving 8, 16 and 24
    /// for fields 1 to 3; each field is written only when set, then unknown fields follow, in the
    /// same order CalculateSize counts them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.WriteTo(pb::CodedOutputStream output) {
      if ((IFix.WrappersManagerImpl.IsPatched(31695))) {    IFix.WrappersManagerImpl.GetPatch(31695).__Gen_Wrap_2(this, output); return; }  if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (TroopAmount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TroopAmount);
      }
      if (IsJoin != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsJoin);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Counts a tag byte plus value length per set field, with a bool always one byte: Id = 5,
    /// TroopAmount = 200 and IsJoin = true give (1 + 1) + (1 + 2) + (1 + 1) = 7 bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    int Google.Protobuf.IMessage.CalculateSize() {
      if ((IFix.WrappersManagerImpl.IsPatched(31696))) {   return IFix.WrappersManagerImpl.GetPatch(31696).__Gen_Wrap_34(this); }  int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (TroopAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopAmount);
      }
      if (IsJoin != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are set in other, so zero or false there never clears a value
    /// here; a null other is ignored, and unknown fields from both sides are combined.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage<TroopVariety>.MergeFrom(TroopVariety other) {
      if ((IFix.WrappersManagerImpl.IsPatched(31697))) {    IFix.WrappersManagerImpl.GetPatch(31697).__Gen_Wrap_2(this, other); return; }  if (other == null) {
        return;
      }
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.TroopAmount != 0) {
        TroopAmount = other.TroopAmount;
      }
      if (other.IsJoin != false) {
        IsJoin = other.IsJoin;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input; ReadBool turns any non-zero varint into true,
    /// a repeated field keeps its last value, and unmatched tags, including known fields with an
    /// unexpected wire type, go to _unknownFields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    void Google.Protobuf.IMessage.MergeFrom(pb::CodedInputStream input) {
      if ((IFix.WrappersManagerImpl.IsPatched(31698))) {    IFix.WrappersManagerImpl.GetPatch(31698).__Gen_Wrap_2(this, input); return; }  uint tag;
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
            TroopAmount = input.ReadInt32();
            break;
          }
          case 24: {
            IsJoin = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Forwards to object's Equals, which compares references, not field values.
    /// </summary>
    public bool BaseEquals(System.Object P0) {
      return base.Equals(P0);
    }
    
    /// <summary>
    /// Forwards to object's GetHashCode, an identity hash that ignores fields.
    /// </summary>
    public System.Int32 BaseGetHashCode() {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Forwards to object's ToString, which yields the full type name rather than JSON.
    /// </summary>
    public System.String BaseToString() {
      return base.ToString();
    }
  }
}
