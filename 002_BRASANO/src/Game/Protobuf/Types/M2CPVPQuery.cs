/*
 * Defines the M2CPVPQuery protobuf message and a static holder for its file descriptor. The holder
 * decodes embedded descriptor bytes, links them to the Timestamp and PVPSimpleData descriptors,
 * and registers M2CPVPQuery with its parser and eight property names. The message carries a flag,
 * the player's own profile card, a repeated list of leaderboard cards, two timestamps, two
 * counters and a settlement flag. It implements copying, equality, hashing, diagnostic JSON,
 * binary writing, size calculation and merging from another message or from a stream. Apart from
 * the constructors, each accessor and method first asks IFix.WrappersManagerImpl whether its
 * numeric id is patched; if so, it returns the wrapper's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CPVPQuery.proto</summary>
  public static class M2CPVPQueryReflection {
    #region Descriptor
    /// <summary>File descriptor for M2CPVPQuery.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // When id 29813 is patched, the wrapper supplies the descriptor and the static field below
        // is never read.
        if (IFix.WrappersManagerImpl.IsPatched(29813)) {
            return IFix.WrappersManagerImpl.GetPatch(29813).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned once by the static constructor, which runs before Descriptor can first return it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CPVPQueryReflection() {
      // The concatenated string is base64 text for a serialized descriptor; only its decoded bytes
      // are used, by FromGeneratedCode below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFNMkNQVlBRdWVyeS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
            "cC5wcm90bxoTUFZQU2ltcGxlRGF0YS5wcm90byK+AgoLTTJDUFZQUXVlcnkS",
            "GAoQbWluYW1sX2RhdGFfb25seRgBIAEoCBIoCglzZWxmX2NhcmQYAiABKAsy",
            "FS5QVlBTaW1wbGVQcm9maWxlQ2FyZBIvChBsZWFkZXJib2FyZF9jYXJkGAMg",
            "AygLMhUuUFZQU2ltcGxlUHJvZmlsZUNhcmQSNwoTd2Vla2x5X3JlZnJlc2hf",
            "dGltZRgEIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASFwoPY2hh",
            "bGxlbmdlX3RpbWVzGAUgASgFEhUKDW51bV9vZl90b2tlbnMYBiABKAUSGAoQ",
            "aXNfaW5fc2V0dGxlbWVudBgHIAEoCBI3ChNzZXR0bGVtZW50X2VuZF90aW1l",
            "GAggASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcEIWqgITR2FtZS5Q",
            "cm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The dependency array lists the descriptors this one imports. The name array follows field
      // order, so reflection maps field 1 to MinamlDataOnly and each later field in turn, ending
      // with field 8 and SettlementEndTime.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { pb::WellKnownTypes.TimestampReflection.Descriptor, global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CPVPQuery), global::Game.Protobuf.Types.M2CPVPQuery.Parser, new[]{ "MinamlDataOnly", "SelfCard", "LeaderboardCard", "WeeklyRefreshTime", "ChallengeTimes", "NumOfTokens", "IsInSettlement", "SettlementEndTime" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A mutable message whose sub-messages and card list are references, so assigning a property
  /// shares the object, while the copy constructor makes independent copies.
  /// </summary>
  public sealed class M2CPVPQuery : pb::IMessage<M2CPVPQuery> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<M2CPVPQuery> _parser = new pb::MessageParser<M2CPVPQuery>(() => new M2CPVPQuery());
    /// <summary>
    /// Holds wire fields whose tags this type does not handle. It stays null until one is read,
    /// then is written, sized, compared and hashed along with the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CPVPQuery> Parser { get {
        if (IFix.WrappersManagerImpl.IsPatched(29814)) {
            return IFix.WrappersManagerImpl.GetPatch(29814).__Gen_Wrap_4042();
        }
        return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(29815)) {
            return IFix.WrappersManagerImpl.GetPatch(29815).__Gen_Wrap_1736();
        }
        // M2CPVPQuery is the first and only message type registered in the file descriptor, hence
        // index 0.
        return global::Game.Protobuf.Types.M2CPVPQueryReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29816)) {
            return IFix.WrappersManagerImpl.GetPatch(29816).__Gen_Wrap_1737(this);
        }
        // The non-generic IMessage view returns the same static descriptor as the public property.
        return Descriptor;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CPVPQuery() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CPVPQuery(M2CPVPQuery other) : this() {
      // Value fields are copied directly. selfCard_ and both timestamps are cloned only when
      // non-null, so the copy shares no mutable sub-message with other, and a null stays null.
      minamlDataOnly_ = other.minamlDataOnly_;
      selfCard_ = other.selfCard_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.selfCard_) : null;
      // leaderboardCard_ is readonly and set at declaration, so it is never null and is cloned
      // without a check.
      leaderboardCard_ = other.leaderboardCard_.Clone();
      weeklyRefreshTime_ = other.weeklyRefreshTime_ != null ? other.weeklyRefreshTime_.Clone() : null;
      challengeTimes_ = other.challengeTimes_;
      numOfTokens_ = other.numOfTokens_;
      isInSettlement_ = other.isInSettlement_;
      settlementEndTime_ = other.settlementEndTime_ != null ? other.settlementEndTime_.Clone() : null;
      // Unknown fields are cloned as well; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CPVPQuery pb::IDeepCloneable<M2CPVPQuery>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29817)) {
          return IFix.WrappersManagerImpl.GetPatch(29817).__Gen_Wrap_4043(this);
      }
      // Cloning goes through the copy constructor, so it is exactly as deep as that constructor.
      return new M2CPVPQuery(this);
    }

    /// <summary>Field number for the "minaml_data_only" field.</summary>
    public const int MinamlDataOnlyFieldNumber = 1;
    /// <summary>
    /// Defaults to false. WriteTo omits false, so a message with false and one with the field
    /// absent parse back identically.
    /// </summary>
    private bool minamlDataOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MinamlDataOnly {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29818)) {
            return IFix.WrappersManagerImpl.GetPatch(29818).__Gen_Wrap_12(this);
        }
        return minamlDataOnly_;
      }
      set {
        // A patched setter stores nothing itself; the wrapper decides what happens to value.
        if (IFix.WrappersManagerImpl.IsPatched(29819)) {
            IFix.WrappersManagerImpl.GetPatch(29819).__Gen_Wrap_32(this, value);
            return;
        }
        minamlDataOnly_ = value;
      }
    }

    /// <summary>Field number for the "self_card" field.</summary>
    public const int SelfCardFieldNumber = 2;
    /// <summary>
    /// Null means absent: WriteTo skips it, and both MergeFrom paths create an instance only when
    /// data for it arrives.
    /// </summary>
    private global::Game.Protobuf.Types.PVPSimpleProfileCard selfCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.PVPSimpleProfileCard SelfCard {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29820)) {
            return IFix.WrappersManagerImpl.GetPatch(29820).__Gen_Wrap_4039(this);
        }
        return selfCard_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29821)) {
            IFix.WrappersManagerImpl.GetPatch(29821).__Gen_Wrap_2(this, value);
            return;
        }
        selfCard_ = value;
      }
    }

    /// <summary>Field number for the "leaderboard_card" field.</summary>
    public const int LeaderboardCardFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, computed as 3 &lt;&lt; 3 | 2, the length-delimited form
    /// each card is written and read with.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleProfileCard> _repeated_leaderboardCard_codec
        = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.PVPSimpleProfileCard.Parser);
    /// <summary>
    /// Readonly and never null, so there is no setter; callers change the cards through the list
    /// returned by LeaderboardCard.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard> leaderboardCard_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard> LeaderboardCard {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29822)) {
            return IFix.WrappersManagerImpl.GetPatch(29822).__Gen_Wrap_4044(this);
        }
        return leaderboardCard_;
      }
    }

    /// <summary>Field number for the "weekly_refresh_time" field.</summary>
    public const int WeeklyRefreshTimeFieldNumber = 4;
    /// <summary>
    /// Null means absent, as with selfCard_; the same holds for settlementEndTime_.
    /// </summary>
    private pb::WellKnownTypes.Timestamp weeklyRefreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::WellKnownTypes.Timestamp WeeklyRefreshTime {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(29823)) {
            return IFix.WrappersManagerImpl.GetPatch(29823).__Gen_Wrap_545(this);
        }
        return weeklyRefreshTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29824)) {
            IFix.WrappersManagerImpl.GetPatch(29824).__Gen_Wrap_2(this, value);
            return;
        }
        weeklyRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "challenge_times" field.</summary>
    public const int ChallengeTimesFieldNumber = 5;
    /// <summary>
    /// Zero is the default and is not serialized, so 0 and absent are indistinguishable after a
    /// round trip; NumOfTokens behaves the same.
    /// </summary>
    private int challengeTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ChallengeTimes {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29825)) {
            return IFix.WrappersManagerImpl.GetPatch(29825).__Gen_Wrap_34(this);
        }
        return challengeTimes_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29826)) {
            IFix.WrappersManagerImpl.GetPatch(29826).__Gen_Wrap_8(this, value);
            return;
        }
        challengeTimes_ = value;
      }
    }

    /// <summary>Field number for the "num_of_tokens" field.</summary>
    public const int NumOfTokensFieldNumber = 6;
    private int numOfTokens_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NumOfTokens {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29827)) {
            return IFix.WrappersManagerImpl.GetPatch(29827).__Gen_Wrap_34(this);
        }
        return numOfTokens_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29828)) {
            IFix.WrappersManagerImpl.GetPatch(29828).__Gen_Wrap_8(this, value);
            return;
        }
        numOfTokens_ = value;
      }
    }

    /// <summary>Field number for the "is_in_settlement" field.</summary>
    public const int IsInSettlementFieldNumber = 7;
    private bool isInSettlement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsInSettlement {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29829)) {
            return IFix.WrappersManagerImpl.GetPatch(29829).__Gen_Wrap_12(this);
        }
        return isInSettlement_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29830)) {
            IFix.WrappersManagerImpl.GetPatch(29830).__Gen_Wrap_32(this, value);
            return;
        }
        isInSettlement_ = value;
      }
    }

    /// <summary>Field number for the "settlement_end_time" field.</summary>
    public const int SettlementEndTimeFieldNumber = 8;
    private pb::WellKnownTypes.Timestamp settlementEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::WellKnownTypes.Timestamp SettlementEndTime {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(29831)) {
            return IFix.WrappersManagerImpl.GetPatch(29831).__Gen_Wrap_545(this);
        }
        return settlementEndTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29832)) {
            IFix.WrappersManagerImpl.GetPatch(29832).__Gen_Wrap_2(this, value);
            return;
        }
        settlementEndTime_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29833)) {
          return IFix.WrappersManagerImpl.GetPatch(29833).__Gen_Wrap_20(this, other);
      }
      // Any argument that is not an M2CPVPQuery becomes null through as, and the typed overload
      // then returns false.
      return Equals(other as M2CPVPQuery);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(M2CPVPQuery other) {
      if (IFix.WrappersManagerImpl.IsPatched(29834)) {
          return IFix.WrappersManagerImpl.GetPatch(29834).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order. Sub-messages use object.Equals, so two nulls
      // match and null never equals a set value.
      if (MinamlDataOnly != other.MinamlDataOnly) return false;
      if (!object.Equals(SelfCard, other.SelfCard)) return false;
      // RepeatedField equality requires the same count and equal cards in the same order.
      if(!leaderboardCard_.Equals(other.leaderboardCard_)) return false;
      if (!object.Equals(WeeklyRefreshTime, other.WeeklyRefreshTime)) return false;
      if (ChallengeTimes != other.ChallengeTimes) return false;
      if (NumOfTokens != other.NumOfTokens) return false;
      if (IsInSettlement != other.IsInSettlement) return false;
      if (!object.Equals(SettlementEndTime, other.SettlementEndTime)) return false;
      // Unknown fields count too, so messages that differ only in unrecognised wire data are not
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29835)) {
          return IFix.WrappersManagerImpl.GetPatch(29835).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each set field. The card list is always mixed in, even
      // when empty.
      int hash = 1;
      if (MinamlDataOnly != false) hash ^= MinamlDataOnly.GetHashCode();
      if (selfCard_ != null) hash ^= SelfCard.GetHashCode();
      hash ^= leaderboardCard_.GetHashCode();
      if (weeklyRefreshTime_ != null) hash ^= WeeklyRefreshTime.GetHashCode();
      if (ChallengeTimes != 0) hash ^= ChallengeTimes.GetHashCode();
      if (NumOfTokens != 0) hash ^= NumOfTokens.GetHashCode();
      if (IsInSettlement != false) hash ^= IsInSettlement.GetHashCode();
      if (settlementEndTime_ != null) hash ^= SettlementEndTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29836)) {
          return IFix.WrappersManagerImpl.GetPatch(29836).__Gen_Wrap_0(this);
      }
      // Produces JSON text intended for diagnostics, not for wire exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29837)) {
          IFix.WrappersManagerImpl.GetPatch(29837).__Gen_Wrap_2(this, output);
          return;
      }
      // Each tag is the field number shifted left three bits plus the wire type. For example, bool
      // field 1 gives 1 << 3 | 0 = 8, and message field 2 gives 2 << 3 | 2 = 18.
      if (MinamlDataOnly != false) {
        output.WriteRawTag(8);
        output.WriteBool(MinamlDataOnly);
      }
      if (selfCard_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelfCard);
      }
      // Writes one tag-26 record per card in list order; an empty list writes nothing.
      leaderboardCard_.WriteTo(output, _repeated_leaderboardCard_codec);
      if (weeklyRefreshTime_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(WeeklyRefreshTime);
      }
      if (ChallengeTimes != 0) {
        // Int32 fields use wire type 0, so field 5 gives 5 << 3 = 40 and field 6 gives 48.
        output.WriteRawTag(40);
        output.WriteInt32(ChallengeTimes);
      }
      if (NumOfTokens != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(NumOfTokens);
      }
      if (IsInSettlement != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsInSettlement);
      }
      if (settlementEndTime_ != null) {
        // Field 8 is a message, giving 8 << 3 | 2 = 66.
        output.WriteRawTag(66);
        output.WriteMessage(SettlementEndTime);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29838)) {
          return IFix.WrappersManagerImpl.GetPatch(29838).__Gen_Wrap_34(this);
      }
      // Must skip exactly the fields WriteTo skips. Each present field costs one tag byte, since
      // every tag here is below 128, plus its payload.
      int size = 0;
      if (MinamlDataOnly != false) {
        // A bool costs one tag byte plus one varint byte, so 2.
        size += 1 + 1;
      }
      if (selfCard_ != null) {
        // ComputeMessageSize returns the body length plus the varint length prefix, so one is
        // added for the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCard);
      }
      size += leaderboardCard_.CalculateSize(_repeated_leaderboardCard_codec);
      if (weeklyRefreshTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeeklyRefreshTime);
      }
      if (ChallengeTimes != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value, which is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengeTimes);
      }
      if (NumOfTokens != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumOfTokens);
      }
      if (IsInSettlement != false) {
        size += 1 + 1;
      }
      if (settlementEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettlementEndTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CPVPQuery>.MergeFrom(M2CPVPQuery other) {
      if (IFix.WrappersManagerImpl.IsPatched(29839)) {
          IFix.WrappersManagerImpl.GetPatch(29839).__Gen_Wrap_2(this, other);
          return;
      }
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when other holds a non-default value, so a merge can never
      // reset a field to false or 0.
      if (other.MinamlDataOnly != false) {
        MinamlDataOnly = other.MinamlDataOnly;
      }
      if (other.selfCard_ != null) {
        // A sub-message is merged field by field into the existing instance; a new one is created
        // only when this side has none.
        if (selfCard_ == null) {
          SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(SelfCard, other.SelfCard);
      }
      // Cards from other are appended after the existing ones, so merging the same message twice
      // duplicates them.
      leaderboardCard_.Add(other.leaderboardCard_);
      if (other.weeklyRefreshTime_ != null) {
        if (weeklyRefreshTime_ == null) {
          WeeklyRefreshTime = new pb::WellKnownTypes.Timestamp();
        }
        WeeklyRefreshTime.MergeFrom(other.WeeklyRefreshTime);
      }
      if (other.ChallengeTimes != 0) {
        ChallengeTimes = other.ChallengeTimes;
      }
      if (other.NumOfTokens != 0) {
        NumOfTokens = other.NumOfTokens;
      }
      if (other.IsInSettlement != false) {
        IsInSettlement = other.IsInSettlement;
      }
      if (other.settlementEndTime_ != null) {
        if (settlementEndTime_ == null) {
          SettlementEndTime = new pb::WellKnownTypes.Timestamp();
        }
        SettlementEndTime.MergeFrom(other.SettlementEndTime);
      }
      // Unknown fields from both sides are combined; the result may be null if both were null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29840)) {
          IFix.WrappersManagerImpl.GetPatch(29840).__Gen_Wrap_2(this, input);
          return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with a different wire
            // type, is preserved in _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar simply overwrites, so the last occurrence in the stream wins.
            MinamlDataOnly = input.ReadBool();
            break;
          }
          case 18: {
            // A repeated occurrence of a sub-message merges into the existing instance instead of
            // replacing it.
            if (selfCard_ == null) {
              SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
            }
            input.ReadMessage(SelfCard);
            break;
          }
          case 26: {
            // Reads the card at this tag and appends it to the list.
            leaderboardCard_.AddEntriesFrom(input, _repeated_leaderboardCard_codec);
            break;
          }
          case 34: {
            if (weeklyRefreshTime_ == null) {
              WeeklyRefreshTime = new pb::WellKnownTypes.Timestamp();
            }
            input.ReadMessage(WeeklyRefreshTime);
            break;
          }
          case 40: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so negative values round-trip
            // through the 10-byte form.
            ChallengeTimes = input.ReadInt32();
            break;
          }
          case 48: {
            NumOfTokens = input.ReadInt32();
            break;
          }
          case 56: {
            IsInSettlement = input.ReadBool();
            break;
          }
          case 66: {
            if (settlementEndTime_ == null) {
              SettlementEndTime = new pb::WellKnownTypes.Timestamp();
            }
            input.ReadMessage(SettlementEndTime);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
