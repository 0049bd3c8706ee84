/*
 * Defines the M2CPVPProtect message: two repeated troop lists and an optional SelfCard of type
 * PVPSimpleProfileCard, with binary encoding, decoding, merging, cloning, equality and hashing.
 * Fields are handled in field-number order: simple troop data (1), troops (2), self card (3). A
 * null card is left off the wire and reads back as null, and empty lists write nothing. Apart from
 * the constructors and Base* methods, each member checks IFix.WrappersManagerImpl.IsPatched with a
 * fixed id and defers to the patch wrapper when it returns true. Its reflection descriptor comes
 * from M2CPVPProtectReflection, and unrecognized input is preserved in _unknownFields.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed partial class M2CPVPProtect : pb::IMessage<M2CPVPProtect>
      , pb::IMessage
      , global::System.IEquatable<M2CPVPProtect>
      , pb::IDeepCloneable<M2CPVPProtect>
  {
    /// <summary>
    /// Single shared parser; it creates empty instances that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    static readonly pb::MessageParser<M2CPVPProtect> _parser = new pb::MessageParser<M2CPVPProtect>(() => new M2CPVPProtect());
    /// <summary>
    /// Holds unrecognized fields from input or merges; null until the first one appears.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns _parser unless id 29797 is patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CPVPProtect> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(29797)) { return IFix.WrappersManagerImpl.GetPatch(29797).__Gen_Wrap_4040(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of the file descriptor that M2CPVPProtectReflection builds in its static
      // constructor, which runs before this first lookup completes.
      get { if (IFix.WrappersManagerImpl.IsPatched(29798)) return IFix.WrappersManagerImpl.GetPatch(29798).__Gen_Wrap_1736(); return global::Game.Protobuf.Types.M2CPVPProtectReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(29799)) return IFix.WrappersManagerImpl.GetPatch(29799).__Gen_Wrap_1737(this); return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CPVPProtect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CPVPProtect(M2CPVPProtect other) : this() {
      // Deep copy: both lists are cloned, the card is cloned only when present, and unknown fields
      // are copied, so the copy shares no list with the source.
      simpleTroopData_ = other.simpleTroopData_.Clone();
      troops_ = other.troops_.Clone();
      selfCard_ = other.selfCard_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.selfCard_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CPVPProtect pb::IDeepCloneable<M2CPVPProtect>.Clone() {
      // Implemented with the copy constructor.
      if (IFix.WrappersManagerImpl.IsPatched(29800)) { return IFix.WrappersManagerImpl.GetPatch(29800).__Gen_Wrap_4041(this); } return new M2CPVPProtect(this);
    }

    /// <summary>Field number for the "simple_troop_data" field.</summary>
    public const int SimpleTroopDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, the tag MergeFrom matches for this
    /// list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleTroopData> _repeated_simpleTroopData_codec
        = pb::FieldCodec.ForMessage(10, global::Game.Protobuf.Types.PVPSimpleTroopData.Parser);
    /// <summary>
    /// Readonly and getter-only, so it is never null and callers edit its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> simpleTroopData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> SimpleTroopData {
      get { if (IFix.WrappersManagerImpl.IsPatched(29801)) { return IFix.WrappersManagerImpl.GetPatch(29801).__Gen_Wrap_3809(this); } return simpleTroopData_; }
    }

    /// <summary>Field number for the "troops" field.</summary>
    public const int TroopsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, field 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.TroopDataToClient> _repeated_troops_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Entity.TroopDataToClient.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> troops_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> Troops {
      get { if (IFix.WrappersManagerImpl.IsPatched(29802)) { return IFix.WrappersManagerImpl.GetPatch(29802).__Gen_Wrap_3001(this); } return troops_; }
    }

    /// <summary>Field number for the "self_card" field.</summary>
    public const int SelfCardFieldNumber = 3;
    /// <summary>
    /// Null means absent; field 3 is then skipped in WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::Game.Protobuf.Types.PVPSimpleProfileCard selfCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PVPSimpleProfileCard SelfCard {
      get { if (IFix.WrappersManagerImpl.IsPatched(29803)) { return IFix.WrappersManagerImpl.GetPatch(29803).__Gen_Wrap_4039(this); } return selfCard_; }
      // Setting null clears the card.
      set { if (IFix.WrappersManagerImpl.IsPatched(29804)) { IFix.WrappersManagerImpl.GetPatch(29804).__Gen_Wrap_2(this, value); } else {
        selfCard_ = value;
      }}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Arguments that are not M2CPVPProtect become null through the as-cast and compare unequal.
      if (IFix.WrappersManagerImpl.IsPatched(29805)) { return IFix.WrappersManagerImpl.GetPatch(29805).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<M2CPVPProtect>) this).Equals(other as M2CPVPProtect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CPVPProtect>.Equals(M2CPVPProtect other) {
      if (IFix.WrappersManagerImpl.IsPatched(29806)) { return IFix.WrappersManagerImpl.GetPatch(29806).__Gen_Wrap_20(this, other); }
      // Null, then identity, then each field in turn; the first mismatch returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!simpleTroopData_.Equals(other.simpleTroopData_)) return false;
      if(!troops_.Equals(other.troops_)) return false;
      // Two null cards count as equal.
      if (!object.Equals(SelfCard, other.SelfCard)) return false;
      // Unrecognized data takes part in equality as well.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29807)) { return IFix.WrappersManagerImpl.GetPatch(29807).__Gen_Wrap_34(this); }
      // XOR of per-field hashes starting at 1; the card contributes only when present, while the
      // lists always do.
      int hash = 1;
      hash ^= simpleTroopData_.GetHashCode();
      hash ^= troops_.GetHashCode();
      if (selfCard_ != null) hash ^= SelfCard.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Returns pb::JsonFormatter's diagnostic JSON rather than the type name.
      if (IFix.WrappersManagerImpl.IsPatched(29808)) { return IFix.WrappersManagerImpl.GetPatch(29808).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29809)) {IFix.WrappersManagerImpl.GetPatch(29809).__Gen_Wrap_2(this, output); } else {
      // Lists are written first because fields 1 and 2 come before the card; each element carries
      // its codec tag, 10 or 18.
      simpleTroopData_.WriteTo(output, _repeated_simpleTroopData_codec);
      troops_.WriteTo(output, _repeated_troops_codec);
      if (selfCard_ != null) {
        // Tag 26 is (3 << 3) | 2; WriteMessage prefixes the card's bytes with their length.
        output.WriteRawTag(26);
        output.WriteMessage(SelfCard);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known ones, so unrecognized input survives a read and
        // rewrite.
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29810)) { return IFix.WrappersManagerImpl.GetPatch(29810).__Gen_Wrap_34(this); }
      // Must follow WriteTo exactly, with the same fields and conditions, because the length
      // written before this message when it is nested comes from this sum.
      int size = 0;
      size += simpleTroopData_.CalculateSize(_repeated_simpleTroopData_codec);
      size += troops_.CalculateSize(_repeated_troops_codec);
      if (selfCard_ != null) {
        // One byte for tag 26, plus the card's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCard);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CPVPProtect>.MergeFrom(M2CPVPProtect other) {
      // Merges other into this message: lists append, a present card merges field by field,
      // unknown fields combine; a null other changes nothing.
      if (IFix.WrappersManagerImpl.IsPatched(29811)) {IFix.WrappersManagerImpl.GetPatch(29811).__Gen_Wrap_2(this, other); } else {
      if (other == null) {
        return;
      }
      // Appending means one entry here plus two in other gives three.
      simpleTroopData_.Add(other.simpleTroopData_);
      troops_.Add(other.troops_);
      if (other.selfCard_ != null) {
        // An empty card is made first so the merge has a target; fields of the existing card that
        // other leaves unset are kept.
        if (selfCard_ == null) {
          SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(SelfCard, other.SelfCard);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29812)) {IFix.WrappersManagerImpl.GetPatch(29812).__Gen_Wrap_2(this, input); } else {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10, 18 and 26, including a known field number with an unexpected
            // wire type, are stored as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence appends, so elements spread through the input accumulate in order.
            simpleTroopData_.AddEntriesFrom(input, _repeated_simpleTroopData_codec);
            break;
          }
          case 18: {
            troops_.AddEntriesFrom(input, _repeated_troops_codec);
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into the same card instead of replacing it.
            if (selfCard_ == null) {
              SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
            }
            input.ReadMessage(SelfCard);
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// These call object's own Equals, GetHashCode and ToString, bypassing the overrides: reference
    /// equality, the default hash and the type name.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

  }
  #endregion

}

#endregion Designer generated code
