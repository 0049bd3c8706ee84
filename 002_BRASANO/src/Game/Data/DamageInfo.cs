/*
 * Defines DamageInfo, a protocol buffer message with twelve scalar fields (two ulong, six int,
 * three uint and one bool) that can be parsed from and written to the protobuf wire format,
 * cloned, merged, compared and hashed. The property accessors and message methods first call
 * WrappersManagerImpl.IsPatched with their own id; when it returns true, they hand the call to the
 * object from GetPatch and skip the body that follows. Parsing runs through Parser or
 * MergeFrom(CodedInputStream). That method sends each recognised varint tag to a property setter
 * and keeps any other tag in _unknownFields. WriteTo and CalculateSize walk the same fields in the
 * same order, skip any field at zero or false, and finish with the unknown fields. GetHashCode and
 * MergeFrom(DamageInfo) also treat zero or false as "not set".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using IFix;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  #region Messages
  /// <summary>
  /// Sealed message type: no subclass can change how Equals(object) or the other overrides behave.
  /// Callers therefore always get the field-by-field logic below unless a patch is active.
  /// </summary>
  public sealed class DamageInfo : pb::IMessage<DamageInfo>
  {
    /// <summary>
    /// The factory builds a fresh, empty DamageInfo for each parse, so parsed fields never leak
    /// between messages.
    /// </summary>
    private static readonly pb::MessageParser<DamageInfo> _parser = new pb::MessageParser<DamageInfo>(() => new DamageInfo());
    /// <summary>
    /// Stays null until a tag outside the twelve known ones is read or merged in. Clone, merge,
    /// write, size, equality and hash all carry it, so an unrecognised field survives a
    /// parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DamageInfo> Parser {
      // When the patch check returns true, the static parser comes from the patch object instead
      // of the cached _parser field.
      get { if ((WrappersManagerImpl.IsPatched(31367))) { return WrappersManagerImpl.GetPatch(31367).__Gen_Wrap_4242(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the message type at index 5 of ReportReflection's file descriptor. Reordering
      // messages in that descriptor would change which type is returned here.
      get { if ((WrappersManagerImpl.IsPatched(31368))) { return WrappersManagerImpl.GetPatch(31368).__Gen_Wrap_1736(); } return global::Game.Data.ReportReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The instance form only forwards to the static Descriptor (unless patched), so every
      // DamageInfo reports the same descriptor.
      get { if ((WrappersManagerImpl.IsPatched(31369))) { return WrappersManagerImpl.GetPatch(31369).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DamageInfo() {
    }

    /// <summary>
    /// Copy constructor that reads the backing fields directly, not the properties, so patched
    /// getters are not consulted while copying. Unknown fields go through UnknownFieldSet.Clone
    /// instead of a plain reference assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public DamageInfo(DamageInfo other) : this() {
      from_ = other.from_;
      to_ = other.to_;
      woundedCount_ = other.woundedCount_;
      damageType_ = other.damageType_;
      skillId_ = other.skillId_;
      heroId_ = other.heroId_;
      severelyWoundedCount_ = other.severelyWoundedCount_;
      slightlyWoundedCount_ = other.slightlyWoundedCount_;
      deadCount_ = other.deadCount_;
      buffId_ = other.buffId_;
      transferDamage_ = other.transferDamage_;
      transferIsDestroyed_ = other.transferIsDestroyed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    DamageInfo pb::IDeepCloneable<DamageInfo>.Clone() {
      // Clone is the copy constructor unless patched; the result starts equal to this instance
      // under Equals.
      if ((WrappersManagerImpl.IsPatched(31370))) { return WrappersManagerImpl.GetPatch(31370).__Gen_Wrap_4243(this); } return new DamageInfo(this);
    }

    /// <summary>Field number for the "from" field.</summary>
    public const int FromFieldNumber = 1;
    /// <summary>
    /// Backing field for From. Zero is the proto3 default and is treated throughout as "not
    /// present" on the wire.
    /// </summary>
    private ulong from_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong From {
      // Getter pattern shared by every property: the patch id is checked on each read, and only
      // when no patch is registered does the backing field come back.
      get { if ((WrappersManagerImpl.IsPatched(31371))) { return WrappersManagerImpl.GetPatch(31371).__Gen_Wrap_578(this); } return from_; }
      // When patched, the patch receives this instance and the new value, and the else branch
      // never runs. Whether the backing field changes is then up to the patch.
      set { if ((WrappersManagerImpl.IsPatched(31372))) { WrappersManagerImpl.GetPatch(31372).__Gen_Wrap_345(this, value); } else {
        from_ = value;
      } }
    }

    /// <summary>Field number for the "to" field.</summary>
    public const int ToFieldNumber = 2;
    /// <summary>
    /// Same ulong varint handling as from_. Zero is never written and never overwrites an existing
    /// value during a merge.
    /// </summary>
    private ulong to_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong To {
      get { if ((WrappersManagerImpl.IsPatched(31373))) { return WrappersManagerImpl.GetPatch(31373).__Gen_Wrap_578(this); } return to_; }
      set { if ((WrappersManagerImpl.IsPatched(31374))) { WrappersManagerImpl.GetPatch(31374).__Gen_Wrap_345(this, value); } else {
        to_ = value;
      } }
    }

    /// <summary>Field number for the "woundedCount" field.</summary>
    public const int WoundedCountFieldNumber = 3;
    /// <summary>
    /// Signed int32 field. A negative value is legal but costs ten bytes on the wire (see
    /// CalculateSize).
    /// </summary>
    private int woundedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int WoundedCount {
      get { if ((WrappersManagerImpl.IsPatched(31375))) { return WrappersManagerImpl.GetPatch(31375).__Gen_Wrap_34(this); } return woundedCount_; }
      set { if ((WrappersManagerImpl.IsPatched(31376))) { WrappersManagerImpl.GetPatch(31376).__Gen_Wrap_8(this, value); } else {
        woundedCount_ = value;
      } }
    }

    /// <summary>Field number for the "damageType" field.</summary>
    public const int DamageTypeFieldNumber = 4;
    /// <summary>
    /// Held as a plain int rather than an enum, so any int32 read from the wire is stored without
    /// range checks.
    /// </summary>
    private int damageType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DamageType {
      get { if ((WrappersManagerImpl.IsPatched(31377))) { return WrappersManagerImpl.GetPatch(31377).__Gen_Wrap_34(this); } return damageType_; }
      set { if ((WrappersManagerImpl.IsPatched(31378))) { WrappersManagerImpl.GetPatch(31378).__Gen_Wrap_8(this, value); } else {
        damageType_ = value;
      } }
    }

    /// <summary>Field number for the "skillId" field.</summary>
    public const int SkillIdFieldNumber = 5;
    /// <summary>
    /// Unsigned field read and written with the UInt32 varint calls; values up to 127 take one
    /// byte.
    /// </summary>
    private uint skillId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint SkillId {
      get { if ((WrappersManagerImpl.IsPatched(31379))) { return WrappersManagerImpl.GetPatch(31379).__Gen_Wrap_622(this); } return skillId_; }
      set { if ((WrappersManagerImpl.IsPatched(31380))) { WrappersManagerImpl.GetPatch(31380).__Gen_Wrap_530(this, value); } else {
        skillId_ = value;
      } }
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 6;
    /// <summary>
    /// Same uint32 handling as skillId_.
    /// </summary>
    private uint heroId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint HeroId {
      get { if ((WrappersManagerImpl.IsPatched(31381))) { return WrappersManagerImpl.GetPatch(31381).__Gen_Wrap_622(this); } return heroId_; }
      set { if ((WrappersManagerImpl.IsPatched(31382))) { WrappersManagerImpl.GetPatch(31382).__Gen_Wrap_530(this, value); } else {
        heroId_ = value;
      } }
    }

    /// <summary>Field number for the "severelyWoundedCount" field.</summary>
    public const int SeverelyWoundedCountFieldNumber = 7;
    /// <summary>
    /// Signed int32 like woundedCount_, with field number 7.
    /// </summary>
    private int severelyWoundedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SeverelyWoundedCount {
      get { if ((WrappersManagerImpl.IsPatched(31383))) { return WrappersManagerImpl.GetPatch(31383).__Gen_Wrap_34(this); } return severelyWoundedCount_; }
      set { if ((WrappersManagerImpl.IsPatched(31384))) { WrappersManagerImpl.GetPatch(31384).__Gen_Wrap_8(this, value); } else {
        severelyWoundedCount_ = value;
      } }
    }

    /// <summary>Field number for the "slightlyWoundedCount" field.</summary>
    public const int SlightlyWoundedCountFieldNumber = 8;
    /// <summary>
    /// Signed int32 with field number 8; same zero-means-unset rule as the other counts.
    /// </summary>
    private int slightlyWoundedCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SlightlyWoundedCount {
      get { if ((WrappersManagerImpl.IsPatched(31385))) { return WrappersManagerImpl.GetPatch(31385).__Gen_Wrap_34(this); } return slightlyWoundedCount_; }
      set { if ((WrappersManagerImpl.IsPatched(31386))) { WrappersManagerImpl.GetPatch(31386).__Gen_Wrap_8(this, value); } else {
        slightlyWoundedCount_ = value;
      } }
    }

    /// <summary>Field number for the "deadCount" field.</summary>
    public const int DeadCountFieldNumber = 9;
    /// <summary>
    /// Signed int32 with field number 9.
    /// </summary>
    private int deadCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DeadCount {
      get { if ((WrappersManagerImpl.IsPatched(31387))) { return WrappersManagerImpl.GetPatch(31387).__Gen_Wrap_34(this); } return deadCount_; }
      set { if ((WrappersManagerImpl.IsPatched(31388))) { WrappersManagerImpl.GetPatch(31388).__Gen_Wrap_8(this, value); } else {
        deadCount_ = value;
      } }
    }

    /// <summary>Field number for the "buffId" field.</summary>
    public const int BuffIdFieldNumber = 10;
    /// <summary>
    /// Unsigned uint32 with field number 10, encoded like skillId_ and heroId_.
    /// </summary>
    private uint buffId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint BuffId {
      get { if ((WrappersManagerImpl.IsPatched(31389))) { return WrappersManagerImpl.GetPatch(31389).__Gen_Wrap_622(this); } return buffId_; }
      set { if ((WrappersManagerImpl.IsPatched(31390))) { WrappersManagerImpl.GetPatch(31390).__Gen_Wrap_530(this, value); } else {
        buffId_ = value;
      } }
    }

    /// <summary>Field number for the "transferDamage" field.</summary>
    public const int TransferDamageFieldNumber = 11;
    /// <summary>
    /// Signed int32 with field number 11. It is the last int field, so a negative value here also
    /// costs ten bytes when written.
    /// </summary>
    private int transferDamage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int TransferDamage {
      get { if ((WrappersManagerImpl.IsPatched(31391))) { return WrappersManagerImpl.GetPatch(31391).__Gen_Wrap_34(this); } return transferDamage_; }
      set { if ((WrappersManagerImpl.IsPatched(31392))) { WrappersManagerImpl.GetPatch(31392).__Gen_Wrap_8(this, value); } else {
        transferDamage_ = value;
      } }
    }

    /// <summary>Field number for the "transferIsDestroyed" field.</summary>
    public const int TransferIsDestroyedFieldNumber = 12;
    /// <summary>
    /// The only bool field. Only true is ever written, and a merge can set it to true but never
    /// back to false.
    /// </summary>
    private bool transferIsDestroyed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool TransferIsDestroyed {
      get { if ((WrappersManagerImpl.IsPatched(31393))) { return WrappersManagerImpl.GetPatch(31393).__Gen_Wrap_12(this); } return transferIsDestroyed_; }
      set { if ((WrappersManagerImpl.IsPatched(31394))) { WrappersManagerImpl.GetPatch(31394).__Gen_Wrap_32(this, value); } else {
        transferIsDestroyed_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Casts to IEquatable<DamageInfo> and calls Equals on the other object with this. For any
      // DamageInfo argument that runs the field comparison below; null or any object not
      // implementing that interface gives false.
      if ((WrappersManagerImpl.IsPatched(31395))) { return WrappersManagerImpl.GetPatch(31395).__Gen_Wrap_20(this, other); }
      global::System.IEquatable<DamageInfo> equatable = other as global::System.IEquatable<DamageInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<DamageInfo>.Equals(DamageInfo other) {
      // Null gives false, and the same reference gives true without comparing fields.
      if ((WrappersManagerImpl.IsPatched(31396))) { return WrappersManagerImpl.GetPatch(31396).__Gen_Wrap_20(this, other); } if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order through the properties, so active getter patches
      // affect the result; the first mismatch returns false.
      if (From != other.From) return false;
      if (To != other.To) return false;
      if (WoundedCount != other.WoundedCount) return false;
      if (DamageType != other.DamageType) return false;
      if (SkillId != other.SkillId) return false;
      if (HeroId != other.HeroId) return false;
      if (SeverelyWoundedCount != other.SeverelyWoundedCount) return false;
      if (SlightlyWoundedCount != other.SlightlyWoundedCount) return false;
      if (DeadCount != other.DeadCount) return false;
      if (BuffId != other.BuffId) return false;
      if (TransferDamage != other.TransferDamage) return false;
      if (TransferIsDestroyed != other.TransferIsDestroyed) return false;
      // Uses the static object.Equals: two null unknown-field sets count as equal, exactly one
      // null counts as unequal, otherwise the sets' own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Example: only From = 5 gives 1
      // ^ 5 = 4. Equal values in two int fields cancel: WoundedCount = 3 with DeadCount = 3 hashes
      // to 1, the same as an empty message. Equals still tells them apart.
      if ((WrappersManagerImpl.IsPatched(31397))) { return WrappersManagerImpl.GetPatch(31397).__Gen_Wrap_34(this); } int hash = 1;
      if (From != 0UL) hash ^= From.GetHashCode();
      if (To != 0UL) hash ^= To.GetHashCode();
      if (WoundedCount != 0) hash ^= WoundedCount.GetHashCode();
      if (DamageType != 0) hash ^= DamageType.GetHashCode();
      if (SkillId != 0) hash ^= SkillId.GetHashCode();
      if (HeroId != 0) hash ^= HeroId.GetHashCode();
      if (SeverelyWoundedCount != 0) hash ^= SeverelyWoundedCount.GetHashCode();
      if (SlightlyWoundedCount != 0) hash ^= SlightlyWoundedCount.GetHashCode();
      if (DeadCount != 0) hash ^= DeadCount.GetHashCode();
      if (BuffId != 0) hash ^= BuffId.GetHashCode();
      if (TransferDamage != 0) hash ^= TransferDamage.GetHashCode();
      // Skipping false keeps an unset bool from changing the hash, matching how the other defaults
      // are skipped.
      if (TransferIsDestroyed != false) hash ^= TransferIsDestroyed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Unless patched, returns the JSON diagnostic text produced by the protobuf JsonFormatter.
      if ((WrappersManagerImpl.IsPatched(31398))) { return WrappersManagerImpl.GetPatch(31398).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // A patched WriteTo returns right after the patch call, so nothing below is written.
      if ((WrappersManagerImpl.IsPatched(31399))) { WrappersManagerImpl.GetPatch(31399).__Gen_Wrap_2(this, output); return; }
      // Each tag is (field number << 3) | 0, since every field is a varint. From is field 1, so
      // its tag is 8; To is field 2, giving 16. Fields at their default are left out entirely.
      if (From != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(From);
      }
      if (To != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(To);
      }
      if (WoundedCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WoundedCount);
      }
      if (DamageType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DamageType);
      }
      if (SkillId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(SkillId);
      }
      if (HeroId != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(HeroId);
      }
      if (SeverelyWoundedCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(SeverelyWoundedCount);
      }
      if (SlightlyWoundedCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SlightlyWoundedCount);
      }
      if (DeadCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DeadCount);
      }
      if (BuffId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(BuffId);
      }
      if (TransferDamage != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TransferDamage);
      }
      // The bool goes out as tag 96 (field 12 << 3) followed by a one-byte varint.
      if (TransferIsDestroyed != false) {
        output.WriteRawTag(96);
        output.WriteBool(TransferIsDestroyed);
      }
      // Unknown fields are appended after all known ones, keeping the bytes a parse collected.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must match WriteTo field for field, since callers size buffers from it. Every field number
      // is at most 15, so each tag takes one byte. Example: From = 300 needs a two-byte varint,
      // adding 1 + 2 = 3 bytes.
      if ((WrappersManagerImpl.IsPatched(31400))) { return WrappersManagerImpl.GetPatch(31400).__Gen_Wrap_34(this); } int size = 0;
      if (From != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(From);
      }
      if (To != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(To);
      }
      if (WoundedCount != 0) {
        // ComputeInt32Size gives 10 for any negative value, so WoundedCount = -1 adds 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WoundedCount);
      }
      if (DamageType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageType);
      }
      if (SkillId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillId);
      }
      if (HeroId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HeroId);
      }
      if (SeverelyWoundedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeverelyWoundedCount);
      }
      if (SlightlyWoundedCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SlightlyWoundedCount);
      }
      if (DeadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeadCount);
      }
      if (BuffId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuffId);
      }
      if (TransferDamage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransferDamage);
      }
      if (TransferIsDestroyed != false) {
        // One tag byte plus one byte for the encoded true; false never reaches this branch.
        size += 1 + 1;
      }
      // Adds exactly what _unknownFields.WriteTo will emit at the end of WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<DamageInfo>.MergeFrom(DamageInfo other) {
      // Merges another message into this one in place and does nothing for null. Only non-default
      // fields of other are copied, via the property setters. A merge can therefore never reset a
      // field here to 0 or false.
      if ((WrappersManagerImpl.IsPatched(31401))) { WrappersManagerImpl.GetPatch(31401).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.From != 0UL) {
        From = other.From;
      }
      if (other.To != 0UL) {
        To = other.To;
      }
      if (other.WoundedCount != 0) {
        WoundedCount = other.WoundedCount;
      }
      if (other.DamageType != 0) {
        DamageType = other.DamageType;
      }
      if (other.SkillId != 0) {
        SkillId = other.SkillId;
      }
      if (other.HeroId != 0) {
        HeroId = other.HeroId;
      }
      if (other.SeverelyWoundedCount != 0) {
        SeverelyWoundedCount = other.SeverelyWoundedCount;
      }
      if (other.SlightlyWoundedCount != 0) {
        SlightlyWoundedCount = other.SlightlyWoundedCount;
      }
      if (other.DeadCount != 0) {
        DeadCount = other.DeadCount;
      }
      if (other.BuffId != 0) {
        BuffId = other.BuffId;
      }
      if (other.TransferDamage != 0) {
        TransferDamage = other.TransferDamage;
      }
      if (other.TransferIsDestroyed != false) {
        TransferIsDestroyed = other.TransferIsDestroyed;
      }
      // Unknown fields from both messages are combined rather than replaced; the returned set is
      // assigned back because either side may have been null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of input. Each value goes through the
      // matching property setter, so patched setters take part in parsing. A field that appears
      // twice ends with its last value.
      if ((WrappersManagerImpl.IsPatched(31402))) { WrappersManagerImpl.GetPatch(31402).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag, including a known field number sent with a different wire type,
            // is stored in _unknownFields rather than dropped. It is written back out later by
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 8 is field 1 with wire type 0 (varint). Each case below follows the same rule, so
          // the case values run 8, 16 … 96 for fields 1 to 12.
          case 8: {
            From = input.ReadUInt64();
            break;
          }
          case 16: {
            To = input.ReadUInt64();
            break;
          }
          case 24: {
            WoundedCount = input.ReadInt32();
            break;
          }
          case 32: {
            DamageType = input.ReadInt32();
            break;
          }
          case 40: {
            SkillId = input.ReadUInt32();
            break;
          }
          case 48: {
            HeroId = input.ReadUInt32();
            break;
          }
          case 56: {
            SeverelyWoundedCount = input.ReadInt32();
            break;
          }
          case 64: {
            SlightlyWoundedCount = input.ReadInt32();
            break;
          }
          case 72: {
            DeadCount = input.ReadInt32();
            break;
          }
          case 80: {
            BuffId = input.ReadUInt32();
            break;
          }
          case 88: {
            TransferDamage = input.ReadInt32();
            break;
          }
          case 96: {
            // Tag 96 is field 12. ReadBool treats any non-zero varint as true.
            TransferIsDestroyed = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals directly, giving reference equality and bypassing both the field
    /// comparison and any patch.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns object's identity-based hash, which ignores every field value and skips the patch
    /// check.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the type's full name Game.Data.DamageInfo, instead of the
    /// JSON form from ToString.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
