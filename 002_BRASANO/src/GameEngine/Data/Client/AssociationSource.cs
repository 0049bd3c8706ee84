/*
 * Defines a protocol-buffers message with six scalar int32 fields and three repeated int32 lists,
 * plus a static holder that builds the message's descriptor once from embedded bytes. Parsing goes
 * through MergeFrom(CodedInputStream), which dispatches on wire tags into the private fields.
 * Serializing goes through CalculateSize and WriteTo, which must agree field by field so the
 * precomputed length matches the bytes written. Scalars equal to zero count as unset: they are
 * skipped on write, never copied by a merge and left out of the hash. Most members first ask
 * IFix.WrappersManagerImpl whether their numeric id is patched and, if so, hand the call to the
 * returned wrapper instead of running their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from AssociationSource.proto</summary>
  public static class AssociationSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for AssociationSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // Patch id 10480 is checked on every read; when it reports patched, the wrapper's
        // descriptor is returned instead of the cached static one.
        if (IFix.WrappersManagerImpl.IsPatched(10480)) {
        
        
          return IFix.WrappersManagerImpl.GetPatch(10480).__Gen_Wrap_1734();
        }
      return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the first access to
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AssociationSourceReflection() {
      // The base64 text is decoded to the serialized descriptor bytes; the property-name list
      // passed below has to follow the message's field order, so that reflection binds each field
      // to the right accessor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdBc3NvY2lhdGlvblNvdXJjZS5wcm90byLCAQoRQXNzb2NpYXRpb25Tb3Vy",
            "Y2USCgoCaWQYASABKAUSGAoQYXNzb2NpYXRpb25fbmFtZRgCIAEoBRIWCg5y",
            "YW5rX2NvbmRpdGlvbhgDIAEoBRINCgVvcmRlchgEIAEoBRIMCgRjaGFyGAUg",
            "AygFEhIKCmNoYXJidWZmXzEYBiADKAUSFAoMYnVmZnN0cmluZ18xGAcgASgF",
            "EhIKCmNoYXJidWZmXzIYCCADKAUSFAoMYnVmZnN0cmluZ18yGAkgASgFQhmq",
            "AhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // An empty dependency array means the descriptor imports no other files; the single type
      // info registers AssociationSource and its Parser as the first message type, which is why
      // Descriptor reads MessageTypes[0].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.AssociationSource), global::GameEngine.Data.Client.AssociationSource.Parser, new[]{ "Id", "AssociationName", "RankCondition", "Order", "Char", "Charbuff1", "Buffstring1", "Charbuff2", "Buffstring2" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class AssociationSource : pb::IMessage<AssociationSource> {
    /// <summary>
    /// One shared parser whose factory creates a fresh empty message for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<AssociationSource> _parser = new pb::MessageParser<AssociationSource>(() => new AssociationSource());
    /// <summary>
    /// Collects fields whose tags MergeFrom does not recognise, so they are written back out on
    /// serialization; stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<AssociationSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(10481)) {
          return IFix.WrappersManagerImpl.GetPatch(10481).__Gen_Wrap_2101(); }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10482)) {
          return IFix.WrappersManagerImpl.GetPatch(10482).__Gen_Wrap_1736(); }
      // Index 0 relies on AssociationSource being the only message registered in the reflection
      // holder's static constructor.
      return global::GameEngine.Data.Client.AssociationSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10483)) {
          // Unlike the static Descriptor patch, this one receives the instance.
          return IFix.WrappersManagerImpl.GetPatch(10483).__Gen_Wrap_1737(this); }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AssociationSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AssociationSource(AssociationSource other) : this() {
      // Scalars are copied by value while the three repeated lists are cloned, so adding to a
      // copy's lists never changes the source.
      id_ = other.id_;
      associationName_ = other.associationName_;
      rankCondition_ = other.rankCondition_;
      order_ = other.order_;
      char_ = other.char_.Clone();
      charbuff1_ = other.charbuff1_.Clone();
      buffstring1_ = other.buffstring1_;
      charbuff2_ = other.charbuff2_.Clone();
      buffstring2_ = other.buffstring2_;
      // The unknown-field set is cloned too, so later merges into the copy do not reach the
      // source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public AssociationSource Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(10484)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10484).__Gen_Wrap_2102(this);
      }
    // Deep copy through the copy constructor; a patched Clone may return whatever the wrapper
    // produces.
    return new AssociationSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and means absent: WriteTo and CalculateSize skip it, and
    /// MergeFrom(AssociationSource) never copies a zero over a nonzero value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(10485)) {
          return IFix.WrappersManagerImpl.GetPatch(10485).__Gen_Wrap_34(this); }
      return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10486)) {
          // When patched, the setter returns without storing into id_, so the field changes only
          // if the wrapper does it.
          IFix.WrappersManagerImpl.GetPatch(10486).__Gen_Wrap_8(this, value);return; }
      id_ = value; }
    }

    /// <summary>Field number for the "association_name" field.</summary>
    public const int AssociationNameFieldNumber = 2;
    private int associationName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int AssociationName {
      get { if (IFix.WrappersManagerImpl.IsPatched(10487)) {
          return IFix.WrappersManagerImpl.GetPatch(10487).__Gen_Wrap_34(this); }
      return associationName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10488)) {
          IFix.WrappersManagerImpl.GetPatch(10488).__Gen_Wrap_8(this, value);return; }
      associationName_ = value; }
    }

    /// <summary>Field number for the "rank_condition" field.</summary>
    public const int RankConditionFieldNumber = 3;
    private int rankCondition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int RankCondition {
      get { if (IFix.WrappersManagerImpl.IsPatched(10489)) {
          return IFix.WrappersManagerImpl.GetPatch(10489).__Gen_Wrap_34(this); }
      return rankCondition_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10490)) {
          IFix.WrappersManagerImpl.GetPatch(10490).__Gen_Wrap_8(this, value);return; }
      rankCondition_ = value; }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 4;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Order {
      get { if (IFix.WrappersManagerImpl.IsPatched(10491)) {
          return IFix.WrappersManagerImpl.GetPatch(10491).__Gen_Wrap_34(this); }
      return order_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10492)) {
          IFix.WrappersManagerImpl.GetPatch(10492).__Gen_Wrap_8(this, value);return; }
      order_ = value; }
    }

    /// <summary>Field number for the "char" field.</summary>
    public const int CharFieldNumber = 5;
    /// <summary>
    /// 42 = (5 &lt;&lt; 3) | 2, the length-delimited tag for field 5, so WriteTo emits the list as
    /// one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_char_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and never null; the property returns this same instance, so callers fill or clear
    /// it in place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> char_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Char {
      get { if (IFix.WrappersManagerImpl.IsPatched(10493)) {
          return IFix.WrappersManagerImpl.GetPatch(10493).__Gen_Wrap_658(this); }
      return char_; }
    }

    /// <summary>Field number for the "charbuff_1" field.</summary>
    public const int Charbuff1FieldNumber = 6;
    /// <summary>
    /// 50 = (6 &lt;&lt; 3) | 2, the packed tag for field 6.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charbuff1_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> charbuff1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Charbuff1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(10494)) {
          return IFix.WrappersManagerImpl.GetPatch(10494).__Gen_Wrap_658(this); }
      return charbuff1_; }
    }

    /// <summary>Field number for the "buffstring_1" field.</summary>
    public const int Buffstring1FieldNumber = 7;
    private int buffstring1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Buffstring1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(10495)) {
          return IFix.WrappersManagerImpl.GetPatch(10495).__Gen_Wrap_34(this); }
      return buffstring1_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10496)) {
          IFix.WrappersManagerImpl.GetPatch(10496).__Gen_Wrap_8(this, value);return; }
      buffstring1_ = value; }
    }

    /// <summary>Field number for the "charbuff_2" field.</summary>
    public const int Charbuff2FieldNumber = 8;
    /// <summary>
    /// 66 = (8 &lt;&lt; 3) | 2, the packed tag for field 8.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_charbuff2_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> charbuff2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Charbuff2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(10497)) {
          return IFix.WrappersManagerImpl.GetPatch(10497).__Gen_Wrap_658(this); }
      return charbuff2_; }
    }

    /// <summary>Field number for the "buffstring_2" field.</summary>
    public const int Buffstring2FieldNumber = 9;
    private int buffstring2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Buffstring2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(10498)) {
          return IFix.WrappersManagerImpl.GetPatch(10498).__Gen_Wrap_34(this); }
      return buffstring2_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10499)) {
          IFix.WrappersManagerImpl.GetPatch(10499).__Gen_Wrap_8(this, value);return; }
      buffstring2_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(10500)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10500).__Gen_Wrap_20(this, other);
      }
    // Objects that are not AssociationSource, and null, become null through the as cast, and the
    // typed overload then returns false.
    return Equals(other as AssociationSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(AssociationSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(10501)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10501).__Gen_Wrap_20(this, other);
      }
    // Null is never equal; the same reference is equal without comparing fields.
    if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through the public getters, so a patched getter takes part in
      // equality.
      if (Id != other.Id) return false;
      if (AssociationName != other.AssociationName) return false;
      if (RankCondition != other.RankCondition) return false;
      if (Order != other.Order) return false;
      // RepeatedField equality is element by element in order, so [1,2] and [2,1] are unequal.
      if(!char_.Equals(other.char_)) return false;
      if(!charbuff1_.Equals(other.charbuff1_)) return false;
      if (Buffstring1 != other.Buffstring1) return false;
      if(!charbuff2_.Equals(other.charbuff2_)) return false;
      if (Buffstring2 != other.Buffstring2) return false;
      // Static object.Equals treats two null unknown sets as equal and a null set as unequal to a
      // non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(10502)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10502).__Gen_Wrap_34(this);
      }
    // Starts at 1 and XORs in each part; zero scalars are skipped, matching their absence on the
    // wire, while the three lists are mixed in even when empty.
    int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (AssociationName != 0) hash ^= AssociationName.GetHashCode();
      if (RankCondition != 0) hash ^= RankCondition.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      hash ^= char_.GetHashCode();
      hash ^= charbuff1_.GetHashCode();
      if (Buffstring1 != 0) hash ^= Buffstring1.GetHashCode();
      hash ^= charbuff2_.GetHashCode();
      if (Buffstring2 != 0) hash ^= Buffstring2.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(10503)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10503).__Gen_Wrap_0(this);
      }
    // Renders the message as diagnostic JSON text, for logging rather than for parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(10504)) {
        
        IFix.WrappersManagerImpl.GetPatch(10504).__Gen_Wrap_2(this, output);
        return;
      }
    // Tag 8 = (1 << 3) | 0, field 1 with the varint wire type; the same rule gives 16, 24, 32, 56
    // and 72 for fields 2, 3, 4, 7 and 9.
    if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (AssociationName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AssociationName);
      }
      if (RankCondition != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RankCondition);
      }
      if (Order != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Order);
      }
      // An empty list writes nothing; fields are written in ascending field-number order, and
      // CalculateSize sums exactly the same parts.
      char_.WriteTo(output, _repeated_char_codec);
      charbuff1_.WriteTo(output, _repeated_charbuff1_codec);
      if (Buffstring1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Buffstring1);
      }
      charbuff2_.WriteTo(output, _repeated_charbuff2_codec);
      if (Buffstring2 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Buffstring2);
      }
      // Unknown fields go last, so fields this type does not recognise are carried through
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(10505)) {
        
        
        return IFix.WrappersManagerImpl.GetPatch(10505).__Gen_Wrap_34(this);
      }
    // Each present scalar costs one tag byte plus its varint length: Id = 300 adds 1 + 2 = 3
    // bytes, and a negative value adds 1 + 10 because int32 varints are sign-extended to 64 bits.
    int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (AssociationName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssociationName);
      }
      if (RankCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankCondition);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      size += char_.CalculateSize(_repeated_char_codec);
      size += charbuff1_.CalculateSize(_repeated_charbuff1_codec);
      if (Buffstring1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buffstring1);
      }
      size += charbuff2_.CalculateSize(_repeated_charbuff2_codec);
      if (Buffstring2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buffstring2);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<AssociationSource>.MergeFrom(AssociationSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(10506)) {
        
        IFix.WrappersManagerImpl.GetPatch(10506).__Gen_Wrap_2(this, other);
        return;
      }
    // A null source leaves this message unchanged.
    if (other == null) {
        return;
      }
      // Nonzero scalars from the source overwrite this message's values; zero ones are ignored, so
      // a merge cannot reset a field to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.AssociationName != 0) {
        AssociationName = other.AssociationName;
      }
      if (other.RankCondition != 0) {
        RankCondition = other.RankCondition;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      // Lists are appended, not replaced: merging [1,2] into [3] yields [3,1,2].
      char_.Add(other.char_);
      charbuff1_.Add(other.charbuff1_);
      if (other.Buffstring1 != 0) {
        Buffstring1 = other.Buffstring1;
      }
      charbuff2_.Add(other.charbuff2_);
      if (other.Buffstring2 != 0) {
        Buffstring2 = other.Buffstring2;
      }
      // The result is reassigned because the helper returns the combined set, which may be a
      // different object from the current one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(10507)) {
        
        IFix.WrappersManagerImpl.GetPatch(10507).__Gen_Wrap_2(this, input);
        return;
      }
    uint tag;
      // ReadTag returns 0 at the end of the current input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case are kept in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A scalar seen twice keeps the last value read.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            AssociationName = input.ReadInt32();
            break;
          }
          case 24: {
            RankCondition = input.ReadInt32();
            break;
          }
          case 32: {
            Order = input.ReadInt32();
            break;
          }
          // Both wire forms of field 5 are accepted: 42 is a packed block and 40 = (5 << 3) | 0 a
          // single varint; AddEntriesFrom appends in either case.
          case 42:
          case 40: {
            char_.AddEntriesFrom(input, _repeated_char_codec);
            break;
          }
          // 50 is packed and 48 unpacked for field 6; both append.
          case 50:
          case 48: {
            charbuff1_.AddEntriesFrom(input, _repeated_charbuff1_codec);
            break;
          }
          case 56: {
            Buffstring1 = input.ReadInt32();
            break;
          }
          // 66 is packed and 64 unpacked for field 8; both append.
          case 66:
          case 64: {
            charbuff2_.AddEntriesFrom(input, _repeated_charbuff2_codec);
            break;
          }
          // Field 9, varint: (9 << 3) | 0 = 72.
          case 72: {
            Buffstring2 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
