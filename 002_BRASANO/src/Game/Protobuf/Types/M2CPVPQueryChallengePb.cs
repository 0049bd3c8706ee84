/*
 * Holds one reply record and converts it to and from the protocol buffer wire format: a Result
 * code, the caller's own profile card, a list of rival cards, two int counters, a settlement flag
 * and a settlement end Timestamp. Parsing enters through Parser or MergeFrom(CodedInputStream) and
 * fills fields through the property setters. Writing runs CalculateSize and then WriteTo, which
 * skip the same default-valued fields, so the computed size matches the bytes written. Each
 * property accessor and method except the constructors first asks IFix.WrappersManagerImpl whether
 * its numeric id is patched, and if so it returns or acts through the wrapper from GetPatch
 * instead of running the body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using pbc = global::Google.Protobuf.Collections;
namespace Game.Protobuf.Types
{
    #region Messages
    public sealed class M2CPVPQueryChallenge : pb::IMessage<M2CPVPQueryChallenge>
        , pb::IMessage
        , global::System.IEquatable<M2CPVPQueryChallenge>
        , pb::IDeepCloneable<M2CPVPQueryChallenge>
    {
        /// <summary>
        /// Collects fields read from the wire whose tags this type does not handle. It stays null
        /// until such a field is met. WriteTo, CalculateSize, Equals, GetHashCode, Clone and
        /// MergeFrom all carry it along, so those fields survive a parse-and-write round trip.
        /// </summary>
        Google.Protobuf.UnknownFieldSet _unknownFields;

        /// <summary>
        /// Shared parser whose factory yields a fresh empty message for each parse, which
        /// MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly pb::MessageParser<M2CPVPQueryChallenge> _parser = new pb::MessageParser<M2CPVPQueryChallenge>(() => new M2CPVPQueryChallenge());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<M2CPVPQueryChallenge> Parser {
            get {
                // When id 29842 is patched, the wrapper's parser is returned instead of _parser.
                // The same check-then-delegate shape repeats in every accessor and method below,
                // each with its own id.
                if (IFix.WrappersManagerImpl.IsPatched(29842))
                {
                    return IFix.WrappersManagerImpl.GetPatch(29842).__Gen_Wrap_4045();
                }
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29843))
                {
                    return IFix.WrappersManagerImpl.GetPatch(29843).__Gen_Wrap_1736();
                }
                // Index 0 takes this message as the first message type declared in the file
                // descriptor held by M2CPVPQueryChallengeReflection.
                return global::Game.Protobuf.Types.M2CPVPQueryChallengeReflection.Descriptor.MessageTypes[0];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29844))
                {
                    return IFix.WrappersManagerImpl.GetPatch(29844).__Gen_Wrap_1737(this);
                }
                // The interface view forwards to the static Descriptor, so both give the same
                // object unless one of their ids is patched.
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public M2CPVPQueryChallenge() {
        }

        /// <summary>
        /// Copy constructor used by Clone. Scalars and the enum are copied by value, the rival list
        /// is cloned through RepeatedField.Clone, and null nested messages stay null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public M2CPVPQueryChallenge(M2CPVPQueryChallenge other) : this() {
            result_ = other.result_;
            selfCard_ = other.selfCard_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.selfCard_) : null;
            rivalCards_ = other.rivalCards_.Clone();
            challengeTimes_ = other.challengeTimes_;
            numOfTokens_ = other.numOfTokens_;
            isInSettlement_ = other.isInSettlement_;
            settlementEndTime_ = other.settlementEndTime_ != null ? other.settlementEndTime_.Clone() : null;
            // Unknown fields are copied too, so a clone writes them back out just as the source
            // would.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        M2CPVPQueryChallenge pb::IDeepCloneable<M2CPVPQueryChallenge>.Clone() {
            if (IFix.WrappersManagerImpl.IsPatched(29845))
            {
                return (M2CPVPQueryChallenge)IFix.WrappersManagerImpl.GetPatch(29845).__Gen_Wrap_4046(this);
            }
            // Builds the copy through the copy constructor above.
            return new M2CPVPQueryChallenge(this);
        }

        /// <summary>Field number for the "result" field.</summary>
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// Starts at Success, the zero value, which protobuf treats as unset: WriteTo and
        /// CalculateSize omit it, and MergeFrom never copies it over a current value.
        /// </summary>
        private global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result result_ = global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result.Success;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result Result {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29846))
                {
                    return (global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result)IFix.WrappersManagerImpl.GetPatch(29846).__Gen_Wrap_4047(this);
                }
                return result_;
            }
            set {
                // When patched, the wrapper receives the value and result_ is left untouched; only
                // the unpatched path assigns. Every setter below follows this split.
                if (IFix.WrappersManagerImpl.IsPatched(29847))
                {
                    IFix.WrappersManagerImpl.GetPatch(29847).__Gen_Wrap_4048(this, value);
                }
                else
                {
                    result_ = value;
                }
            }
        }

        /// <summary>Field number for the "self_card" field.</summary>
        public const int SelfCardFieldNumber = 2;
        /// <summary>
        /// Null means the field is absent, and the setter stores null as given. MergeFrom and
        /// parsing create an empty card first and then merge into it, rather than replacing it.
        /// </summary>
        private global::Game.Protobuf.Types.PVPSimpleProfileCard selfCard_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Game.Protobuf.Types.PVPSimpleProfileCard SelfCard {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29848))
                {
                    return (global::Game.Protobuf.Types.PVPSimpleProfileCard)IFix.WrappersManagerImpl.GetPatch(29848).__Gen_Wrap_4039(this);
                }
                return selfCard_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(29849))
                {
                    IFix.WrappersManagerImpl.GetPatch(29849).__Gen_Wrap_2(this, value);
                }
                else
                {
                    selfCard_ = value;
                }
            }
        }

        /// <summary>Field number for the "rival_cards" field.</summary>
        public const int RivalCardsFieldNumber = 3;
        /// <summary>
        /// Codec for tag 26, which is field 3 with the length-delimited wire type ((3 &lt;&lt; 3) |
        /// 2 = 26). It writes, sizes and reads each rival card as a separate embedded message
        /// through the card parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPSimpleProfileCard> _repeated_rivalCards_codec
            = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.PVPSimpleProfileCard.Parser);
        /// <summary>
        /// Readonly and never null, which is why RivalCards has no setter: callers change the list
        /// in place. An empty list writes nothing.
        /// </summary>
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard> rivalCards_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard> RivalCards {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29850))
                {
                    return (pbc::RepeatedField<global::Game.Protobuf.Types.PVPSimpleProfileCard>)IFix.WrappersManagerImpl.GetPatch(29850).__Gen_Wrap_4044(this);
                }
                return rivalCards_;
            }
        }

        /// <summary>Field number for the "challenge_times" field.</summary>
        public const int ChallengeTimesFieldNumber = 4;
        /// <summary>
        /// Zero is the unset value: a zero count is neither written nor merged, so a reader cannot
        /// tell an explicit zero from a missing value.
        /// </summary>
        private int challengeTimes_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ChallengeTimes {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29851))
                {
                    return ((int)IFix.WrappersManagerImpl.GetPatch(29851).__Gen_Wrap_34(this));
                }
                return challengeTimes_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(29852))
                {
                    IFix.WrappersManagerImpl.GetPatch(29852).__Gen_Wrap_8(this, value);
                }
                else
                {
                    challengeTimes_ = value;
                }
            }
        }

        /// <summary>Field number for the "num_of_tokens" field.</summary>
        public const int NumOfTokensFieldNumber = 5;
        /// <summary>
        /// Same zero-means-absent rule as challengeTimes_. A non-zero value goes out as an int32
        /// varint under tag 40, which is field 5 with wire type 0.
        /// </summary>
        private int numOfTokens_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int NumOfTokens {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29853))
                {
                    return ((int)IFix.WrappersManagerImpl.GetPatch(29853).__Gen_Wrap_34(this));
                }
                return numOfTokens_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(29854))
                {
                    IFix.WrappersManagerImpl.GetPatch(29854).__Gen_Wrap_8(this, value);
                }
                else
                {
                    numOfTokens_ = value;
                }
            }
        }

        /// <summary>Field number for the "is_in_settlement" field.</summary>
        public const int IsInSettlementFieldNumber = 6;
        /// <summary>
        /// False is the unset value and is not written. True costs two bytes: tag 48 plus one value
        /// byte.
        /// </summary>
        private bool isInSettlement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsInSettlement {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29855))
                {
                    return ((bool)IFix.WrappersManagerImpl.GetPatch(29855).__Gen_Wrap_12(this));
                }
                return isInSettlement_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(29856))
                {
                    IFix.WrappersManagerImpl.GetPatch(29856).__Gen_Wrap_32(this, value);
                }
                else
                {
                    isInSettlement_ = value;
                }
            }
        }

        /// <summary>Field number for the "settlement_end_time" field.</summary>
        public const int SettlementEndTimeFieldNumber = 7;
        /// <summary>
        /// Null means no end time was sent. Any non-null Timestamp is written as an embedded
        /// message under tag 58, even when its own seconds and nanos are zero.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp settlementEndTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Timestamp SettlementEndTime {
            get {
                if (IFix.WrappersManagerImpl.IsPatched(29857))
                {
                    return (global::Google.Protobuf.WellKnownTypes.Timestamp)IFix.WrappersManagerImpl.GetPatch(29857).__Gen_Wrap_545(this);
                }
                return settlementEndTime_;
            }
            set {
                if (IFix.WrappersManagerImpl.IsPatched(29858))
                {
                    IFix.WrappersManagerImpl.GetPatch(29858).__Gen_Wrap_2(this, value);
                }
                else
                {
                    settlementEndTime_ = value;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            if (IFix.WrappersManagerImpl.IsPatched(29859))
            {
                return ((bool)IFix.WrappersManagerImpl.GetPatch(29859).__Gen_Wrap_20(this, other));
            }
            // An argument of another type, or null, becomes null through the as cast and then
            // compares unequal in the typed Equals.
            return ((global::System.IEquatable<M2CPVPQueryChallenge>)this).Equals(other as M2CPVPQueryChallenge);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        bool global::System.IEquatable<M2CPVPQueryChallenge>.Equals(M2CPVPQueryChallenge other) {
            if (IFix.WrappersManagerImpl.IsPatched(29860))
            {
                return ((bool)IFix.WrappersManagerImpl.GetPatch(29860).__Gen_Wrap_20(this, other));
            }
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares field by field in declaration order and returns at the first difference.
            // Nested messages go through object.Equals so two nulls match, and the rival lists
            // compare element by element, order included.
            if (Result != other.Result) return false;
            if (!object.Equals(SelfCard, other.SelfCard)) return false;
            if(!rivalCards_.Equals(other.rivalCards_)) return false;
            if (ChallengeTimes != other.ChallengeTimes) return false;
            if (NumOfTokens != other.NumOfTokens) return false;
            if (IsInSettlement != other.IsInSettlement) return false;
            if (!object.Equals(SettlementEndTime, other.SettlementEndTime)) return false;
            // Static object.Equals treats two null unknown sets as equal, so two messages without
            // unknown fields still match.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(29861))
            {
                return ((int)IFix.WrappersManagerImpl.GetPatch(29861).__Gen_Wrap_34(this));
            }
            // Starts at 1 and XORs in only fields that differ from their defaults, matching what
            // WriteTo emits, so equal messages give equal hashes. The rival list is always mixed
            // in; an all-default message yields 1 XOR the hash of its empty list.
            int hash = 1;
            if (Result != global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result.Success) hash ^= Result.GetHashCode();
            if (selfCard_ != null) hash ^= SelfCard.GetHashCode();
            hash ^= rivalCards_.GetHashCode();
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
            if (IFix.WrappersManagerImpl.IsPatched(29862))
            {
                return (string)IFix.WrappersManagerImpl.GetPatch(29862).__Gen_Wrap_0(this);
            }
            // Renders the message as diagnostic JSON text, which suits logs and debugging output
            // rather than wire use.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (IFix.WrappersManagerImpl.IsPatched(29863))
            {
                IFix.WrappersManagerImpl.GetPatch(29863).__Gen_Wrap_2(this, output);
                return;
            }
            // Fields go out in field-number order, each as a tag and then a value. A tag is (field
            // << 3) | wire type: 8 is field 1 varint, 18 is field 2 length-delimited, 32, 40 and
            // 48 are fields 4 to 6 varint, and 58 is field 7 length-delimited.
            if (Result != global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result.Success) {
                output.WriteRawTag(8);
                output.WriteEnum((int) Result);
            }
            if (selfCard_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(SelfCard);
            }
            // The codec writes each rival card with its own tag 26 and a length prefix.
            rivalCards_.WriteTo(output, _repeated_rivalCards_codec);
            if (ChallengeTimes != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(ChallengeTimes);
            }
            if (NumOfTokens != 0) {
                output.WriteRawTag(40);
                output.WriteInt32(NumOfTokens);
            }
            if (IsInSettlement != false) {
                output.WriteRawTag(48);
                output.WriteBool(IsInSettlement);
            }
            if (settlementEndTime_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(SettlementEndTime);
            }
            // Unknown fields kept from parsing are appended last, after all known fields.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        int pb::IMessage.CalculateSize() {
            if (IFix.WrappersManagerImpl.IsPatched(29864))
            {
                return ((int)IFix.WrappersManagerImpl.GetPatch(29864).__Gen_Wrap_34(this));
            }
            // Mirrors WriteTo branch for branch. The 1 added each time is the one-byte tag, which
            // holds because every field number here is below 16. Example: ChallengeTimes 3 adds 1
            // + 1 = 2 bytes, while a negative count adds 1 + 10, because a negative int32 is
            // encoded as a ten-byte varint.
            int size = 0;
            if (Result != global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result.Success) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
            }
            if (selfCard_ != null) {
                // ComputeMessageSize counts the length prefix as well as the embedded card's own
                // encoded size.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfCard);
            }
            size += rivalCards_.CalculateSize(_repeated_rivalCards_codec);
            if (ChallengeTimes != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChallengeTimes);
            }
            if (NumOfTokens != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumOfTokens);
            }
            if (IsInSettlement != false) {
                // A bool is one tag byte plus one value byte.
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
        void pb::IMessage<M2CPVPQueryChallenge>.MergeFrom(M2CPVPQueryChallenge other) {
            if (IFix.WrappersManagerImpl.IsPatched(29865))
            {
                IFix.WrappersManagerImpl.GetPatch(29865).__Gen_Wrap_2(this, other);
                return;
            }
            // Merging from null leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Scalars are overwritten only when the source holds a non-default value, so a merge
            // can never reset a field back to Success, zero or false.
            if (other.Result != global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result.Success) {
                Result = other.Result;
            }
            // An embedded card merges field by field into the existing one, which is created empty
            // first when absent, instead of being replaced wholesale.
            if (other.selfCard_ != null) {
                if (selfCard_ == null) {
                    SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
                }
                pb::Compatibility.ProtobufExtensions.MergeFrom(SelfCard, other.SelfCard);
            }
            // Rival cards from the source are appended after the current ones, so merging the same
            // source twice lists its cards twice.
            rivalCards_.Add(other.rivalCards_);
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
                    SettlementEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }
                SettlementEndTime.MergeFrom(other.SettlementEndTime);
            }
            // UnknownFieldSet.MergeFrom returns the combined set, which may be a new object or
            // null, so the field is reassigned.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            if (IFix.WrappersManagerImpl.IsPatched(29866))
            {
                IFix.WrappersManagerImpl.GetPatch(29866).__Gen_Wrap_2(this, input);
                return;
            }
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. A field seen more than
            // once overwrites scalars, merges into embedded messages and appends list entries.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    // Unrecognised tags are kept rather than dropped, including a known field
                    // number arriving with an unexpected wire type.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    break;
                case 8: {
                    // The raw number is cast without a range check, so a value outside the named
                    // Result members is kept as an unnamed enum value.
                    Result = (global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result) input.ReadEnum();
                    break;
                }
                case 18: {
                    // Creates the card only when absent, so a second field-2 entry merges into the
                    // card already read.
                    if (selfCard_ == null) {
                        SelfCard = new global::Game.Protobuf.Types.PVPSimpleProfileCard();
                    }
                    input.ReadMessage(SelfCard);
                    break;
                }
                case 26: {
                    // Each tag-26 entry appends one card parsed with the codec's card parser.
                    rivalCards_.AddEntriesFrom(input, _repeated_rivalCards_codec);
                    break;
                }
                case 32: {
                    ChallengeTimes = input.ReadInt32();
                    break;
                }
                case 40: {
                    NumOfTokens = input.ReadInt32();
                    break;
                }
                case 48: {
                    IsInSettlement = input.ReadBool();
                    break;
                }
                case 58: {
                    // As with SelfCard, repeated field-7 entries merge into one Timestamp rather
                    // than replacing it.
                    if (settlementEndTime_ == null) {
                        SettlementEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                    }
                    input.ReadMessage(SettlementEndTime);
                    break;
                }
            }
            }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the M2CPVPQueryChallenge message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static partial class Types {
            /// <summary>
            /// Result codes for the reply. Success is 0 and therefore the default that is never
            /// written. The OriginalName attributes keep the enum names from the .proto definition.
            /// </summary>
            public enum Result {
                [pbr::OriginalName("SUCCESS")] Success = 0,
                [pbr::OriginalName("NO_DEFEND_TROOP")] NoDefendTroop = 1,
                [pbr::OriginalName("IS_IN_SETTLEMENT")] IsInSettlement = 2,
            }

        }
        #endregion

    }
    #endregion
}

#endregion Designer generated code
