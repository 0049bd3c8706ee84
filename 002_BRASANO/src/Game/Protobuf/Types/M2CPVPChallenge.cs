/*
 * Defines the M2CPVPChallenge message, which carries a Result code, an optional rival
 * PVPSimpleProfileCard and two repeated troop lists, and gives it binary encoding, decoding,
 * merging, deep cloning, equality and hashing. Encoding follows proto3 rules: a Success result and
 * a null rival card are left off the wire and read back as those same defaults. WriteTo and
 * CalculateSize walk the fields in the same order with the same skip tests, and they must stay in
 * step because the length prefix written before a nested message comes from its CalculateSize.
 * Apart from the constructors and the Base* methods, each member first asks
 * IFix.WrappersManagerImpl.IsPatched with its own fixed id and, when that is true, hands the call
 * to the patch's wrapper instead of running the body. Input tags that match no field are kept in
 * _unknownFields and written back out, so they survive a read and rewrite.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed partial class M2CPVPChallenge : pb::IMessage<M2CPVPChallenge>
      , pb::IMessage
      , global::System.IEquatable<M2CPVPChallenge>
      , pb::IDeepCloneable<M2CPVPChallenge>
  {
    /// <summary>
    /// Shared by all callers; its factory only creates an empty message, which is then filled
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    static readonly pb::MessageParser<M2CPVPChallenge> _parser = new pb::MessageParser<M2CPVPChallenge>(() => new M2CPVPChallenge());
    /// <summary>
    /// Null until an unrecognized tag is read or merged in; every use either null-checks it or
    /// passes it to an UnknownFieldSet helper.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// With IsPatched(29778) false this returns the static _parser; otherwise the value comes from
    /// the patch wrapper.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CPVPChallenge> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(29778)) { return IFix.WrappersManagerImpl.GetPatch(29778).__Gen_Wrap_4035(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up as entry 0 of the file descriptor held by M2CPVPChallengeReflection,
      // so it relies on that class's static setup.
      get { if (IFix.WrappersManagerImpl.IsPatched(29779)) return IFix.WrappersManagerImpl.GetPatch(29779).__Gen_Wrap_1736(); return global::Game.Protobuf.Types.M2CPVPChallengeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form forwards to the static Descriptor when id 29780 is not patched.
      get { if (IFix.WrappersManagerImpl.IsPatched(29780)) return IFix.WrappersManagerImpl.GetPatch(29780).__Gen_Wrap_1737(this); return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CPVPChallenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CPVPChallenge(M2CPVPChallenge other) : this() {
      // Deep copy: the enum is copied by value, the card is cloned only when present so a null
      // card stays null, and the two lists are cloned instead of shared, so later edits to either
      // message leave the other unchanged.
      result_ = other.result_;
      rivalCard_ = other.rivalCard_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.rivalCard_) : null;
      simpleTroopData_ = other.simpleTroopData_.Clone();
      troops_ = other.troops_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CPVPChallenge pb::IDeepCloneable<M2CPVPChallenge>.Clone() {
      // Clone goes through the copy constructor, so unknown fields are copied too.
      if (IFix.WrappersManagerImpl.IsPatched(29781)) { return IFix.WrappersManagerImpl.GetPatch(29781).__Gen_Wrap_4036(this); } return new M2CPVPChallenge(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at Success (0), the proto3 default; WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// all treat this value as unset.
    /// </summary>
    private global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result result_ = global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result Result {
      get { if (IFix.WrappersManagerImpl.IsPatched(29782)) { return IFix.WrappersManagerImpl.GetPatch(29782).__Gen_Wrap_4037(this); } return result_; }
      // The setter takes any enum value without a range check; values read by MergeFrom can lie
      // outside 0 to 3 because the cast from int keeps whatever number arrived.
      set { if (IFix.WrappersManagerImpl.IsPatched(29783)) { IFix.WrappersManagerImpl.GetPatch(29783).__Gen_Wrap_4038(this, value); } else {
        result_ = value;
      }}
    }

    /// <summary>Field number for the "rival_card" field.</summary>
    public const int RivalCardFieldNumber = 2;
    /// <summary>
    /// Null means no rival card is present; field 2 is then neither written nor counted.
    /// </summary>
    private global::Game.Protobuf.Types.PVPSimpleProfileCard rivalCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PVPSimpleProfileCard RivalCard {
      get { if (IFix.WrappersManagerImpl.IsPatched(29784)) { return IFix.WrappersManagerImpl.GetPatch(29784).__Gen_Wrap_4039(this); } return rivalCard_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29785)) { IFix.WrappersManagerImpl.GetPatch(29785).__Gen_Wrap_2(this, value); } else {
        rivalCard_ = value;
      }}
    }

    /// <summary>Field number for the "simple_troop_data" field.</summary>
    public const int SimpleTroopDataFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 with the length-delimited wire type, the same value
    /// MergeFrom matches for this list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleTroopData> _repeated_simpleTroopData_codec
        = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.PVPSimpleTroopData.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the contents rather than replace the list,
    /// and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> simpleTroopData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleTroopData> SimpleTroopData {
      get { if (IFix.WrappersManagerImpl.IsPatched(29786)) { return IFix.WrappersManagerImpl.GetPatch(29786).__Gen_Wrap_3809(this); } return simpleTroopData_; }
    }

    /// <summary>Field number for the "troops" field.</summary>
    public const int TroopsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, field 4, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.TroopDataToClient> _repeated_troops_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Entity.TroopDataToClient.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> troops_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> Troops {
      get { if (IFix.WrappersManagerImpl.IsPatched(29787)) { return IFix.WrappersManagerImpl.GetPatch(29787).__Gen_Wrap_3001(this); } return troops_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns null or any other type into null, which the typed Equals answers with
      // false.
      if (IFix.WrappersManagerImpl.IsPatched(29788)) { return IFix.WrappersManagerImpl.GetPatch(29788).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<M2CPVPChallenge>) this).Equals(other as M2CPVPChallenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CPVPChallenge>.Equals(M2CPVPChallenge other) {
      if (IFix.WrappersManagerImpl.IsPatched(29789)) { return IFix.WrappersManagerImpl.GetPatch(29789).__Gen_Wrap_20(this, other); }
      // Checks null first, then identity as a shortcut, then each field in field order, returning
      // false at the first difference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two null cards as equal and a null and a non-null card as unequal.
      if (!object.Equals(RivalCard, other.RivalCard)) return false;
      // RepeatedField equality compares the counts and then each element in order.
      if(!simpleTroopData_.Equals(other.simpleTroopData_)) return false;
      if(!troops_.Equals(other.troops_)) return false;
      // Unknown fields count too, so two messages that differ only in unrecognized input are not
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29790)) { return IFix.WrappersManagerImpl.GetPatch(29790).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the result and card only when they differ from their defaults, the
      // same tests WriteTo uses.
      int hash = 1;
      if (Result != global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result.Success) hash ^= Result.GetHashCode();
      if (rivalCard_ != null) hash ^= RivalCard.GetHashCode();
      // Both lists are mixed in even when empty.
      hash ^= simpleTroopData_.GetHashCode();
      hash ^= troops_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Returns the diagnostic JSON text from pb::JsonFormatter instead of the type name.
      if (IFix.WrappersManagerImpl.IsPatched(29791)) { return IFix.WrappersManagerImpl.GetPatch(29791).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29792)) {IFix.WrappersManagerImpl.GetPatch(29792).__Gen_Wrap_2(this, output); } else {
      // Example: ChallengeTimesExceeded (1) writes tag byte 8, which is (1 << 3) | 0 for a varint,
      // then the byte 1; Success writes nothing.
      if (Result != global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (rivalCard_ != null) {
        // Tag 18 is (2 << 3) | 2; WriteMessage then writes the card's length followed by its
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(RivalCard);
      }
      // Each list element goes out with its codec's tag, 26 or 34; an empty list writes nothing.
      simpleTroopData_.WriteTo(output, _repeated_simpleTroopData_codec);
      troops_.WriteTo(output, _repeated_troops_codec);
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29793)) { return IFix.WrappersManagerImpl.GetPatch(29793).__Gen_Wrap_34(this); }
      // Mirrors WriteTo field for field; a field added to one must be added to the other under the
      // same condition.
      int size = 0;
      if (Result != global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result.Success) {
        // The 1 is the tag byte: every tag here (8, 18, 26, 34) is below 128 and fits in one
        // varint byte. For ChallengeTimesExceeded this adds 1 + 1 = 2, matching the two bytes
        // WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (rivalCard_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RivalCard);
      }
      // The codec counts a tag and a length prefix for each element.
      size += simpleTroopData_.CalculateSize(_repeated_simpleTroopData_codec);
      size += troops_.CalculateSize(_repeated_troops_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CPVPChallenge>.MergeFrom(M2CPVPChallenge other) {
      // Merge rules: a non-default result overwrites, a present card is merged into this one,
      // lists are appended and unknown fields are combined; a null other leaves this message
      // unchanged.
      if (IFix.WrappersManagerImpl.IsPatched(29794)) {IFix.WrappersManagerImpl.GetPatch(29794).__Gen_Wrap_2(this, other); } else {
      if (other == null) {
        return;
      }
      // A Success in other never clears a non-Success result here, since Success cannot be told
      // apart from unset.
      if (other.Result != global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result.Success) {
        Result = other.Result;
      }
      if (other.rivalCard_ != null) {
        // An empty card is created first so there is always a target; fields of the existing card
        // that other leaves unset keep their values.
        if (rivalCard_ == null) {
          RivalCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(RivalCard, other.RivalCard);
      }
      // Appends rather than replaces: two entries here plus three in other leave five.
      simpleTroopData_.Add(other.simpleTroopData_);
      troops_.Add(other.troops_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29795)) {IFix.WrappersManagerImpl.GetPatch(29795).__Gen_Wrap_2(this, input); } else {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is stored in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The int is cast without checking, so an enum number outside the declared values is
            // kept as-is.
            Result = (global::Game.Protobuf.Types.M2CPVPChallenge.Types.Result) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 merges into the card already read instead of
            // replacing it.
            if (rivalCard_ == null) {
              RivalCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
            }
            input.ReadMessage(RivalCard);
            break;
          }
          case 26: {
            // Each occurrence appends to the list, so entries split across the input accumulate in
            // order.
            simpleTroopData_.AddEntriesFrom(input, _repeated_simpleTroopData_codec);
            break;
          }
          case 34: {
            troops_.AddEntriesFrom(input, _repeated_troops_codec);
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// BaseEquals, BaseGetHashCode and BaseToString call object's own implementations, skipping the
    /// overrides above: reference equality, the default object hash and the type name.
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

    #region Nested types
    /// <summary>Container for nested types declared in the M2CPVPChallenge message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Result codes 0 to 3; Success is the default, and the OriginalName attributes give the
      /// proto names the JSON formatter prints.
      /// </summary>
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("CHALLENGE_TIMES_EXCEEDED")] ChallengeTimesExceeded = 1,
        [pbr::OriginalName("INVALID_RIVAL")] InvalidRival = 2,
        [pbr::OriginalName("IS_IN_SETTLEMENT")] IsInSettlement = 3,
      }

    }
    #endregion
  }
  #endregion

}
#endregion Designer generated code
