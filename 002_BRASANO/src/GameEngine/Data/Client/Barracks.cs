/*
 * Defines a protobuf message Barracks with four uint scalars (Id, SoldierMax, SoldierDraft,
 * SoldierTime) and three repeated uint lists (SoldierRrs, SoldierRrsNum, ItemSoldiertime), plus a
 * static holder that builds its file descriptor from an embedded base64 blob. The holder's static
 * constructor links the descriptor to the Barracks type and Parser, and the message's Descriptor
 * reads entry 0 of it. Each list has a static codec that fixes its wire tag and packed layout, and
 * WriteTo, CalculateSize and MergeFrom(CodedInputStream) all share that codec. Scalars equal to 0
 * are left out on write and ignored when merging another message, while lists are always appended
 * to. Every accessor first hands off to an IFix patch wrapper when its numbered slot is patched.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Barracks.proto</summary>
  public static class BarracksReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor set once in the static constructor, unless slot 10589 is patched.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {if (IFix.WrappersManagerImpl.IsPatched(10589)) { return (pbr::FileDescriptor)IFix.WrappersManagerImpl.GetPatch(10589).__Gen_Wrap_1734(); } 
return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Registers the seven property names in field-number order, which reflection pairs with fields
    /// 1 through 7. The empty array means this descriptor refers to no other file.
    /// </summary>
    static BarracksReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5CYXJyYWNrcy5wcm90byKgAQoIQmFycmFja3MSCgoCaWQYASABKA0SEwoL",
            "c29sZGllcl9tYXgYAiABKA0SFQoNc29sZGllcl9kcmFmdBgDIAEoDRITCgtz",
            "b2xkaWVyX3JycxgEIAMoDRIXCg9zb2xkaWVyX3Jyc19udW0YBSADKA0SFAoM",
            "c29sZGllcl90aW1lGAYgASgNEhgKEGl0ZW1fc29sZGllcnRpbWUYByADKA1C",
            "GaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Barracks), global::GameEngine.Data.Client.Barracks.Parser, new[]{ "Id", "SoldierMax", "SoldierDraft", "SoldierRrs", "SoldierRrsNum", "SoldierTime", "ItemSoldiertime" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class Barracks : pb::IMessage<Barracks>, System.IEquatable<Barracks>
  {
    /// <summary>
    /// Stays null until the input holds a tag not handled below. Its contents are then re-emitted
    /// by WriteTo, counted by CalculateSize and compared by Equals.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory gives each parse a new, empty Barracks.
    /// </summary>
    private static readonly pb::MessageParser<Barracks> _parser = new pb::MessageParser<Barracks>(() => new Barracks());
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Barracks> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(10590)) { return (pb::MessageParser<Barracks>)IFix.WrappersManagerImpl.GetPatch(10590).__Gen_Wrap_2108(); } 
 return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10591)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(10591).__Gen_Wrap_1736(); } 
 // Index 0 is the single message type registered by the holder's static constructor.
 return global::GameEngine.Data.Client.BarracksReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10592)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(10592).__Gen_Wrap_1737(this); } 
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Barracks() {
    }

    /// <summary>
    /// Scalars are copied by value. Each RepeatedField is cloned, so adding to the copy's lists
    /// leaves the source's lists unchanged, and the unknown-field set is cloned too.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Barracks(Barracks other) : this() {
      id_ = other.id_;
      soldierMax_ = other.soldierMax_;
      soldierDraft_ = other.soldierDraft_;
      soldierRrs_ = other.soldierRrs_.Clone();
      soldierRrsNum_ = other.soldierRrsNum_.Clone();
      soldierTime_ = other.soldierTime_;
      itemSoldiertime_ = other.itemSoldiertime_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Barracks pb::IDeepCloneable<Barracks>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(10593)) { return (Barracks)IFix.WrappersManagerImpl.GetPatch(10593).__Gen_Wrap_2109(this); } 
 return new Barracks(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, read and written as a varint under tag 8 (1 shifted left 3, wire type 0).
    /// </summary>
    private uint id_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10594)) { return (uint)IFix.WrappersManagerImpl.GetPatch(10594).__Gen_Wrap_622(this); } 
 return id_; }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      set {if (IFix.WrappersManagerImpl.IsPatched(10595)) { IFix.WrappersManagerImpl.GetPatch(10595).__Gen_Wrap_530(this, value); return; } 
        id_ = value;
      }
    }

    /// <summary>Field number for the "soldier_max" field.</summary>
    public const int SoldierMaxFieldNumber = 2;
    private uint soldierMax_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SoldierMax {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10596)) { return (uint)IFix.WrappersManagerImpl.GetPatch(10596).__Gen_Wrap_622(this); } 
 return soldierMax_; }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      set {if (IFix.WrappersManagerImpl.IsPatched(10597)) { IFix.WrappersManagerImpl.GetPatch(10597).__Gen_Wrap_530(this, value); return; } 
        soldierMax_ = value;
      }
    }

    /// <summary>Field number for the "soldier_draft" field.</summary>
    public const int SoldierDraftFieldNumber = 3;
    private uint soldierDraft_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SoldierDraft {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10598)) { return (uint)IFix.WrappersManagerImpl.GetPatch(10598).__Gen_Wrap_622(this); } 
 return soldierDraft_; }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      set {if (IFix.WrappersManagerImpl.IsPatched(10599)) { IFix.WrappersManagerImpl.GetPatch(10599).__Gen_Wrap_530(this, value); return; } 
        soldierDraft_ = value;
      }
    }

    /// <summary>Field number for the "soldier_rrs" field.</summary>
    public const int SoldierRrsFieldNumber = 4;
    /// <summary>
    /// ForUInt32(34, 0) gives a codec with tag 34, which is field 4 with wire type 2, so the list
    /// is written packed as one length-delimited block. The 0 is the element default value.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_soldierRrs_codec
        = pb::FieldCodec.ForUInt32(34, 0);
    /// <summary>
    /// Readonly and created up front, so the list is never null. There is no setter; callers change
    /// the list in place through SoldierRrs.
    /// </summary>
    private readonly pbc::RepeatedField<uint> soldierRrs_ = new pbc::RepeatedField<uint>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SoldierRrs {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10600)) { return (pbc::RepeatedField<uint>)IFix.WrappersManagerImpl.GetPatch(10600).__Gen_Wrap_765(this); } 
 return soldierRrs_; }
    }

    /// <summary>Field number for the "soldier_rrs_num" field.</summary>
    public const int SoldierRrsNumFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2, giving the same packed layout as field 4.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_soldierRrsNum_codec
        = pb::FieldCodec.ForUInt32(42, 0);
    private readonly pbc::RepeatedField<uint> soldierRrsNum_ = new pbc::RepeatedField<uint>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SoldierRrsNum {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10601)) { return (pbc::RepeatedField<uint>)IFix.WrappersManagerImpl.GetPatch(10601).__Gen_Wrap_765(this); } 
 return soldierRrsNum_; }
    }

    /// <summary>Field number for the "soldier_time" field.</summary>
    public const int SoldierTimeFieldNumber = 6;
    /// <summary>
    /// Field 6, written as a varint under tag 48 (6 shifted left 3, wire type 0).
    /// </summary>
    private uint soldierTime_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SoldierTime {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10602)) { return (uint)IFix.WrappersManagerImpl.GetPatch(10602).__Gen_Wrap_622(this); } 
 return soldierTime_; }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      set {if (IFix.WrappersManagerImpl.IsPatched(10603)) { IFix.WrappersManagerImpl.GetPatch(10603).__Gen_Wrap_530(this, value); return; } 
        soldierTime_ = value;
      }
    }

    /// <summary>Field number for the "item_soldiertime" field.</summary>
    public const int ItemSoldiertimeFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, also packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_itemSoldiertime_codec
        = pb::FieldCodec.ForUInt32(58, 0);
    private readonly pbc::RepeatedField<uint> itemSoldiertime_ = new pbc::RepeatedField<uint>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ItemSoldiertime {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      get { if (IFix.WrappersManagerImpl.IsPatched(10604)) { return (pbc::RepeatedField<uint>)IFix.WrappersManagerImpl.GetPatch(10604).__Gen_Wrap_765(this); } 
 return itemSoldiertime_; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(10605)) { return (bool)IFix.WrappersManagerImpl.GetPatch(10605).__Gen_Wrap_20(this, other); } 
 // An argument that is not a Barracks becomes null through the as cast and so compares unequal.
 return ((System.IEquatable<Barracks>)this).Equals(other as Barracks);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool System.IEquatable<Barracks>.Equals(Barracks other) {
      if (IFix.WrappersManagerImpl.IsPatched(10606)) { return (bool)IFix.WrappersManagerImpl.GetPatch(10606).__Gen_Wrap_20(this, other); } 

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SoldierMax != other.SoldierMax) return false;
      if (SoldierDraft != other.SoldierDraft) return false;
      // Lists are compared by count and then element by element in order, so [1, 2] differs from
      // [2, 1].
      if(!soldierRrs_.Equals(other.soldierRrs_)) return false;
      if(!soldierRrsNum_.Equals(other.soldierRrsNum_)) return false;
      if (SoldierTime != other.SoldierTime) return false;
      if(!itemSoldiertime_.Equals(other.itemSoldiertime_)) return false;
      // The static object.Equals also covers one or both unknown-field sets being null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(10607)) { return (int)IFix.WrappersManagerImpl.GetPatch(10607).__Gen_Wrap_34(this); } 
 
      // Starts at 1. Scalars are XORed in only when non-zero, while the lists are XORed in even
      // when empty, so equal messages always give equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SoldierMax != 0) hash ^= SoldierMax.GetHashCode();
      if (SoldierDraft != 0) hash ^= SoldierDraft.GetHashCode();
      hash ^= soldierRrs_.GetHashCode();
      hash ^= soldierRrsNum_.GetHashCode();
      if (SoldierTime != 0) hash ^= SoldierTime.GetHashCode();
      hash ^= itemSoldiertime_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(10608)) { return (string)IFix.WrappersManagerImpl.GetPatch(10608).__Gen_Wrap_0(this); } 
 // Returns the message as diagnostic JSON text.
 return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(10609)) { IFix.WrappersManagerImpl.GetPatch(10609).__Gen_Wrap_2(this, output); return; } 
 
      // Fields are written in field-number order. Tags 8, 16 and 24 are fields 1 to 3 as varints,
      // and a zero value writes nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (SoldierMax != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(SoldierMax);
      }
      if (SoldierDraft != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(SoldierDraft);
      }
      // Each list writes itself through its codec. An empty list writes nothing. Otherwise the
      // codec writes one tag 34, the byte length, and then each varint; for example, [1, 300]
      // gives tag 34, length 3, then one byte for 1 and two for 300.
      soldierRrs_.WriteTo(output, _repeated_soldierRrs_codec);
      soldierRrsNum_.WriteTo(output, _repeated_soldierRrsNum_codec);
      if (SoldierTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(SoldierTime);
      }
      // The unknown fields come last, after every known field.
      itemSoldiertime_.WriteTo(output, _repeated_itemSoldiertime_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(10610)) { return (int)IFix.WrappersManagerImpl.GetPatch(10610).__Gen_Wrap_34(this); } 
 
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint size of the value. For SoldierMax 200 that is 1 + 2 = 3
        // bytes, since values of 128 and up need a second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (SoldierMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SoldierMax);
      }
      if (SoldierDraft != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SoldierDraft);
      }
      // A list's size includes its tag and length prefix when it has elements and is 0 when it is
      // empty, matching what WriteTo emits.
      size += soldierRrs_.CalculateSize(_repeated_soldierRrs_codec);
      size += soldierRrsNum_.CalculateSize(_repeated_soldierRrsNum_codec);
      if (SoldierTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SoldierTime);
      }
      size += itemSoldiertime_.CalculateSize(_repeated_itemSoldiertime_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Barracks>.MergeFrom(Barracks other) {
      if (IFix.WrappersManagerImpl.IsPatched(10611)) { IFix.WrappersManagerImpl.GetPatch(10611).__Gen_Wrap_2(this, other); return; } 
 
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so a zero in the other message never clears a value here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SoldierMax != 0) {
        SoldierMax = other.SoldierMax;
      }
      if (other.SoldierDraft != 0) {
        SoldierDraft = other.SoldierDraft;
      }
      // Lists from the other message are appended, not replaced: merging [3] into [1, 2] gives [1,
      // 2, 3].
      soldierRrs_.Add(other.soldierRrs_);
      soldierRrsNum_.Add(other.soldierRrsNum_);
      if (other.SoldierTime != 0) {
        SoldierTime = other.SoldierTime;
      }
      itemSoldiertime_.Add(other.itemSoldiertime_);
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(10612)) { IFix.WrappersManagerImpl.GetPatch(10612).__Gen_Wrap_2(this, input); return; } 
 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar seen more than
      // once keeps its last value, while list entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unlisted tags are kept in _unknownFields instead of being dropped, including a known
          // field number arriving with a different wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            SoldierMax = input.ReadUInt32();
            break;
          }
          case 24: {
            SoldierDraft = input.ReadUInt32();
            break;
          }
          // Accepts both the packed form (34, wire type 2) and single unpacked elements (32, wire
          // type 0), so either encoding of field 4 parses. AddEntriesFrom appends in both cases.
          case 34:
          case 32: {
            soldierRrs_.AddEntriesFrom(input, _repeated_soldierRrs_codec);
            break;
          }
          // Field 5 in packed (42) or unpacked (40) form, appended to the existing entries.
          case 42:
          case 40: {
            soldierRrsNum_.AddEntriesFrom(input, _repeated_soldierRrsNum_codec);
            break;
          }
          case 48: {
            SoldierTime = input.ReadUInt32();
            break;
          }
          // Field 7 in packed (58) or unpacked (56) form, appended to the existing entries.
          case 58:
          case 56: {
            itemSoldiertime_.AddEntriesFrom(input, _repeated_itemSoldiertime_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes object's reference-equality Equals, bypassing the field-by-field override.
    /// </summary>
    public bool BaseEquals(object other)
    {
      return base.Equals(other);
    }


    /// <summary>
    /// Returns object's identity-based hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode()
    {
      return base.GetHashCode();
    }


    /// <summary>
    /// Returns object's default text, the type's full name, instead of the JSON form.
    /// </summary>
    public string BaseToString()
    {
      return base.ToString();
    }

  }

  #endregion

}
