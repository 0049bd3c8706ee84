/*
 * Holds a flat record of two unsigned 64-bit identifiers and eight 32-bit counts as a protobuf
 * message, plus any fields the reader did not recognize. Data comes in through Parser or either
 * MergeFrom. It goes out through WriteTo, whose output length CalculateSize predicts using the
 * same rules. A value of zero is treated as unset everywhere: it is not written, hashed or merged.
 * Apart from the constructors and the Base* helpers, each member first asks
 * IFix.WrappersManagerImpl whether a patch is registered under that member's own numeric id. If
 * one is, the call goes to the patch and the generated body below it is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {
  #region Messages
  public sealed class RoundTroopInfo : pb::IMessage<RoundTroopInfo> {
    /// <summary>
    /// The shared parser's factory gives each parse a fresh, empty instance, which is then filled
    /// field by field through the stream MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RoundTroopInfo> _parser = new pb::MessageParser<RoundTroopInfo>(() => new RoundTroopInfo());
    /// <summary>
    /// This stays null until unknown data is merged in or cloned from another instance, so every
    /// user either checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RoundTroopInfo> Parser {
        get {
            // When a patch is registered for this getter, its wrapper supplies the parser and the
            // shared static instance is not returned.
            if (global::IFix.WrappersManagerImpl.IsPatched(31335))
            {
                return global::IFix.WrappersManagerImpl.GetPatch(31335).__Gen_Wrap_4241();
            }
            return _parser;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 4 of ReportReflection's message type list. The index must match this
      // message's position in that list, so reordering the messages there changes which descriptor
      // comes back.
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31336)) { return global::IFix.WrappersManagerImpl.GetPatch(31336).__Gen_Wrap_1736(); } return global::Game.Data.ReportReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static Descriptor unless patched, so
      // instance-level and type-level lookups give the same descriptor.
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31337)) { return global::IFix.WrappersManagerImpl.GetPatch(31337).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RoundTroopInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RoundTroopInfo(RoundTroopInfo other) : this() {
      // Copies the backing fields directly rather than going through the properties, so patched
      // setters are not invoked while copying.
      id_ = other.id_;
      holderId_ = other.holderId_;
      originalCount_ = other.originalCount_;
      slightlyWoundedCount_ = other.slightlyWoundedCount_;
      severelyWoundedCount_ = other.severelyWoundedCount_;
      deadCount_ = other.deadCount_;
      aliveCount_ = other.aliveCount_;
      extraHealCount_ = other.extraHealCount_;
      reinforceCount_ = other.reinforceCount_;
      swarmCount_ = other.swarmCount_;
      // The unknown fields are cloned, so merging more unknown data into the copy later leaves the
      // source's set unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    RoundTroopInfo pb::IDeepCloneable<RoundTroopInfo>.Clone() {
      // Builds the clone with the copy constructor, which gives a separate instance holding the
      // same field values.
      if (global::IFix.WrappersManagerImpl.IsPatched(31338)) { return global::IFix.WrappersManagerImpl.GetPatch(31338).__Gen_Wrap_4238(this); } return new RoundTroopInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// This is field number 1. Its wire key is (1 &lt;&lt; 3) | 0 = 8, the varint tag that WriteTo
    /// emits and the stream MergeFrom matches.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Id {
      // The getter and the setter each have their own patch id. A patched setter returns without
      // touching id_, so the backing field changes only on the unpatched path.
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31339)) { return global::IFix.WrappersManagerImpl.GetPatch(31339).__Gen_Wrap_578(this); } return id_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31340)) {
            global::IFix.WrappersManagerImpl.GetPatch(31340).__Gen_Wrap_345(this, value);
            return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "holderId" field.</summary>
    public const int HolderIdFieldNumber = 2;
    private ulong holderId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong HolderId {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31341)) { return global::IFix.WrappersManagerImpl.GetPatch(31341).__Gen_Wrap_578(this); } return holderId_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31342)) {
            global::IFix.WrappersManagerImpl.GetPatch(31342).__Gen_Wrap_345(this, value);
            return;
        }
        holderId_ = value;
      }
    }

    /// <summary>Field number for the "originalCount" field.</summary>
    public const int OriginalCountFieldNumber = 3;
    /// <summary>
    /// The int32 counts use field numbers 3 to 10. Their keys run from 24 to 80 in steps of 8,
    /// because each is a varint with wire type 0.
    /// </summary>
    private int originalCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int OriginalCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31343)) { return global::IFix.WrappersManagerImpl.GetPatch(31343).__Gen_Wrap_34(this); } return originalCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31344)) {
            global::IFix.WrappersManagerImpl.GetPatch(31344).__Gen_Wrap_8(this, value);
            return;
        }
        originalCount_ = value;
      }
    }

    /// <summary>Field number for the "slightlyWoundedCount" field.</summary>
    public const int SlightlyWoundedCountFieldNumber = 4;
    private int slightlyWoundedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SlightlyWoundedCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31345)) { return global::IFix.WrappersManagerImpl.GetPatch(31345).__Gen_Wrap_34(this); } return slightlyWoundedCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31346)) {
            global::IFix.WrappersManagerImpl.GetPatch(31346).__Gen_Wrap_8(this, value);
            return;
        }
        slightlyWoundedCount_ = value;
      }
    }

    /// <summary>Field number for the "severelyWoundedCount" field.</summary>
    public const int SeverelyWoundedCountFieldNumber = 5;
    private int severelyWoundedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SeverelyWoundedCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31347)) { return global::IFix.WrappersManagerImpl.GetPatch(31347).__Gen_Wrap_34(this); } return severelyWoundedCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31348)) {
            global::IFix.WrappersManagerImpl.GetPatch(31348).__Gen_Wrap_8(this, value);
            return;
        }
        severelyWoundedCount_ = value;
      }
    }

    /// <summary>Field number for the "deadCount" field.</summary>
    public const int DeadCountFieldNumber = 6;
    private int deadCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DeadCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31349)) { return global::IFix.WrappersManagerImpl.GetPatch(31349).__Gen_Wrap_34(this); } return deadCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31350)) {
            global::IFix.WrappersManagerImpl.GetPatch(31350).__Gen_Wrap_8(this, value);
            return;
        }
        deadCount_ = value;
      }
    }

    /// <summary>Field number for the "aliveCount" field.</summary>
    public const int AliveCountFieldNumber = 7;
    private int aliveCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AliveCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31351)) { return global::IFix.WrappersManagerImpl.GetPatch(31351).__Gen_Wrap_34(this); } return aliveCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31352)) {
            global::IFix.WrappersManagerImpl.GetPatch(31352).__Gen_Wrap_8(this, value);
            return;
        }
        aliveCount_ = value;
      }
    }

    /// <summary>Field number for the "extraHealCount" field.</summary>
    public const int ExtraHealCountFieldNumber = 8;
    private int extraHealCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ExtraHealCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31353)) { return global::IFix.WrappersManagerImpl.GetPatch(31353).__Gen_Wrap_34(this); } return extraHealCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31354)) {
            global::IFix.WrappersManagerImpl.GetPatch(31354).__Gen_Wrap_8(this, value);
            return;
        }
        extraHealCount_ = value;
      }
    }

    /// <summary>Field number for the "reinforceCount" field.</summary>
    public const int ReinforceCountFieldNumber = 9;
    private int reinforceCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ReinforceCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31355)) { return global::IFix.WrappersManagerImpl.GetPatch(31355).__Gen_Wrap_34(this); } return reinforceCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31356)) {
            global::IFix.WrappersManagerImpl.GetPatch(31356).__Gen_Wrap_8(this, value);
            return;
        }
        reinforceCount_ = value;
      }
    }

    /// <summary>Field number for the "swarmCount" field.</summary>
    public const int SwarmCountFieldNumber = 10;
    private int swarmCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SwarmCount {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(31357)) { return global::IFix.WrappersManagerImpl.GetPatch(31357).__Gen_Wrap_34(this); } return swarmCount_; }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(31358)) {
            global::IFix.WrappersManagerImpl.GetPatch(31358).__Gen_Wrap_8(this, value);
            return;
        }
        swarmCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A patch on this override replaces the whole comparison, including the dispatch below.
      if (global::IFix.WrappersManagerImpl.IsPatched(31359)) { return global::IFix.WrappersManagerImpl.GetPatch(31359).__Gen_Wrap_20(this, other); }
      // Any object implementing IEquatable<RoundTroopInfo> is asked to compare itself with this
      // instance, while null and other types give false.
      global::System.IEquatable<RoundTroopInfo> equatable = other as global::System.IEquatable<RoundTroopInfo>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<RoundTroopInfo>.Equals(RoundTroopInfo other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(31360)) { return global::IFix.WrappersManagerImpl.GetPatch(31360).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference to the same object returns true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through the public getters, so patched getters take part in equality.
      // The first mismatch in field-number order returns false.
      if (Id != other.Id) return false;
      if (HolderId != other.HolderId) return false;
      if (OriginalCount != other.OriginalCount) return false;
      if (SlightlyWoundedCount != other.SlightlyWoundedCount) return false;
      if (SeverelyWoundedCount != other.SeverelyWoundedCount) return false;
      if (DeadCount != other.DeadCount) return false;
      if (AliveCount != other.AliveCount) return false;
      if (ExtraHealCount != other.ExtraHealCount) return false;
      if (ReinforceCount != other.ReinforceCount) return false;
      if (SwarmCount != other.SwarmCount) return false;
      // The unknown fields must also match, so two instances with identical known fields are
      // unequal if only one of them carries unrecognized data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(31361)) { return global::IFix.WrappersManagerImpl.GetPatch(31361).__Gen_Wrap_34(this); }
      // The hash starts at 1 and XORs in the hash of each nonzero field, so zero fields add
      // nothing, just as WriteTo leaves them out. For OriginalCount = 5 with everything else zero
      // and no unknown fields, the hash is 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (HolderId != 0UL) hash ^= HolderId.GetHashCode();
      if (OriginalCount != 0) hash ^= OriginalCount.GetHashCode();
      if (SlightlyWoundedCount != 0) hash ^= SlightlyWoundedCount.GetHashCode();
      if (SeverelyWoundedCount != 0) hash ^= SeverelyWoundedCount.GetHashCode();
      if (DeadCount != 0) hash ^= DeadCount.GetHashCode();
      if (AliveCount != 0) hash ^= AliveCount.GetHashCode();
      if (ExtraHealCount != 0) hash ^= ExtraHealCount.GetHashCode();
      if (ReinforceCount != 0) hash ^= ReinforceCount.GetHashCode();
      if (SwarmCount != 0) hash ^= SwarmCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(31362)) { return global::IFix.WrappersManagerImpl.GetPatch(31362).__Gen_Wrap_0(this); }
      // Returns the message's JSON form from the library's diagnostic formatter rather than a type
      // name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (global::IFix.WrappersManagerImpl.IsPatched(31363)) {
          // A patched serializer writes everything itself, so nothing below runs and CalculateSize
          // must be patched to match.
          global::IFix.WrappersManagerImpl.GetPatch(31363).__Gen_Wrap_2(this, output);
          return;
      }
      // Fields are written in ascending field-number order and only when nonzero, so a count of 0
      // is absent on the wire and reads back as 0.
      if (Id != 0UL) {
        // Each raw tag is the field number shifted left by three with varint wire type 0, so field
        // 1 gives 8 and field 2 gives 16.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (HolderId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(HolderId);
      }
      if (OriginalCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(OriginalCount);
      }
      if (SlightlyWoundedCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SlightlyWoundedCount);
      }
      if (SeverelyWoundedCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SeverelyWoundedCount);
      }
      if (DeadCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DeadCount);
      }
      if (AliveCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(AliveCount);
      }
      if (ExtraHealCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ExtraHealCount);
      }
      if (ReinforceCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ReinforceCount);
      }
      if (SwarmCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SwarmCount);
      }
      // Unknown fields are appended after the known ones, so data from fields this reader did not
      // recognize survives a read and rewrite.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(31364)) { return global::IFix.WrappersManagerImpl.GetPatch(31364).__Gen_Wrap_34(this); }
      // Must apply the same nonzero conditions as WriteTo, or the predicted length will not match
      // the bytes written. Each key costs one byte, because field numbers up to 15 fit in a
      // single-byte key. For example, OriginalCount = 300 costs 1 + 2 = 3 bytes, and DeadCount =
      // -1 costs 1 + 10 = 11 bytes, because a negative int32 is sign-extended to a ten-byte
      // varint.
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (HolderId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(HolderId);
      }
      if (OriginalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OriginalCount);
      }
      if (SlightlyWoundedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SlightlyWoundedCount);
      }
      if (SeverelyWoundedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeverelyWoundedCount);
      }
      if (DeadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadCount);
      }
      if (AliveCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AliveCount);
      }
      if (ExtraHealCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraHealCount);
      }
      if (ReinforceCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReinforceCount);
      }
      if (SwarmCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SwarmCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<RoundTroopInfo>.MergeFrom(RoundTroopInfo other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(31365)) {
          global::IFix.WrappersManagerImpl.GetPatch(31365).__Gen_Wrap_2(this, other);
          return;
      }
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero values from other overwrite, so a zero there cannot reset a field here. If
      // this.DeadCount is 7 and other.DeadCount is 0, the result keeps 7. Assignments go through
      // the setters, so patched setters intercept the merge.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.HolderId != 0UL) {
        HolderId = other.HolderId;
      }
      if (other.OriginalCount != 0) {
        OriginalCount = other.OriginalCount;
      }
      if (other.SlightlyWoundedCount != 0) {
        SlightlyWoundedCount = other.SlightlyWoundedCount;
      }
      if (other.SeverelyWoundedCount != 0) {
        SeverelyWoundedCount = other.SeverelyWoundedCount;
      }
      if (other.DeadCount != 0) {
        DeadCount = other.DeadCount;
      }
      if (other.AliveCount != 0) {
        AliveCount = other.AliveCount;
      }
      if (other.ExtraHealCount != 0) {
        ExtraHealCount = other.ExtraHealCount;
      }
      if (other.ReinforceCount != 0) {
        ReinforceCount = other.ReinforceCount;
      }
      if (other.SwarmCount != 0) {
        SwarmCount = other.SwarmCount;
      }
      // Unknown fields from both sides are combined rather than replaced, so this instance keeps
      // its own unrecognized data as well.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(31366)) {
          global::IFix.WrappersManagerImpl.GetPatch(31366).__Gen_Wrap_2(this, input);
          return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and are matched one by one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept in the unknown fields rather than dropped. This includes
            // a known field number arriving with another wire type, such as tag 10 for field 1
            // sent length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a field occurs more than once, each occurrence overwrites the earlier one, so the
            // last value in the stream wins. The assignment goes through the setter, so a patched
            // setter receives the value.
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            HolderId = input.ReadUInt64();
            break;
          }
          case 24: {
            // ReadInt32 reads the varint and keeps its low 32 bits, which matches how WriteInt32
            // sign-extends negative counts when writing.
            OriginalCount = input.ReadInt32();
            break;
          }
          case 32: {
            SlightlyWoundedCount = input.ReadInt32();
            break;
          }
          case 40: {
            SeverelyWoundedCount = input.ReadInt32();
            break;
          }
          case 48: {
            DeadCount = input.ReadInt32();
            break;
          }
          case 56: {
            AliveCount = input.ReadInt32();
            break;
          }
          case 64: {
            ExtraHealCount = input.ReadInt32();
            break;
          }
          case 72: {
            ReinforceCount = input.ReadInt32();
            break;
          }
          case 80: {
            SwarmCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes object's reference equality, bypassing the field-by-field override above and any
    /// patch registered for it.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns the runtime identity hash rather than the field-based hash, so two equal messages
    /// generally give different values here.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object.ToString, which gives the full type name instead of the JSON text produced by
    /// the override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
