/*
 * Carries one battle round's data, namely a round counter, lists of troop, damage, buff-phase,
 * swarm and troop-variety entries, and a single end-of-round troop entry, to and from the protobuf
 * wire format. Parsing enters through Parser, whose factory makes an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. Writing goes through CalculateSize and WriteTo,
 * which visit the fields in the same order and skip the same defaults. Every property accessor and
 * method other than the constructors first asks IFix.WrappersManagerImpl whether its own id is
 * patched and, if so, hands the call and its result to the patch wrapper instead of running the
 * body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf.Compatibility;
namespace Game.Data {

  /// <summary>
  ///每个回合战斗完需要存储信息 
  /// </summary>
  public sealed class RoundInfo : pb::IMessage<RoundInfo>
      , pb::IMessage
  {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not know. It stays null until one
    /// is read or merged, and WriteTo writes it back so such data survives a parse-and-write round
    /// trip; Equals, GetHashCode, WriteTo and CalculateSize each cope with it being null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared _parser declared at the end of the class, which creates an empty
    /// RoundInfo and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RoundInfo> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(31314)) { return IFix.WrappersManagerImpl.GetPatch(31314).__Gen_Wrap_4233(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The schema description is looked up by position 3 in ReportReflection's message list, so
      // this depends on RoundInfo staying at that index.
      get { if (IFix.WrappersManagerImpl.IsPatched(31315)) { return IFix.WrappersManagerImpl.GetPatch(31315).__Gen_Wrap_1736(); } return global::Game.Data.ReportReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Instance form required by IMessage; it forwards to the static Descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(31316)) { return IFix.WrappersManagerImpl.GetPatch(31316).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RoundInfo() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The scalar is copied by value, and each repeated field is
    /// copied through RepeatedField.Clone, which also clones message elements, so edits to the copy
    /// do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RoundInfo(RoundInfo other) : this() {
      roundCount_ = other.roundCount_;
      troopInfos_ = other.troopInfos_.Clone();
      damageInfos_ = other.damageInfos_.Clone();
      buffPhaseInfos_ = other.buffPhaseInfos_.Clone();
      // A missing end-of-round entry stays null rather than becoming an empty message, so the copy
      // still omits field 5 when written.
      roundEndTroopInfo_ = other.roundEndTroopInfo_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.roundEndTroopInfo_) : null;
      swarmInfos_ = other.swarmInfos_.Clone();
      troopVarieties_ = other.troopVarieties_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    RoundInfo pb::IDeepCloneable<RoundInfo>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(31317)) { return IFix.WrappersManagerImpl.GetPatch(31317).__Gen_Wrap_4234(this); } return new RoundInfo(this); }

    /// <summary>Field number for the "RoundCount" field.</summary>
    public const int RoundCountFieldNumber = 1;
    /// <summary>
    /// Zero is the default. WriteTo and CalculateSize skip it, GetHashCode ignores it, and
    /// MergeFrom(RoundInfo) never lets a zero from the other message overwrite a set value.
    /// </summary>
    private ulong roundCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong RoundCount {
      get { if (IFix.WrappersManagerImpl.IsPatched(31318)) { return IFix.WrappersManagerImpl.GetPatch(31318).__Gen_Wrap_578(this); } return roundCount_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(31319)) { IFix.WrappersManagerImpl.GetPatch(31319).__Gen_Wrap_345(this, value); return; } roundCount_ = value; }
    }

    /// <summary>Field number for the "TroopInfos" field.</summary>
    public const int TroopInfosFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with wire tag 18, that is (2 &lt;&lt; 3) | 2, the length-delimited wire
    /// type. The same codec writes, sizes and reads the list, so the tag must agree with
    /// TroopInfosFieldNumber.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Data.RoundTroopInfo> _repeated_troopInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Data.RoundTroopInfo.Parser);
    /// <summary>
    /// Readonly with no setter, so the list is never null and callers change it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Data.RoundTroopInfo> troopInfos_ = new pbc::RepeatedField<global::Game.Data.RoundTroopInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.RoundTroopInfo> TroopInfos {
      get { if (IFix.WrappersManagerImpl.IsPatched(31320)) { return IFix.WrappersManagerImpl.GetPatch(31320).__Gen_Wrap_4235(this); } return troopInfos_; }
    }

    /// <summary>Field number for the "DamageInfos" field.</summary>
    public const int DamageInfosFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2; every list codec here follows the rule of field number times 8
    /// plus 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Data.DamageInfo> _repeated_damageInfos_codec
        = pb::FieldCodec.ForMessage(26, global::Game.Data.DamageInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.DamageInfo> damageInfos_ = new pbc::RepeatedField<global::Game.Data.DamageInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.DamageInfo> DamageInfos {
      get { if (IFix.WrappersManagerImpl.IsPatched(31321)) { return IFix.WrappersManagerImpl.GetPatch(31321).__Gen_Wrap_4236(this); } return damageInfos_; }
    }

    /// <summary>Field number for the "BuffPhaseInfos" field.</summary>
    public const int BuffPhaseInfosFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Game.Data.BuffPhaseInfo> _repeated_buffPhaseInfos_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Data.BuffPhaseInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffPhaseInfo> buffPhaseInfos_ = new pbc::RepeatedField<global::Game.Data.BuffPhaseInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffPhaseInfo> BuffPhaseInfos {
      get { if (IFix.WrappersManagerImpl.IsPatched(31322)) { return IFix.WrappersManagerImpl.GetPatch(31322).__Gen_Wrap_4237(this); } return buffPhaseInfos_; }
    }

    /// <summary>Field number for the "RoundEndTroopInfo" field.</summary>
    public const int RoundEndTroopInfoFieldNumber = 5;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize then skip tag 42, and GetHashCode
    /// leaves it out.
    /// </summary>
    private global::Game.Data.RoundTroopInfo roundEndTroopInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Data.RoundTroopInfo RoundEndTroopInfo {
      get { if (IFix.WrappersManagerImpl.IsPatched(31323)) { return IFix.WrappersManagerImpl.GetPatch(31323).__Gen_Wrap_4238(this); } return roundEndTroopInfo_; }
      // Stores the value as given, so assigning null clears the field.
      set { if (IFix.WrappersManagerImpl.IsPatched(31324)) { IFix.WrappersManagerImpl.GetPatch(31324).__Gen_Wrap_2(this, value); return; } roundEndTroopInfo_ = value; }
    }

    /// <summary>Field number for the "SwarmInfos" field.</summary>
    public const int SwarmInfosFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Data.SwarmInfo> _repeated_swarmInfos_codec
        = pb::FieldCodec.ForMessage(50, global::Game.Data.SwarmInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.SwarmInfo> swarmInfos_ = new pbc::RepeatedField<global::Game.Data.SwarmInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.SwarmInfo> SwarmInfos {
      get { if (IFix.WrappersManagerImpl.IsPatched(31325)) { return IFix.WrappersManagerImpl.GetPatch(31325).__Gen_Wrap_4239(this); } return swarmInfos_; }
    }

    /// <summary>Field number for the "TroopVarieties" field.</summary>
    public const int TroopVarietiesFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Data.TroopVariety> _repeated_troopVarieties_codec
        = pb::FieldCodec.ForMessage(58, global::Game.Data.TroopVariety.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.TroopVariety> troopVarieties_ = new pbc::RepeatedField<global::Game.Data.TroopVariety>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.TroopVariety> TroopVarieties {
      get { if (IFix.WrappersManagerImpl.IsPatched(31326)) { return IFix.WrappersManagerImpl.GetPatch(31326).__Gen_Wrap_4240(this); } return troopVarieties_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(31327)) { return IFix.WrappersManagerImpl.GetPatch(31327).__Gen_Wrap_20(this, other); }
      // Any object that does not implement IEquatable<RoundInfo>, null included, gives false.
      // Otherwise the typed comparison runs on the other object with this as its argument, which
      // gives the same answer because that comparison is field by field.
      global::System.IEquatable<RoundInfo> equatable = other as global::System.IEquatable<RoundInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<RoundInfo>.Equals(RoundInfo other) {
      if (IFix.WrappersManagerImpl.IsPatched(31328)) { return IFix.WrappersManagerImpl.GetPatch(31328).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true before any field is checked.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoundCount != other.RoundCount) return false;
      // Lists compare element by element in order, so the same entries in a different order make
      // the messages unequal.
      if(!troopInfos_.Equals(other.troopInfos_)) return false;
      if(!damageInfos_.Equals(other.damageInfos_)) return false;
      if(!buffPhaseInfos_.Equals(other.buffPhaseInfos_)) return false;
      // object.Equals treats two nulls as equal and exactly one null as unequal.
      if (!object.Equals(RoundEndTroopInfo, other.RoundEndTroopInfo)) return false;
      if(!swarmInfos_.Equals(other.swarmInfos_)) return false;
      if(!troopVarieties_.Equals(other.troopVarieties_)) return false;
      // Unknown fields take part too, so two messages with equal known fields but different
      // unparsed data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(31329)) { return IFix.WrappersManagerImpl.GetPatch(31329).__Gen_Wrap_34(this); }
      // Field hashes are combined with XOR starting from 1, leaving out a zero count and a null
      // end entry. For example, RoundCount 5 hashes to 5 as a ulong, so hash becomes 1 ^ 5 = 4
      // before the lists are folded in.
      int hash = 1;
      if (RoundCount != 0UL) hash ^= RoundCount.GetHashCode();
      hash ^= troopInfos_.GetHashCode();
      hash ^= damageInfos_.GetHashCode();
      hash ^= buffPhaseInfos_.GetHashCode();
      if (roundEndTroopInfo_ != null) hash ^= RoundEndTroopInfo.GetHashCode();
      hash ^= swarmInfos_.GetHashCode();
      hash ^= troopVarieties_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through JsonFormatter.ToDiagnosticString, for logs and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(31330)) { return IFix.WrappersManagerImpl.GetPatch(31330).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Writes fields in ascending field-number order, the same order in which CalculateSize counts
    /// them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(31331)) { IFix.WrappersManagerImpl.GetPatch(31331).__Gen_Wrap_2(this, output); return; }
      if (RoundCount != 0UL) {
        // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0, followed by the value as a
        // varint.
        output.WriteRawTag(8);
        output.WriteUInt64(RoundCount);
      }
      // Each list writes one tag and one length-prefixed message per element, and nothing when
      // empty.
      troopInfos_.WriteTo(output, _repeated_troopInfos_codec);
      damageInfos_.WriteTo(output, _repeated_damageInfos_codec);
      buffPhaseInfos_.WriteTo(output, _repeated_buffPhaseInfos_codec);
      if (roundEndTroopInfo_ != null) {
        // Tag 42 is (5 << 3) | 2; WriteMessage puts the sub-message's length before its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(RoundEndTroopInfo);
      }
      swarmInfos_.WriteTo(output, _repeated_swarmInfos_codec);
      troopVarieties_.WriteTo(output, _repeated_troopVarieties_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(31332)) { return IFix.WrappersManagerImpl.GetPatch(31332).__Gen_Wrap_34(this); }
      // The total must match exactly what WriteTo emits, because an enclosing message uses this
      // size as the length prefix.
      int size = 0;
      if (RoundCount != 0UL) {
        // Adds one byte for tag 8 plus the varint length. RoundCount 300 needs two varint bytes at
        // 7 bits each, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RoundCount);
      }
      size += troopInfos_.CalculateSize(_repeated_troopInfos_codec);
      size += damageInfos_.CalculateSize(_repeated_damageInfos_codec);
      size += buffPhaseInfos_.CalculateSize(_repeated_buffPhaseInfos_codec);
      if (roundEndTroopInfo_ != null) {
        // Adds one byte for tag 42 plus ComputeMessageSize, which already includes the length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoundEndTroopInfo);
      }
      size += swarmInfos_.CalculateSize(_repeated_swarmInfos_codec);
      size += troopVarieties_.CalculateSize(_repeated_troopVarieties_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<RoundInfo>.MergeFrom(RoundInfo other) { if (IFix.WrappersManagerImpl.IsPatched(31333)) { IFix.WrappersManagerImpl.GetPatch(31333).__Gen_Wrap_2(this, other); return; }
      // A null source does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero count overwrites, so merging a message whose count was never set keeps
      // this one's.
      if (other.RoundCount != 0UL) {
        RoundCount = other.RoundCount;
      }
      // Lists are appended, not replaced: merging 3 troop entries into 2 leaves 5.
      troopInfos_.Add(other.troopInfos_);
      damageInfos_.Add(other.damageInfos_);
      buffPhaseInfos_.Add(other.buffPhaseInfos_);
      // The end-of-round entry is merged field by field into the existing one, which is created
      // empty first if absent, rather than replaced.
      if (other.roundEndTroopInfo_ != null) {
        if (roundEndTroopInfo_ == null) {
          RoundEndTroopInfo = new global::Game.Data.RoundTroopInfo();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(RoundEndTroopInfo, other.RoundEndTroopInfo);
      }
      swarmInfos_.Add(other.swarmInfos_);
      troopVarieties_.Add(other.troopVarieties_);
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(31334)) { IFix.WrappersManagerImpl.GetPatch(31334).__Gen_Wrap_2(this, input); return; }
      // Reads tags until ReadTag returns 0 at the end of input. A field may appear several times,
      // and each occurrence is applied in turn.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields rather than dropped, so WriteTo can
            // reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A later occurrence of tag 8 overwrites the earlier value.
            RoundCount = input.ReadUInt64();
            break;
          }
          case 18: {
            // Reads one length-delimited element per occurrence and appends it, keeping wire
            // order.
            troopInfos_.AddEntriesFrom(input, _repeated_troopInfos_codec);
            break;
          }
          case 26: {
            damageInfos_.AddEntriesFrom(input, _repeated_damageInfos_codec);
            break;
          }
          case 34: {
            buffPhaseInfos_.AddEntriesFrom(input, _repeated_buffPhaseInfos_codec);
            break;
          }
          case 42: {
            // Repeated occurrences of tag 42 merge into the same object instead of replacing it.
            if (roundEndTroopInfo_ == null) {
              RoundEndTroopInfo = new global::Game.Data.RoundTroopInfo();
            }
            input.ReadMessage(RoundEndTroopInfo);
            break;
          }
          case 50: {
            swarmInfos_.AddEntriesFrom(input, _repeated_swarmInfos_codec);
            break;
          }
          case 58: {
            troopVarieties_.AddEntriesFrom(input, _repeated_troopVarieties_codec);
            break;
          }
        }
      }
    }
    /// <summary>
    /// The factory yields a fresh empty instance for each parse, so parsed messages never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<RoundInfo> _parser = new pb::MessageParser<RoundInfo>(() => new RoundInfo());
  }

}

#endregion Designer generated code
