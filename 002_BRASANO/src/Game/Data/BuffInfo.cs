/*
 * Defines BuffInfo, a protobuf message with eleven fields: two uint and two ulong identifiers, a
 * repeated list of 64-bit targets, four float shield amounts, and the ints Stack and DueTime.
 * WriteTo and CalculateSize must agree byte for byte, since the library sizes its output from
 * CalculateSize before WriteTo fills it; both skip any scalar at its zero default. The stream
 * MergeFrom reads tag by tag into the same private fields and keeps unrecognised tags in
 * _unknownFields, so they are written back out unchanged. Equals, GetHashCode and the copy
 * constructor cover every field plus the unknown set, so a clone compares equal to its source.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;


namespace Game.Data {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class BuffInfo : pb::IMessage<BuffInfo>, pb::IMessage, global::System.IEquatable<BuffInfo>, pb::IDeepCloneable<BuffInfo> {
    /// <summary>
    /// Shared parser whose factory makes an empty BuffInfo for each parse; Parser below exposes it,
    /// and parsing fills the new instance through the stream MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<BuffInfo> _parser = new pb::MessageParser<BuffInfo>(() => new BuffInfo());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognise; it stays null
    /// until one is seen, which is why WriteTo, CalculateSize and GetHashCode test it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<BuffInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 picks this message's entry from the message types of the ReportReflection file
      // descriptor, so it depends on the order of messages in that descriptor.
      get { return ReportReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BuffInfo() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, while the targets list and unknown fields are
    /// cloned, so later edits to either object do not show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public BuffInfo(BuffInfo other) : this() {
      id_ = other.id_;
      casterHeroId_ = other.casterHeroId_;
      skillId_ = other.skillId_;
      from_ = other.from_;
      targets_ = other.targets_.Clone();
      allDamageShield_ = other.allDamageShield_;
      attackDamageShield_ = other.attackDamageShield_;
      skillDamageShield_ = other.skillDamageShield_;
      healAbsorbShield_ = other.healAbsorbShield_;
      stack_ = other.stack_;
      dueTime_ = other.dueTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    BuffInfo pb::IDeepCloneable<BuffInfo>.Clone() {
      return new BuffInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "caster_hero_id" field.</summary>
    public const int CasterHeroIdFieldNumber = 2;
    private uint casterHeroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CasterHeroId {
      get { return casterHeroId_; }
      set {
        casterHeroId_ = value;
      }
    }

    /// <summary>Field number for the "skill_id" field.</summary>
    public const int SkillIdFieldNumber = 3;
    private ulong skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 4;
    private ulong from_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong From {
      get { return from_; }
      set {
        from_ = value;
      }
    }

    /// <summary>Field number for the "targets" field.</summary>
    public const int TargetsFieldNumber = 5;
    /// <summary>
    /// Codec built with tag 42, that is field 5 shifted left three bits plus wire type 2, so
    /// targets are written as one packed, length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_targets_codec
        = pb::FieldCodec.ForUInt64(42);
    /// <summary>
    /// Readonly and created eagerly, so Targets is never null; callers change its contents rather
    /// than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> targets_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<ulong> Targets {
      get { return targets_; }
    }

    /// <summary>Field number for the "allDamageShield" field.</summary>
    public const int AllDamageShieldFieldNumber = 6;
    private float allDamageShield_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float AllDamageShield {
      get { return allDamageShield_; }
      set {
        allDamageShield_ = value;
      }
    }

    /// <summary>Field number for the "attackDamageShield" field.</summary>
    public const int AttackDamageShieldFieldNumber = 7;
    private float attackDamageShield_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float AttackDamageShield {
      get { return attackDamageShield_; }
      set {
        attackDamageShield_ = value;
      }
    }

    /// <summary>Field number for the "skillDamageShield" field.</summary>
    public const int SkillDamageShieldFieldNumber = 8;
    private float skillDamageShield_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float SkillDamageShield {
      get { return skillDamageShield_; }
      set {
        skillDamageShield_ = value;
      }
    }

    /// <summary>Field number for the "healAbsorbShield" field.</summary>
    public const int HealAbsorbShieldFieldNumber = 9;
    private float healAbsorbShield_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float HealAbsorbShield {
      get { return healAbsorbShield_; }
      set {
        healAbsorbShield_ = value;
      }
    }

    /// <summary>Field number for the "stack" field.</summary>
    public const int StackFieldNumber = 10;
    private int stack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Stack {
      get { return stack_; }
      set {
        stack_ = value;
      }
    }

    /// <summary>Field number for the "dueTime" field.</summary>
    public const int DueTimeFieldNumber = 11;
    private int dueTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DueTime {
      get { return dueTime_; }
      set {
        dueTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      var equatable = other as global::System.IEquatable<BuffInfo>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BuffInfo>.Equals(BuffInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CasterHeroId != other.CasterHeroId) return false;
      if (SkillId != other.SkillId) return false;
      if (From != other.From) return false;
      // Lists compare element by element in order, so the same targets in a different order are
      // unequal.
      if(!targets_.Equals(other.targets_)) return false;
      // Floats compare by bit pattern, so a NaN equals a NaN with identical bits while 0 and -0
      // differ, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AllDamageShield, other.AllDamageShield)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackDamageShield, other.AttackDamageShield)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SkillDamageShield, other.SkillDamageShield)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HealAbsorbShield, other.HealAbsorbShield)) return false;
      if (Stack != other.Stack) return false;
      if (DueTime != other.DueTime) return false;
      // Static object.Equals, which treats two null unknown sets as equal and otherwise defers to
      // the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CasterHeroId != 0) hash ^= CasterHeroId.GetHashCode();
      if (SkillId != 0UL) hash ^= SkillId.GetHashCode();
      if (From != 0UL) hash ^= From.GetHashCode();
      // The list hash is mixed in even when the list is empty.
      hash ^= targets_.GetHashCode();
      if (AllDamageShield != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AllDamageShield);
      if (AttackDamageShield != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackDamageShield);
      if (SkillDamageShield != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SkillDamageShield);
      if (HealAbsorbShield != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HealAbsorbShield);
      if (Stack != 0) hash ^= Stack.GetHashCode();
      if (DueTime != 0) hash ^= DueTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Scalars equal to zero are left out entirely, so a reader cannot tell zero from unset and
      // gets zero back either way.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (CasterHeroId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(CasterHeroId);
      }
      if (SkillId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SkillId);
      }
      if (From != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(From);
      }
      // Writes nothing when the list is empty; otherwise one packed block under tag 42.
      targets_.WriteTo(output, _repeated_targets_codec);
      // Because -0F != 0F is false, a negative-zero shield is not written and reads back as +0;
      // NaN counts as non-zero and is written.
      if (AllDamageShield != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(AllDamageShield);
      }
      if (AttackDamageShield != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(AttackDamageShield);
      }
      if (SkillDamageShield != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(SkillDamageShield);
      }
      if (HealAbsorbShield != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(HealAbsorbShield);
      }
      if (Stack != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Stack);
      }
      if (DueTime != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DueTime);
      }
      // Unknown fields go last, restoring data this class could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Varint size grows with the value: an Id of 5 takes 1 byte, so the field costs 2, while
        // an Id of 300 takes 2 bytes and the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (CasterHeroId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CasterHeroId);
      }
      if (SkillId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SkillId);
      }
      if (From != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(From);
      }
      // Covers the tag, the length prefix and the packed varints, or 0 when the list is empty.
      size += targets_.CalculateSize(_repeated_targets_codec);
      if (AllDamageShield != 0F) {
        // One tag byte plus a fixed 4-byte float, whatever the value.
        size += 1 + 4;
      }
      if (AttackDamageShield != 0F) {
        size += 1 + 4;
      }
      if (SkillDamageShield != 0F) {
        size += 1 + 4;
      }
      if (HealAbsorbShield != 0F) {
        size += 1 + 4;
      }
      // Negative ints are encoded as 10-byte varints, so a Stack of -1 makes this field cost 11
      // bytes.
      if (Stack != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stack);
      }
      if (DueTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DueTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BuffInfo>.MergeFrom(BuffInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CasterHeroId != 0) {
        CasterHeroId = other.CasterHeroId;
      }
      if (other.SkillId != 0UL) {
        SkillId = other.SkillId;
      }
      if (other.From != 0UL) {
        From = other.From;
      }
      // Appends rather than replaces, so merging the same source twice duplicates entries: merging
      // [2] into [1] twice gives [1,2,2].
      targets_.Add(other.targets_);
      if (other.AllDamageShield != 0F) {
        AllDamageShield = other.AllDamageShield;
      }
      if (other.AttackDamageShield != 0F) {
        AttackDamageShield = other.AttackDamageShield;
      }
      if (other.SkillDamageShield != 0F) {
        SkillDamageShield = other.SkillDamageShield;
      }
      if (other.HealAbsorbShield != 0F) {
        HealAbsorbShield = other.HealAbsorbShield;
      }
      if (other.Stack != 0) {
        Stack = other.Stack;
      }
      if (other.DueTime != 0) {
        DueTime = other.DueTime;
      }
      // Combines the two unknown sets, creating a set only when one is needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is stored with its value, so it survives a read-then-write
            // round trip instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            CasterHeroId = input.ReadUInt32();
            break;
          }
          case 24: {
            SkillId = input.ReadUInt64();
            break;
          }
          case 32: {
            From = input.ReadUInt64();
            break;
          }
          // Both encodings of field 5 are accepted: 42 is the packed, length-delimited form and 40
          // is a single unpacked varint per tag; AddEntriesFrom handles either.
          case 42:
          case 40: {
            targets_.AddEntriesFrom(input, _repeated_targets_codec);
            break;
          }
          // Tags 53 to 77 step by 8 through fields 6 to 9, all with wire type 5 for 32-bit floats.
          case 53: {
            AllDamageShield = input.ReadFloat();
            break;
          }
          case 61: {
            AttackDamageShield = input.ReadFloat();
            break;
          }
          case 69: {
            SkillDamageShield = input.ReadFloat();
            break;
          }
          case 77: {
            HealAbsorbShield = input.ReadFloat();
            break;
          }
          // Tags 80 and 88 are fields 10 and 11 with wire type 0, the varint form that WriteInt32
          // produces.
          case 80: {
            Stack = input.ReadInt32();
            break;
          }
          case 88: {
            DueTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
