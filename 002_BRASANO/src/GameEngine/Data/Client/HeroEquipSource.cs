/*
 * Holds one equipment record as a protobuf message and converts it to and from the protobuf wire
 * format, with value equality, hashing and deep copies. Scalar fields are written only when
 * non-zero, and repeated fields are written packed. Reading also accepts unpacked repeated entries
 * and keeps unrecognised tags in _unknownFields so they survive a round trip. GetBaseAbility and
 * GetLevelAbility walk the parallel attribute lists and feed each non-zero attribute id with its
 * values into an AbilityList. Nearly every member first asks IFix.WrappersManagerImpl whether its
 * id is patched, and if so returns the patch wrapper's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace GameEngine.Data.Client {
  public sealed class HeroEquipSource : pb::IMessage<HeroEquipSource>
      , global::System.IEquatable<HeroEquipSource>
      , pb::IDeepCloneable<HeroEquipSource> {
    /// <summary>
    /// Tags read by MergeFrom(CodedInputStream) that match no case are kept here; it stays null
    /// until such a tag arrives, so every use checks for null or goes through UnknownFieldSet
    /// helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroEquipSource> Parser {
      get {
        // When id 12406 is patched, the patch wrapper's result replaces the cached parser; every
        // other member follows the same pattern with its own id.
        if (IFix.WrappersManagerImpl.IsPatched(12406)) {
          return IFix.WrappersManagerImpl.GetPatch(12406).__Gen_Wrap_2213();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12407)) {
          return IFix.WrappersManagerImpl.GetPatch(12407).__Gen_Wrap_1736();
        }
        // Resolves to the first message type in the file descriptor that HeroEquipSourceReflection
        // builds.
        return global::GameEngine.Data.Client.HeroEquipSourceReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12408)) {
          return IFix.WrappersManagerImpl.GetPatch(12408).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroEquipSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroEquipSource(HeroEquipSource other) : this() {
      id_ = other.id_;
      equipPart_ = other.equipPart_;
      job_ = other.job_;
      lvMax_ = other.lvMax_;
      baseAttr_ = other.baseAttr_.Clone();
      baseAttrValue_ = other.baseAttrValue_.Clone();
      lvAttr_ = other.lvAttr_.Clone();
      lvAttrValue_ = other.lvAttrValue_.Clone();
      lvAttrInc_ = other.lvAttrInc_.Clone();
      dis_ = other.dis_;
      disItem_ = other.disItem_;
      disItemValue_ = other.disItemValue_;
      lootId_ = other.lootId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    HeroEquipSource pb::IDeepCloneable<HeroEquipSource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(12409)) {
        return IFix.WrappersManagerImpl.GetPatch(12409).__Gen_Wrap_2214(this);
      }
      return new HeroEquipSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12410)) {
          return IFix.WrappersManagerImpl.GetPatch(12410).__Gen_Wrap_34(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12411)) {
          IFix.WrappersManagerImpl.GetPatch(12411).__Gen_Wrap_8(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "equip_part" field.</summary>
    public const int EquipPartFieldNumber = 3;
    private int equipPart_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquipPart {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12412)) {
          return IFix.WrappersManagerImpl.GetPatch(12412).__Gen_Wrap_34(this);
        }
        return equipPart_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12413)) {
          IFix.WrappersManagerImpl.GetPatch(12413).__Gen_Wrap_8(this, value);
          return;
        }
        equipPart_ = value;
      }
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 4;
    private int job_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Job {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12414)) {
          return IFix.WrappersManagerImpl.GetPatch(12414).__Gen_Wrap_34(this);
        }
        return job_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12415)) {
          IFix.WrappersManagerImpl.GetPatch(12415).__Gen_Wrap_8(this, value);
          return;
        }
        job_ = value;
      }
    }

    /// <summary>Field number for the "lv_max" field.</summary>
    public const int LvMaxFieldNumber = 9;
    private int lvMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LvMax {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12416)) {
          return IFix.WrappersManagerImpl.GetPatch(12416).__Gen_Wrap_34(this);
        }
        return lvMax_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12417)) {
          IFix.WrappersManagerImpl.GetPatch(12417).__Gen_Wrap_8(this, value);
          return;
        }
        lvMax_ = value;
      }
    }

    /// <summary>Field number for the "base_attr" field.</summary>
    public const int BaseAttrFieldNumber = 10;
    /// <summary>
    /// Tag 82 is field 10 with wire type 2 (10 × 8 + 2), so this codec writes the list packed; the
    /// unpacked tag 80 is still accepted when reading.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_baseAttr_codec
        = pb::FieldCodec.ForInt32(82);
    /// <summary>
    /// The readonly repeated fields exposed by the properties below have no setter, so callers
    /// change their contents in place and never replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<int> baseAttr_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BaseAttr {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12418)) {
          return IFix.WrappersManagerImpl.GetPatch(12418).__Gen_Wrap_658(this);
        }
        return baseAttr_;
      }
    }

    /// <summary>Field number for the "base_attr_value" field.</summary>
    public const int BaseAttrValueFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2, so floats are written packed; tag 93 (field 11,
    /// fixed32) is still read as a single element.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_baseAttrValue_codec
        = pb::FieldCodec.ForFloat(90);
    private readonly pbc::RepeatedField<float> baseAttrValue_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> BaseAttrValue {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12419)) {
          return IFix.WrappersManagerImpl.GetPatch(12419).__Gen_Wrap_2105(this);
        }
        return baseAttrValue_;
      }
    }

    /// <summary>Field number for the "lv_attr" field.</summary>
    public const int LvAttrFieldNumber = 14;
    private static readonly pb::FieldCodec<int> _repeated_lvAttr_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> lvAttr_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> LvAttr {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12420)) {
          return IFix.WrappersManagerImpl.GetPatch(12420).__Gen_Wrap_658(this);
        }
        return lvAttr_;
      }
    }

    /// <summary>Field number for the "lv_attr_value" field.</summary>
    public const int LvAttrValueFieldNumber = 15;
    /// <summary>
    /// Field 15 gives packed tag 122 (15 × 8 + 2) and single-float tag 125 (15 × 8 + 5).
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_lvAttrValue_codec
        = pb::FieldCodec.ForFloat(122);
    private readonly pbc::RepeatedField<float> lvAttrValue_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> LvAttrValue {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12421)) {
          return IFix.WrappersManagerImpl.GetPatch(12421).__Gen_Wrap_2105(this);
        }
        return lvAttrValue_;
      }
    }

    /// <summary>Field number for the "lv_attr_inc" field.</summary>
    public const int LvAttrIncFieldNumber = 16;
    /// <summary>
    /// Field 16 gives packed tag 130; its values are multiplied by the level in GetLevelAbility.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_lvAttrInc_codec
        = pb::FieldCodec.ForFloat(130);
    private readonly pbc::RepeatedField<float> lvAttrInc_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> LvAttrInc {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12422)) {
          return IFix.WrappersManagerImpl.GetPatch(12422).__Gen_Wrap_2105(this);
        }
        return lvAttrInc_;
      }
    }

    /// <summary>Field number for the "dis" field.</summary>
    public const int DisFieldNumber = 23;
    private int dis_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dis {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12423)) {
          return IFix.WrappersManagerImpl.GetPatch(12423).__Gen_Wrap_34(this);
        }
        return dis_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12424)) {
          IFix.WrappersManagerImpl.GetPatch(12424).__Gen_Wrap_8(this, value);
          return;
        }
        dis_ = value;
      }
    }

    /// <summary>Field number for the "dis_item" field.</summary>
    public const int DisItemFieldNumber = 24;
    private int disItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DisItem {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12425)) {
          return IFix.WrappersManagerImpl.GetPatch(12425).__Gen_Wrap_34(this);
        }
        return disItem_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12426)) {
          IFix.WrappersManagerImpl.GetPatch(12426).__Gen_Wrap_8(this, value);
          return;
        }
        disItem_ = value;
      }
    }

    /// <summary>Field number for the "dis_item_value" field.</summary>
    public const int DisItemValueFieldNumber = 25;
    private int disItemValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DisItemValue {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12427)) {
          return IFix.WrappersManagerImpl.GetPatch(12427).__Gen_Wrap_34(this);
        }
        return disItemValue_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12428)) {
          IFix.WrappersManagerImpl.GetPatch(12428).__Gen_Wrap_8(this, value);
          return;
        }
        disItemValue_ = value;
      }
    }

    /// <summary>Field number for the "loot_id" field.</summary>
    public const int LootIdFieldNumber = 26;
    private int lootId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LootId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12429)) {
          return IFix.WrappersManagerImpl.GetPatch(12429).__Gen_Wrap_34(this);
        }
        return lootId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12430)) {
          IFix.WrappersManagerImpl.GetPatch(12430).__Gen_Wrap_8(this, value);
          return;
        }
        lootId_ = value;
      }
    }

    /// <summary>
    /// Created on the type's first use; the factory returns an empty message that MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<HeroEquipSource> _parser = new pb::MessageParser<HeroEquipSource>(() => new HeroEquipSource());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(12431)) {
        return IFix.WrappersManagerImpl.GetPatch(12431).__Gen_Wrap_20(this, other);
      }
      // Any argument that is not a HeroEquipSource becomes null through the cast, and the typed
      // Equals returns false for null.
      return ((global::System.IEquatable<HeroEquipSource>)this).Equals(other as HeroEquipSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<HeroEquipSource>.Equals(HeroEquipSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(12432)) {
        return IFix.WrappersManagerImpl.GetPatch(12432).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (EquipPart != other.EquipPart) return false;
      if (Job != other.Job) return false;
      if (LvMax != other.LvMax) return false;
      // RepeatedField equality compares counts and then elements in order, so equal contents in a
      // different order are not equal.
      if(!baseAttr_.Equals(other.baseAttr_)) return false;
      if(!baseAttrValue_.Equals(other.baseAttrValue_)) return false;
      if(!lvAttr_.Equals(other.lvAttr_)) return false;
      if(!lvAttrValue_.Equals(other.lvAttrValue_)) return false;
      if(!lvAttrInc_.Equals(other.lvAttrInc_)) return false;
      if (Dis != other.Dis) return false;
      if (DisItem != other.DisItem) return false;
      if (DisItemValue != other.DisItemValue) return false;
      if (LootId != other.LootId) return false;
      // Unknown fields count toward equality, so two messages with identical known fields can
      // still differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(12433)) {
        return IFix.WrappersManagerImpl.GetPatch(12433).__Gen_Wrap_34(this);
      }
      // Zero scalars are skipped so they leave the hash unchanged, matching WriteTo, which does
      // not write zero scalars either.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EquipPart != 0) hash ^= EquipPart.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (LvMax != 0) hash ^= LvMax.GetHashCode();
      hash ^= baseAttr_.GetHashCode();
      hash ^= baseAttrValue_.GetHashCode();
      hash ^= lvAttr_.GetHashCode();
      hash ^= lvAttrValue_.GetHashCode();
      hash ^= lvAttrInc_.GetHashCode();
      if (Dis != 0) hash ^= Dis.GetHashCode();
      if (DisItem != 0) hash ^= DisItem.GetHashCode();
      if (DisItemValue != 0) hash ^= DisItemValue.GetHashCode();
      if (LootId != 0) hash ^= LootId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(12434)) {
        return IFix.WrappersManagerImpl.GetPatch(12434).__Gen_Wrap_0(this);
      }
      // Produces the diagnostic JSON form of the message.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(12435)) {
        IFix.WrappersManagerImpl.GetPatch(12435).__Gen_Wrap_2(this, output);
        return;
      }
      // Tag 8 is field 1 as a varint (1 × 8 + 0); fields are written in field-number order, and
      // zero values are omitted.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EquipPart != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EquipPart);
      }
      if (Job != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Job);
      }
      if (LvMax != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LvMax);
      }
      // Each list writes itself with its packed codec; an empty list writes nothing.
      baseAttr_.WriteTo(output, _repeated_baseAttr_codec);
      baseAttrValue_.WriteTo(output, _repeated_baseAttrValue_codec);
      lvAttr_.WriteTo(output, _repeated_lvAttr_codec);
      lvAttrValue_.WriteTo(output, _repeated_lvAttrValue_codec);
      lvAttrInc_.WriteTo(output, _repeated_lvAttrInc_codec);
      if (Dis != 0) {
        // Field 23 gives tag 184 (23 × 8), which needs two varint bytes: 184 & 0x7F = 56 with the
        // continuation bit set gives 184, and 184 >> 7 gives 1.
        output.WriteRawTag(184, 1);
        output.WriteInt32(Dis);
      }
      if (DisItem != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(DisItem);
      }
      if (DisItemValue != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(DisItemValue);
      }
      if (LootId != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(LootId);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(12436)) {
        return IFix.WrappersManagerImpl.GetPatch(12436).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        // Fields numbered up to 15 have a one-byte tag, hence the 1 added to the value's varint
        // size.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EquipPart != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipPart);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (LvMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LvMax);
      }
      // The repeated-field size covers the packed tag, the length prefix and the elements, and is
      // 0 for an empty list.
      size += baseAttr_.CalculateSize(_repeated_baseAttr_codec);
      size += baseAttrValue_.CalculateSize(_repeated_baseAttrValue_codec);
      size += lvAttr_.CalculateSize(_repeated_lvAttr_codec);
      size += lvAttrValue_.CalculateSize(_repeated_lvAttrValue_codec);
      size += lvAttrInc_.CalculateSize(_repeated_lvAttrInc_codec);
      if (Dis != 0) {
        // Fields 23 to 26 have a two-byte tag, as the two-argument WriteRawTag calls show.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Dis);
      }
      if (DisItem != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DisItem);
      }
      if (DisItemValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DisItemValue);
      }
      if (LootId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<HeroEquipSource>.MergeFrom(HeroEquipSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(12437)) {
        IFix.WrappersManagerImpl.GetPatch(12437).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source merges as a no-op.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source's value is non-zero, so a zero in the source
      // never clears an existing value.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EquipPart != 0) {
        EquipPart = other.EquipPart;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.LvMax != 0) {
        LvMax = other.LvMax;
      }
      // Repeated fields are appended, not replaced; merging a message into itself-like data twice
      // doubles the lists.
      baseAttr_.Add(other.baseAttr_);
      baseAttrValue_.Add(other.baseAttrValue_);
      lvAttr_.Add(other.lvAttr_);
      lvAttrValue_.Add(other.lvAttrValue_);
      lvAttrInc_.Add(other.lvAttrInc_);
      if (other.Dis != 0) {
        Dis = other.Dis;
      }
      if (other.DisItem != 0) {
        DisItem = other.DisItem;
      }
      if (other.DisItemValue != 0) {
        DisItemValue = other.DisItemValue;
      }
      if (other.LootId != 0) {
        LootId = other.LootId;
      }
      // Combines both unknown-field sets; the result stays null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(12438)) {
        IFix.WrappersManagerImpl.GetPatch(12438).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case consumes the value
      // for the tag it matched.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than skipped, so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            EquipPart = input.ReadInt32();
            break;
          }
          case 32: {
            Job = input.ReadInt32();
            break;
          }
          case 72: {
            LvMax = input.ReadInt32();
            break;
          }
          // Tag 82 is the packed form and 80 the single-varint form of field 10; both append to
          // the same list.
          case 82:
          case 80: {
            baseAttr_.AddEntriesFrom(input, _repeated_baseAttr_codec);
            break;
          }
          // Tag 90 is the packed form and 93 the single fixed32 float of field 11.
          case 90:
          case 93: {
            baseAttrValue_.AddEntriesFrom(input, _repeated_baseAttrValue_codec);
            break;
          }
          case 114:
          case 112: {
            lvAttr_.AddEntriesFrom(input, _repeated_lvAttr_codec);
            break;
          }
          case 122:
          case 125: {
            lvAttrValue_.AddEntriesFrom(input, _repeated_lvAttrValue_codec);
            break;
          }
          case 130:
          case 133: {
            lvAttrInc_.AddEntriesFrom(input, _repeated_lvAttrInc_codec);
            break;
          }
          // Case labels are the full tag values, so 184 matches field 23 even though it arrives as
          // two bytes on the wire.
          case 184: {
            Dis = input.ReadInt32();
            break;
          }
          case 192: {
            DisItem = input.ReadInt32();
            break;
          }
          case 200: {
            DisItemValue = input.ReadInt32();
            break;
          }
          case 208: {
            LootId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Adds one entry per non-zero LvAttr id, scaling the increment by level; LvAttrValue and
    /// LvAttrInc are indexed with the same i, so each must have at least LvAttr.Count entries or
    /// the indexer throws.
    /// </summary>
    public void GetLevelAbility(int level, ref AbilityList abilityList) {
      if (IFix.WrappersManagerImpl.IsPatched(12439)) {
        IFix.WrappersManagerImpl.GetPatch(12439).__Gen_Wrap_2215(this, level, ref abilityList);
        return;
      }
      // A null list is replaced with a new AbilityList, which reaches the caller through the ref
      // parameter; an existing list is added to and not cleared.
      if (abilityList == null)
      {
          abilityList = new AbilityList();
      }
      for (int i = 0; i < this.LvAttr.Count; i++)
      {
          // An id of 0 marks an empty slot; it is skipped, and its value and increment at that
          // index are never read.
          if (this.LvAttr[i] == 0)
          {
              continue;
          }
          // For example, with level 5, LvAttrValue[i] = 10 and LvAttrInc[i] = 2.5, the call passes
          // 10 and 12.5.
          abilityList.AddAttr(this.LvAttr[i], this.LvAttrValue[i], this.LvAttrInc[i] * level);
      }
    }

    /// <summary>
    /// Same walk as GetLevelAbility over BaseAttr and BaseAttrValue, which must be at least as long
    /// as BaseAttr.
    /// </summary>
    public void GetBaseAbility(ref AbilityList abilityList) {
      if (IFix.WrappersManagerImpl.IsPatched(12441)) {
        IFix.WrappersManagerImpl.GetPatch(12441).__Gen_Wrap_2216(this, ref abilityList);
        return;
      }
      if (abilityList == null)
      {
          abilityList = new AbilityList();
      }
      for (int i = 0; i < this.BaseAttr.Count; i++)
      {
          if (this.BaseAttr[i] == 0)
          {
              continue;
          }
          // Base attributes never grow with level, so the third argument is always 0.
          abilityList.AddAttr(this.BaseAttr[i], this.BaseAttrValue[i], 0);
      }
    }

    public string JobFileName
    {
        get
        {
            if (IFix.WrappersManagerImpl.IsPatched(12442)) {
              return IFix.WrappersManagerImpl.GetPatch(12442).__Gen_Wrap_0(this);
            }
            // Builds the name from the job number, for example Job 3 gives "HeroJob_3".
            return string.Format("HeroJob_{0}", Job);
        }
    }

    /// <summary>
    /// Calls object's reference equality, bypassing the value-based override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Calls object's default hash, which does not depend on field values.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Calls object's ToString, which gives the type name instead of the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion
}

#endregion Designer generated code
