/*
 * Holds the buffs that apply to one troop, keyed by a 64-bit troop id, as a protobuf message with
 * eight lists of BuffInfo messages, one list per battle phase. Writing emits the troop id only
 * when it is nonzero, then each list in field-number order, then any fields this class does not
 * recognize. CalculateSize adds up the same pieces in the same order, so its byte count matches
 * what WriteTo produces. Parsing reads tag after tag and appends list entries, and it keeps
 * unrecognized fields so that writing the message again carries them through. Equality, hashing,
 * merging and copying all take in every field, including the unrecognized ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  public sealed partial class BuffPhaseInfo : pb::IMessage<BuffPhaseInfo>, pb::IMessage, global::System.IEquatable<BuffPhaseInfo>, pb::IDeepCloneable<BuffPhaseInfo> {
    /// <summary>
    /// One parser is shared by all callers; it builds an empty BuffPhaseInfo and merges the input
    /// bytes into it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BuffPhaseInfo> _parser = new pb::MessageParser<BuffPhaseInfo>(() => new BuffPhaseInfo());
    /// <summary>
    /// Holds fields read from input whose tags match no case in MergeFrom. It stays null until the
    /// first such field arrives, so the hash, write and size code each check it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BuffPhaseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position 7 in the message types that ReportReflection registers,
      // so this message's descriptor has to sit at that index.
      get { return global::Game.Data.ReportReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BuffPhaseInfo() {
    }

    /// <summary>
    /// Copies the troop id by value and builds each list with Clone, so adding to or removing from
    /// a list on the copy leaves the source's lists unchanged. UnknownFieldSet.Clone takes care of
    /// a null set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BuffPhaseInfo(BuffPhaseInfo other) : this() {
      troopId_ = other.troopId_;
      startPhase_ = other.startPhase_.Clone();
      beforeRoundPhase_ = other.beforeRoundPhase_.Clone();
      attackPhase_ = other.attackPhase_.Clone();
      opponentBeAttackedPhase_ = other.opponentBeAttackedPhase_.Clone();
      counterAttackPhase_ = other.counterAttackPhase_.Clone();
      opponentBeCounterAttackedPhase_ = other.opponentBeCounterAttackedPhase_.Clone();
      castSkillPhase_ = other.castSkillPhase_.Clone();
      opponentBeSkillAttackedPhase_ = other.opponentBeSkillAttackedPhase_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BuffPhaseInfo pb::IDeepCloneable<BuffPhaseInfo>.Clone() {
      // Backs the IDeepCloneable contract through the copy constructor, so the copy follows the
      // same rules as that constructor.
      return new BuffPhaseInfo(this);
    }

    /// <summary>Field number for the "TroopId" field.</summary>
    public const int TroopIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset. WriteTo and CalculateSize skip it, and
    /// MergeFrom(BuffPhaseInfo) does not copy it.
    /// </summary>
    private ulong troopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong TroopId {
      get { return troopId_; }
      set {
        troopId_ = value;
      }
    }

    /// <summary>Field number for the "StartPhase" field.</summary>
    public const int StartPhaseFieldNumber = 2;
    /// <summary>
    /// The codec tag packs the field number and the wire type: (2 &lt;&lt; 3) | 2 = 18, where wire
    /// type 2 means length-delimited. Each later list follows the same rule, giving 26, 34, 42, 50,
    /// 58, 66 and 74 for fields 3 to 9.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_startPhase_codec
        = pb::FieldCodec.ForMessage(18, global::Game.Data.BuffInfo.Parser);
    /// <summary>
    /// The list is readonly and never null, and its property has no setter, so callers fill or
    /// clear the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> startPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> StartPhase {
      get { return startPhase_; }
    }

    /// <summary>Field number for the "BeforeRoundPhase" field.</summary>
    public const int BeforeRoundPhaseFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_beforeRoundPhase_codec
        = pb::FieldCodec.ForMessage(26, global::Game.Data.BuffInfo.Parser);
    /// <summary>
    /// Has the same shape as the other lists: readonly, created empty, and changed only through the
    /// list the getter returns.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> beforeRoundPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> BeforeRoundPhase {
      get { return beforeRoundPhase_; }
    }

    /// <summary>Field number for the "AttackPhase" field.</summary>
    public const int AttackPhaseFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_attackPhase_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Data.BuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> attackPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> AttackPhase {
      get { return attackPhase_; }
    }

    /// <summary>Field number for the "OpponentBeAttackedPhase" field.</summary>
    public const int OpponentBeAttackedPhaseFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_opponentBeAttackedPhase_codec
        = pb::FieldCodec.ForMessage(42, global::Game.Data.BuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> opponentBeAttackedPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> OpponentBeAttackedPhase {
      get { return opponentBeAttackedPhase_; }
    }

    /// <summary>Field number for the "CounterAttackPhase" field.</summary>
    public const int CounterAttackPhaseFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_counterAttackPhase_codec
        = pb::FieldCodec.ForMessage(50, global::Game.Data.BuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> counterAttackPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> CounterAttackPhase {
      get { return counterAttackPhase_; }
    }

    /// <summary>Field number for the "OpponentBeCounterAttackedPhase" field.</summary>
    public const int OpponentBeCounterAttackedPhaseFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_opponentBeCounterAttackedPhase_codec
        = pb::FieldCodec.ForMessage(58, global::Game.Data.BuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> opponentBeCounterAttackedPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> OpponentBeCounterAttackedPhase {
      get { return opponentBeCounterAttackedPhase_; }
    }

    /// <summary>Field number for the "CastSkillPhase" field.</summary>
    public const int CastSkillPhaseFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_castSkillPhase_codec
        = pb::FieldCodec.ForMessage(66, global::Game.Data.BuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> castSkillPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> CastSkillPhase {
      get { return castSkillPhase_; }
    }

    /// <summary>Field number for the "OpponentBeSkillAttackedPhase" field.</summary>
    public const int OpponentBeSkillAttackedPhaseFieldNumber = 9;
    private static readonly pb::FieldCodec<global::Game.Data.BuffInfo> _repeated_opponentBeSkillAttackedPhase_codec
        = pb::FieldCodec.ForMessage(74, global::Game.Data.BuffInfo.Parser);
    /// <summary>
    /// This is the last list. Its tag 74 = (9 &lt;&lt; 3) | 2 is the highest one handled by
    /// MergeFrom.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Data.BuffInfo> opponentBeSkillAttackedPhase_ = new pbc::RepeatedField<global::Game.Data.BuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Data.BuffInfo> OpponentBeSkillAttackedPhase {
      get { return opponentBeSkillAttackedPhase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not an IEquatable<BuffPhaseInfo>, including null, gives false.
      // Otherwise the comparison runs on the other object's Equals, with this instance as the
      // argument.
      global::System.IEquatable<BuffPhaseInfo> equatable = other as global::System.IEquatable<BuffPhaseInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BuffPhaseInfo>.Equals(BuffPhaseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference match returns true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TroopId != other.TroopId) return false;
      // RepeatedField equality compares counts and then elements in order, so two lists holding
      // the same buffs in a different order are not equal.
      if(!startPhase_.Equals(other.startPhase_)) return false;
      if(!beforeRoundPhase_.Equals(other.beforeRoundPhase_)) return false;
      if(!attackPhase_.Equals(other.attackPhase_)) return false;
      if(!opponentBeAttackedPhase_.Equals(other.opponentBeAttackedPhase_)) return false;
      if(!counterAttackPhase_.Equals(other.counterAttackPhase_)) return false;
      if(!opponentBeCounterAttackedPhase_.Equals(other.opponentBeCounterAttackedPhase_)) return false;
      if(!castSkillPhase_.Equals(other.castSkillPhase_)) return false;
      if(!opponentBeSkillAttackedPhase_.Equals(other.opponentBeSkillAttackedPhase_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal, and null against
      // non-null as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Mixes the field hashes with XOR, starting from 1. A troop id of zero adds nothing, which
      // matches the way zero counts as unset elsewhere.
      int hash = 1;
      if (TroopId != 0UL) hash ^= TroopId.GetHashCode();
      hash ^= startPhase_.GetHashCode();
      hash ^= beforeRoundPhase_.GetHashCode();
      hash ^= attackPhase_.GetHashCode();
      hash ^= opponentBeAttackedPhase_.GetHashCode();
      hash ^= counterAttackPhase_.GetHashCode();
      hash ^= opponentBeCounterAttackedPhase_.GetHashCode();
      hash ^= castSkillPhase_.GetHashCode();
      hash ^= opponentBeSkillAttackedPhase_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Gives a JSON rendering for diagnostics, using the formatter's diagnostic mode.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // The tag 8 is (1 << 3) | 0, that is field 1 with varint wire type. A zero troop id writes
      // no bytes at all.
      if (TroopId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(TroopId);
      }
      // Each list element goes out as its own tag, length and message bytes, in field order. An
      // empty list writes nothing.
      startPhase_.WriteTo(output, _repeated_startPhase_codec);
      beforeRoundPhase_.WriteTo(output, _repeated_beforeRoundPhase_codec);
      attackPhase_.WriteTo(output, _repeated_attackPhase_codec);
      opponentBeAttackedPhase_.WriteTo(output, _repeated_opponentBeAttackedPhase_codec);
      counterAttackPhase_.WriteTo(output, _repeated_counterAttackPhase_codec);
      opponentBeCounterAttackedPhase_.WriteTo(output, _repeated_opponentBeCounterAttackedPhase_codec);
      castSkillPhase_.WriteTo(output, _repeated_castSkillPhase_codec);
      opponentBeSkillAttackedPhase_.WriteTo(output, _repeated_opponentBeSkillAttackedPhase_codec);
      // Unknown fields are written after all known fields, so their position in the output can
      // differ from where they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (TroopId != 0UL) {
        // Adds one byte for tag 8 and then the varint length. For example, a TroopId of 300 needs
        // two varint bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TroopId);
      }
      // Each list reports its tag, length-prefix and message bytes for every element. An empty
      // list adds 0.
      size += startPhase_.CalculateSize(_repeated_startPhase_codec);
      size += beforeRoundPhase_.CalculateSize(_repeated_beforeRoundPhase_codec);
      size += attackPhase_.CalculateSize(_repeated_attackPhase_codec);
      size += opponentBeAttackedPhase_.CalculateSize(_repeated_opponentBeAttackedPhase_codec);
      size += counterAttackPhase_.CalculateSize(_repeated_counterAttackPhase_codec);
      size += opponentBeCounterAttackedPhase_.CalculateSize(_repeated_opponentBeCounterAttackedPhase_codec);
      size += castSkillPhase_.CalculateSize(_repeated_castSkillPhase_codec);
      size += opponentBeSkillAttackedPhase_.CalculateSize(_repeated_opponentBeSkillAttackedPhase_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BuffPhaseInfo>.MergeFrom(BuffPhaseInfo other) {
      // A null source is ignored, and the message stays as it was.
      if (other == null) {
        return;
      }
      // Only a nonzero id overwrites the current one, so merging from a message with id zero
      // cannot clear an id that is set.
      if (other.TroopId != 0UL) {
        TroopId = other.TroopId;
      }
      // Lists are appended to, not replaced. Merging a message with 2 attack-phase buffs into one
      // that has 1 leaves 3.
      startPhase_.Add(other.startPhase_);
      beforeRoundPhase_.Add(other.beforeRoundPhase_);
      attackPhase_.Add(other.attackPhase_);
      opponentBeAttackedPhase_.Add(other.opponentBeAttackedPhase_);
      counterAttackPhase_.Add(other.counterAttackPhase_);
      opponentBeCounterAttackedPhase_.Add(other.opponentBeCounterAttackedPhase_);
      castSkillPhase_.Add(other.castSkillPhase_);
      opponentBeSkillAttackedPhase_.Add(other.opponentBeSkillAttackedPhase_);
      // Combines both unknown-field sets. The result stays null only when both sets are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag with no case below goes into the unknown fields. This includes a known field
            // number that arrives with a different wire type, such as tag 10 for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final value
            // wins.
            TroopId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each time tag 18 appears, one BuffInfo is read through the codec and appended.
            // Entries for the same phase that are spread across the input therefore gather in
            // arrival order.
            startPhase_.AddEntriesFrom(input, _repeated_startPhase_codec);
            break;
          }
          case 26: {
            beforeRoundPhase_.AddEntriesFrom(input, _repeated_beforeRoundPhase_codec);
            break;
          }
          case 34: {
            attackPhase_.AddEntriesFrom(input, _repeated_attackPhase_codec);
            break;
          }
          case 42: {
            opponentBeAttackedPhase_.AddEntriesFrom(input, _repeated_opponentBeAttackedPhase_codec);
            break;
          }
          case 50: {
            counterAttackPhase_.AddEntriesFrom(input, _repeated_counterAttackPhase_codec);
            break;
          }
          case 58: {
            opponentBeCounterAttackedPhase_.AddEntriesFrom(input, _repeated_opponentBeCounterAttackedPhase_codec);
            break;
          }
          case 66: {
            castSkillPhase_.AddEntriesFrom(input, _repeated_castSkillPhase_codec);
            break;
          }
          case 74: {
            // Like the other list cases, this appends and never clears, so parsing into a message
            // that already has entries adds to them.
            opponentBeSkillAttackedPhase_.AddEntriesFrom(input, _repeated_opponentBeSkillAttackedPhase_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
