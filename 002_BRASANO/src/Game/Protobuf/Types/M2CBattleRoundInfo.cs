/*
 * Holds one round of battle state as a protobuf message: eleven scalar fields (nine ints, two of
 * them anger values, and three floats), with field numbers 3 through 13. Bytes come in through
 * MergeFrom(CodedInputStream), usually by way of Parser. They go out through WriteTo, and
 * CalculateSize must predict exactly the bytes WriteTo produces. Every encode, size, hash and
 * merge step skips a field whose value is zero, which is the proto3 default. Tags the reader does
 * not recognize are kept in _unknownFields, and they are cloned, merged, compared, hashed and
 * written back so that they survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace Game.Protobuf.Types {
  public sealed class M2CBattleRoundInfo : pb::IMessage<M2CBattleRoundInfo> {
    /// <summary>
    /// The factory only creates an empty instance; the parser then fills it by calling MergeFrom on
    /// the input stream.
    /// </summary>
    private static readonly pb::MessageParser<M2CBattleRoundInfo> _parser = new pb::MessageParser<M2CBattleRoundInfo>(() => new M2CBattleRoundInfo());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in. Every use of it in this class
    /// first checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CBattleRoundInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 0 assumes this message is the first message type declared in the file descriptor
      // held by M2CBattleRoundInfoReflection.
      get { return global::Game.Protobuf.Types.M2CBattleRoundInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CBattleRoundInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CBattleRoundInfo(M2CBattleRoundInfo other) : this() {
      hpMax_ = other.hpMax_;
      hpDelayModify_ = other.hpDelayModify_;
      angerNow_ = other.angerNow_;
      skillId_ = other.skillId_;
      skillTargetX_ = other.skillTargetX_;
      skillTargetZ_ = other.skillTargetZ_;
      minorInjuryCount_ = other.minorInjuryCount_;
      seriousInjuryCount_ = other.seriousInjuryCount_;
      deadCount_ = other.deadCount_;
      liveCount_ = other.liveCount_;
      angerMax_ = other.angerMax_;
      // The unknown-field set is cloned rather than assigned, so the copy does not share one
      // mutable set with the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CBattleRoundInfo pb::IDeepCloneable<M2CBattleRoundInfo>.Clone() {
      // Backs IDeepCloneable; all fields are value types, so the copy constructor alone gives a
      // full deep copy.
      return new M2CBattleRoundInfo(this);
    }

    /// <summary>Field number for the "HpMax" field.</summary>
    public const int HpMaxFieldNumber = 3;
    /// <summary>
    /// Field numbers start at 3; no field numbers 1 or 2 are declared in this message. Each wire
    /// tag is (field number &lt;&lt; 3) | wire type, so HpMax gives 3 &lt;&lt; 3 | 0 = 24.
    /// </summary>
    private int hpMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HpMax {
      get { return hpMax_; }
      set {
        hpMax_ = value;
      }
    }

    /// <summary>Field number for the "HpDelayModify" field.</summary>
    public const int HpDelayModifyFieldNumber = 4;
    /// <summary>
    /// A float field uses wire type 5, a fixed 4-byte value, so its tag is 4 &lt;&lt; 3 | 5 = 37.
    /// </summary>
    private float hpDelayModify_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HpDelayModify {
      get { return hpDelayModify_; }
      set {
        hpDelayModify_ = value;
      }
    }

    /// <summary>Field number for the "AngerNow" field.</summary>
    public const int AngerNowFieldNumber = 5;
    private int angerNow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AngerNow {
      get { return angerNow_; }
      set {
        angerNow_ = value;
      }
    }

    /// <summary>Field number for the "SkillId" field.</summary>
    public const int SkillIdFieldNumber = 6;
    private int skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SkillId {
      get { return skillId_; }
      set {
        skillId_ = value;
      }
    }

    /// <summary>Field number for the "SkillTargetX" field.</summary>
    public const int SkillTargetXFieldNumber = 7;
    private float skillTargetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SkillTargetX {
      get { return skillTargetX_; }
      set {
        skillTargetX_ = value;
      }
    }

    /// <summary>Field number for the "SkillTargetZ" field.</summary>
    public const int SkillTargetZFieldNumber = 8;
    private float skillTargetZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SkillTargetZ {
      get { return skillTargetZ_; }
      set {
        skillTargetZ_ = value;
      }
    }

    /// <summary>Field number for the "MinorInjuryCount" field.</summary>
    public const int MinorInjuryCountFieldNumber = 9;
    private int minorInjuryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MinorInjuryCount {
      get { return minorInjuryCount_; }
      set {
        minorInjuryCount_ = value;
      }
    }

    /// <summary>Field number for the "SeriousInjuryCount" field.</summary>
    public const int SeriousInjuryCountFieldNumber = 10;
    private int seriousInjuryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SeriousInjuryCount {
      get { return seriousInjuryCount_; }
      set {
        seriousInjuryCount_ = value;
      }
    }

    /// <summary>Field number for the "DeadCount" field.</summary>
    public const int DeadCountFieldNumber = 11;
    private int deadCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DeadCount {
      get { return deadCount_; }
      set {
        deadCount_ = value;
      }
    }

    /// <summary>Field number for the "LiveCount" field.</summary>
    public const int LiveCountFieldNumber = 12;
    private int liveCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int LiveCount {
      get { return liveCount_; }
      set {
        liveCount_ = value;
      }
    }

    /// <summary>Field number for the "AngerMax" field.</summary>
    public const int AngerMaxFieldNumber = 13;
    private int angerMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AngerMax {
      get { return angerMax_; }
      set {
        angerMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed Equals returns false for null.
      return Equals(other as M2CBattleRoundInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(M2CBattleRoundInfo other) {
      // Null is never equal, and the same instance is always equal, before any field comparison is
      // done.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HpMax != other.HpMax) return false;
      // Floats are compared by their bit patterns, so NaN equals a NaN with the same bits, while
      // 0.0F and -0.0F count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HpDelayModify, other.HpDelayModify)) return false;
      if (AngerNow != other.AngerNow) return false;
      if (SkillId != other.SkillId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SkillTargetX, other.SkillTargetX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SkillTargetZ, other.SkillTargetZ)) return false;
      if (MinorInjuryCount != other.MinorInjuryCount) return false;
      if (SeriousInjuryCount != other.SeriousInjuryCount) return false;
      if (DeadCount != other.DeadCount) return false;
      if (LiveCount != other.LiveCount) return false;
      if (AngerMax != other.AngerMax) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into the hash and zero fields are skipped. Since Equals
      // compares the same fields, equal messages always get equal hashes.
      if (HpMax != 0) hash ^= HpMax.GetHashCode();
      // -0.0F == 0F is true, so a negative zero is skipped here just like a positive zero.
      if (HpDelayModify != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HpDelayModify);
      if (AngerNow != 0) hash ^= AngerNow.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (SkillTargetX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SkillTargetX);
      if (SkillTargetZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SkillTargetZ);
      if (MinorInjuryCount != 0) hash ^= MinorInjuryCount.GetHashCode();
      if (SeriousInjuryCount != 0) hash ^= SeriousInjuryCount.GetHashCode();
      if (DeadCount != 0) hash ^= DeadCount.GetHashCode();
      if (LiveCount != 0) hash ^= LiveCount.GetHashCode();
      if (AngerMax != 0) hash ^= AngerMax.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives a JSON-style text form meant for logs and debugging, not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. Tag 24 is field 3 with wire type 0, a
      // varint, and a negative int32 takes 10 bytes as a varint.
      if (HpMax != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HpMax);
      }
      // Tag 37 = 4 << 3 | 5. Because -0.0F != 0F is false, a negative zero is not written and
      // reads back as 0.
      if (HpDelayModify != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(HpDelayModify);
      }
      if (AngerNow != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AngerNow);
      }
      if (SkillId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SkillId);
      }
      // Tag 61 = 7 << 3 | 5, and tag 69 below = 8 << 3 | 5; both are fixed 4-byte floats.
      if (SkillTargetX != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(SkillTargetX);
      }
      if (SkillTargetZ != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(SkillTargetZ);
      }
      // Tags 72 through 104 are fields 9 through 13 with wire type 0; for example, 13 << 3 = 104.
      if (MinorInjuryCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MinorInjuryCount);
      }
      if (SeriousInjuryCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SeriousInjuryCount);
      }
      if (DeadCount != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DeadCount);
      }
      if (LiveCount != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(LiveCount);
      }
      if (AngerMax != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(AngerMax);
      }
      // Unknown fields are written after the known ones, so they are re-emitted unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must mirror WriteTo branch for branch, or the stream may be sized wrongly. Every field
      // number here is at most 15, so each tag takes 1 byte.
      int size = 0;
      if (HpMax != 0) {
        // For example, HpMax = 300 needs a 2-byte varint, so it adds 1 + 2 = 3; HpMax = -1 adds 1
        // + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HpMax);
      }
      if (HpDelayModify != 0F) {
        // 1 tag byte plus the fixed 4-byte float.
        size += 1 + 4;
      }
      if (AngerNow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AngerNow);
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkillId);
      }
      if (SkillTargetX != 0F) {
        size += 1 + 4;
      }
      if (SkillTargetZ != 0F) {
        size += 1 + 4;
      }
      if (MinorInjuryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinorInjuryCount);
      }
      if (SeriousInjuryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeriousInjuryCount);
      }
      if (DeadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadCount);
      }
      if (LiveCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LiveCount);
      }
      if (AngerMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AngerMax);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CBattleRoundInfo>.MergeFrom(M2CBattleRoundInfo other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero; a zero in
      // other leaves this field as it was.
      if (other.HpMax != 0) {
        HpMax = other.HpMax;
      }
      if (other.HpDelayModify != 0F) {
        HpDelayModify = other.HpDelayModify;
      }
      if (other.AngerNow != 0) {
        AngerNow = other.AngerNow;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.SkillTargetX != 0F) {
        SkillTargetX = other.SkillTargetX;
      }
      if (other.SkillTargetZ != 0F) {
        SkillTargetZ = other.SkillTargetZ;
      }
      if (other.MinorInjuryCount != 0) {
        MinorInjuryCount = other.MinorInjuryCount;
      }
      if (other.SeriousInjuryCount != 0) {
        SeriousInjuryCount = other.SeriousInjuryCount;
      }
      if (other.DeadCount != 0) {
        DeadCount = other.DeadCount;
      }
      if (other.LiveCount != 0) {
        LiveCount = other.LiveCount;
      }
      if (other.AngerMax != 0) {
        AngerMax = other.AngerMax;
      }
      // Unknown fields from both messages are combined instead of being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // ends up with its last value.
      while ((tag = input.ReadTag()) != 0) {
        // The full tag, including the wire type, is compared. If field 3 arrives with any wire
        // type other than 0, its tag is not 24, so it is stored as an unknown field.
        if(tag == 24) {
          HpMax = input.ReadInt32();
          continue;
        }
        if(tag == 37) {
          HpDelayModify = input.ReadFloat();
          continue;
        }
        if(tag == 40) {
          AngerNow = input.ReadInt32();
          continue;
        }
        if(tag == 48) {
          SkillId = input.ReadInt32();
          continue;
        }
        if(tag == 61) {
          SkillTargetX = input.ReadFloat();
          continue;
        }
        if(tag == 69) {
          SkillTargetZ = input.ReadFloat();
          continue;
        }
        if(tag == 72) {
          MinorInjuryCount = input.ReadInt32();
          continue;
        }
        if(tag == 80) {
          SeriousInjuryCount = input.ReadInt32();
          continue;
        }
        if(tag == 88) {
          DeadCount = input.ReadInt32();
          continue;
        }
        if(tag == 96) {
          LiveCount = input.ReadInt32();
          continue;
        }
        if(tag == 104) {
          AngerMax = input.ReadInt32();
          continue;
        }
        // Any tag not matched above is read and kept here instead of being thrown away, so it can
        // be written out again.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }

  }

}

#endregion Designer generated code
