/*
 * Describes two protobuf message types for the Google.Protobuf runtime. The first is a static
 * holder that decodes an embedded Base64 file descriptor and binds its single message to the
 * StoreSource type and its 20 property names. The second is StoreItemSource: a flat record of
 * unsigned scalars, three repeated unsigned lists and four signed Line values. Bytes enter through
 * Parser and MergeFrom(CodedInputStream), which dispatches on each tag into the fields. WriteTo
 * and CalculateSize walk the same fields in the same order, and Equals and GetHashCode cover every
 * field plus any unknown fields kept from parsing. Every property and method first asks
 * IFix.WrappersManagerImpl.IsPatched with its own number, and if that returns true it hands the
 * call to GetPatch(number) instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from StoreSource.proto</summary>
  public static class StoreSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for StoreSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Patch number 14085 is checked first. Otherwise the getter returns the descriptor that the
      // static constructor stored, which has already run by the time any static member is read.
      get { if (IFix.WrappersManagerImpl.IsPatched(14085)) { return IFix.WrappersManagerImpl.GetPatch(14085).__Gen_Wrap_1734(); } else return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and only read after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the type is first used. If it throws, every later access
    /// to the type fails with a TypeInitializationException that wraps the original error.
    /// </summary>
    static StoreSourceReflection() {
      // The concatenated chunks form one Base64 text holding the serialized descriptor. A
      // malformed chunk makes FromBase64String throw a FormatException inside the static
      // constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFTdG9yZVNvdXJjZS5wcm90byLEAwoLU3RvcmVTb3VyY2USCgoCaWQYASAB",
            "KA0SFAoMbmFtZVN0cmluZ0lkGAIgASgNEhAKCGNvaW5UeXBlGAMgASgNEhUK",
            "DXN0b3JlT3BlblR5cGUYBCABKA0SFgoOc3RvcmVPcGVuVmFsdWUYBSABKA0S",
            "EwoLcmVmcmVzaFRpbWUYBiABKA0SGAoQZnJlZVJlZnJlc2hUaW1lcxgHIAEo",
            "DRIaChJtYW51YWxSZWZyZXNoVGltZXMYCCABKA0SGQoRbWFudWFsUmVmcmVz",
            "aFVuaXQYCSABKA0SGQoRbWFudWFsUmVmcmVzaENvc3QYCiADKA0SEwoLZ3Jv",
            "dXAxQ291bnQYCyADKA0SEwoLZ3JvdXAyQ291bnQYDCADKA0SEwoLZ3JvdXAz",
            "Q291bnQYDSADKA0SEwoLZ3JvdXA0Q291bnQYDiADKA0SEwoLZ3JvdXA1Q291",
            "bnQYDyADKA0SEwoLZ3JvdXA2Q291bnQYECADKA0SEwoLZ3JvdXA3Q291bnQY",
            "ESADKA0SEwoLZ3JvdXA4Q291bnQYEiADKA0SEwoLZ3JvdXA5Q291bnQYEyAD",
            "KA0SFAoMZ3JvdXAxMENvdW50GBQgAygNQhmqAhZHYW1lRW5naW5lLkRhdGEu",
            "Q2xpZW50YgZwcm90bzM="));
      // The empty array means the descriptor depends on no other files. The one nested type entry
      // ties the first message to the StoreSource class, its Parser and its property names in
      // field order. The remaining null arguments supply no extra per-message metadata.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.StoreSource), global::GameEngine.Data.Client.StoreSource.Parser, new[]{ "Id", "NameStringId", "CoinType", "StoreOpenType", "StoreOpenValue", "RefreshTime", "FreeRefreshTimes", "ManualRefreshTimes", "ManualRefreshUnit", "ManualRefreshCost", "Group1Count", "Group2Count", "Group3Count", "Group4Count", "Group5Count", "Group6Count", "Group7Count", "Group8Count", "Group9Count", "Group10Count" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

namespace GameEngine.Data.Client {
  /// <summary>
  /// Protobuf message with value semantics. Two instances are equal when every field, list and
  /// unknown-field set matches. Clone and the copy constructor produce fully independent copies.
  /// </summary>
  public sealed class StoreItemSource : pb::IMessage<StoreItemSource>, global::System.IEquatable<StoreItemSource>, pb::IDeepCloneable<StoreItemSource> {
    /// <summary>
    /// The factory builds an empty instance, and the parser then merges the input bytes into it.
    /// Because of this, every parsed message starts from all-zero scalars and empty lists.
    /// </summary>
    private static readonly pb::MessageParser<StoreItemSource> _parser = new pb::MessageParser<StoreItemSource>(() => new StoreItemSource());
    /// <summary>
    /// Stays null until an unrecognised tag is parsed or merged in, which is why WriteTo,
    /// CalculateSize and GetHashCode each test it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Calls object.Equals, which compares references and skips the field-by-field override. For
    /// example, two separate instances with identical fields give true from Equals but false here.
    /// </summary>
    public bool efb(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity-based hash rather than the field-based one. It therefore does not
    /// follow the overridden Equals: equal messages can get different values here.
    /// </summary>
    public int efc() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, which is the type's full name, instead of the JSON produced
    /// by the ToString override.
    /// </summary>
    public string efd() {
      return base.ToString();
    }

    /// <summary>
    /// Patch 14048 is checked first; otherwise this returns the single shared static parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StoreItemSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(14048)) { return IFix.WrappersManagerImpl.GetPatch(14048).__Gen_Wrap_2320(); } else return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Patch 14049 is checked first; otherwise this returns the first message type of the
      // StoreItemSourceReflection file descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(14049)) { return IFix.WrappersManagerImpl.GetPatch(14049).__Gen_Wrap_1736(); } else return global::GameEngine.Data.Client.StoreItemSourceReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// This explicit interface member forwards to the static Descriptor (after patch 14050), so
    /// code holding an IMessage reference sees the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(14050)) { return IFix.WrappersManagerImpl.GetPatch(14050).__Gen_Wrap_1737(this); } else return Descriptor; } }

    /// <summary>
    /// Leaves all scalars at 0 and all lists empty. With nothing set, CalculateSize returns 0 and
    /// WriteTo writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreItemSource() {
    }

    /// <summary>
    /// Makes a deep copy: scalars are copied by value, and each list and the unknown-field set are
    /// duplicated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreItemSource(StoreItemSource other) : this() {
      id_ = other.id_;
      itemId_ = other.itemId_;
      itemCount_ = other.itemCount_;
      // Cloning gives the copy its own list. Without it, adding to the copy's SellIdList would
      // also change the original.
      sellIdList_ = other.sellIdList_.Clone();
      sellValueList_ = other.sellValueList_.Clone();
      maxBuyTimes_ = other.maxBuyTimes_;
      onSale_ = other.onSale_;
      originalValueList_ = other.originalValueList_.Clone();
      vipLevel_ = other.vipLevel_;
      group_ = other.group_;
      line1_ = other.line1_;
      line2_ = other.line2_;
      line3_ = other.line3_;
      line4_ = other.line4_;
      // Copies the unknown fields so a cloned message re-serializes exactly the same extra data as
      // its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Patch 14051 is checked first; otherwise this delegates to the copy constructor, so a clone
    /// shares no lists with its source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    StoreItemSource pb::IDeepCloneable<StoreItemSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(14051)) { return IFix.WrappersManagerImpl.GetPatch(14051).__Gen_Wrap_2321(this); } else return new StoreItemSource(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A value of 0 is the protobuf default. WriteTo omits it, so a zero Id is indistinguishable
    /// from an unset Id after a round trip.
    /// </summary>
    private uint id_;
    /// <summary>
    /// This is the pattern every scalar property follows: the getter and setter each check their
    /// own patch number, then read or assign the backing field. The setter does no validation, so
    /// any uint is accepted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id { get { if (IFix.WrappersManagerImpl.IsPatched(14052)) { return IFix.WrappersManagerImpl.GetPatch(14052).__Gen_Wrap_622(this); } else return id_; } set { if (IFix.WrappersManagerImpl.IsPatched(14053)) { IFix.WrappersManagerImpl.GetPatch(14053).__Gen_Wrap_530(this, value); } else { id_ = id_ = value; } } }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    /// <summary>
    /// Like Id, this is left off the wire when it is 0.
    /// </summary>
    private uint itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemId { get { if (IFix.WrappersManagerImpl.IsPatched(14054)) { return IFix.WrappersManagerImpl.GetPatch(14054).__Gen_Wrap_622(this); } else return itemId_; } set { if (IFix.WrappersManagerImpl.IsPatched(14055)) { IFix.WrappersManagerImpl.GetPatch(14055).__Gen_Wrap_530(this, value); } else { itemId_ = itemId_ = value; } } }

    /// <summary>Field number for the "itemCount" field.</summary>
    public const int ItemCountFieldNumber = 3;
    /// <summary>
    /// Like Id, this is left off the wire when it is 0.
    /// </summary>
    private uint itemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ItemCount { get { if (IFix.WrappersManagerImpl.IsPatched(14056)) { return IFix.WrappersManagerImpl.GetPatch(14056).__Gen_Wrap_622(this); } else return itemCount_; } set { if (IFix.WrappersManagerImpl.IsPatched(14057)) { IFix.WrappersManagerImpl.GetPatch(14057).__Gen_Wrap_530(this, value); } else { itemCount_ = itemCount_ = value; } } }

    /// <summary>Field number for the "sellIdList" field.</summary>
    public const int SellIdListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, meaning field 4 with the length-delimited wire type. Writing
    /// through this codec therefore emits the whole list as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_sellIdList_codec
        = pb::FieldCodec.ForUInt32(34);
    /// <summary>
    /// Readonly, so the list object is never replaced. Parsing and merging append into it in place,
    /// and the property exposes this live list without a setter.
    /// </summary>
    private readonly pbc::RepeatedField<uint> sellIdList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SellIdList {
      get { if (IFix.WrappersManagerImpl.IsPatched(14058)) { return IFix.WrappersManagerImpl.GetPatch(14058).__Gen_Wrap_765(this); } else return sellIdList_; }
    }

    /// <summary>Field number for the "sellValueList" field.</summary>
    public const int SellValueListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, meaning field 5 written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_sellValueList_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly and exposed live, like SellIdList; callers change its contents, never the
    /// reference.
    /// </summary>
    private readonly pbc::RepeatedField<uint> sellValueList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SellValueList {
      get { if (IFix.WrappersManagerImpl.IsPatched(14059)) { return IFix.WrappersManagerImpl.GetPatch(14059).__Gen_Wrap_765(this); } else return sellValueList_; }
    }

    /// <summary>Field number for the "maxBuyTimes" field.</summary>
    public const int MaxBuyTimesFieldNumber = 6;
    /// <summary>
    /// Like Id, this is omitted from the wire when it is 0.
    /// </summary>
    private uint maxBuyTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxBuyTimes { get { if (IFix.WrappersManagerImpl.IsPatched(14060)) { return IFix.WrappersManagerImpl.GetPatch(14060).__Gen_Wrap_622(this); } else return maxBuyTimes_; } set { if (IFix.WrappersManagerImpl.IsPatched(14061)) { IFix.WrappersManagerImpl.GetPatch(14061).__Gen_Wrap_530(this, value); } else { maxBuyTimes_ = maxBuyTimes_ = value; } } }

    /// <summary>Field number for the "onSale" field.</summary>
    public const int OnSaleFieldNumber = 7;
    /// <summary>
    /// Despite being a uint, this is handled like any other scalar: any nonzero value is written
    /// and merged.
    /// </summary>
    private uint onSale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OnSale { get { if (IFix.WrappersManagerImpl.IsPatched(14062)) { return IFix.WrappersManagerImpl.GetPatch(14062).__Gen_Wrap_622(this); } else return onSale_; } set { if (IFix.WrappersManagerImpl.IsPatched(14063)) { IFix.WrappersManagerImpl.GetPatch(14063).__Gen_Wrap_530(this, value); } else { onSale_ = onSale_ = value; } } }

    /// <summary>Field number for the "originalValueList" field.</summary>
    public const int OriginalValueListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2, meaning field 8 written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_originalValueList_codec
        = pb::FieldCodec.ForUInt32(66);
    /// <summary>
    /// Readonly and exposed live, like the other two lists.
    /// </summary>
    private readonly pbc::RepeatedField<uint> originalValueList_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> OriginalValueList {
      get { if (IFix.WrappersManagerImpl.IsPatched(14064)) { return IFix.WrappersManagerImpl.GetPatch(14064).__Gen_Wrap_765(this); } else return originalValueList_; }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 9;
    /// <summary>
    /// Like Id, this is omitted from the wire when it is 0.
    /// </summary>
    private uint vipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint VipLevel { get { if (IFix.WrappersManagerImpl.IsPatched(14065)) { return IFix.WrappersManagerImpl.GetPatch(14065).__Gen_Wrap_622(this); } else return vipLevel_; } set { if (IFix.WrappersManagerImpl.IsPatched(14066)) { IFix.WrappersManagerImpl.GetPatch(14066).__Gen_Wrap_530(this, value); } else { vipLevel_ = vipLevel_ = value; } } }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 10;
    /// <summary>
    /// Like Id, this is omitted from the wire when it is 0.
    /// </summary>
    private uint group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Group { get { if (IFix.WrappersManagerImpl.IsPatched(14067)) { return IFix.WrappersManagerImpl.GetPatch(14067).__Gen_Wrap_622(this); } else return group_; } set { if (IFix.WrappersManagerImpl.IsPatched(14068)) { IFix.WrappersManagerImpl.GetPatch(14068).__Gen_Wrap_530(this, value); } else { group_ = group_ = value; } } }

    /// <summary>Field number for the "Line1" field.</summary>
    public const int Line1FieldNumber = 11;
    /// <summary>
    /// Signed, unlike the fields above it. WriteInt32 sign-extends negatives, so any negative value
    /// takes a 10-byte varint.
    /// </summary>
    private int line1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Line1 { get { if (IFix.WrappersManagerImpl.IsPatched(14069)) { return IFix.WrappersManagerImpl.GetPatch(14069).__Gen_Wrap_34(this); } else return line1_; } set { if (IFix.WrappersManagerImpl.IsPatched(14070)) { IFix.WrappersManagerImpl.GetPatch(14070).__Gen_Wrap_8(this, value); } else { line1_ = line1_ = value; } } }

    /// <summary>Field number for the "Line2" field.</summary>
    public const int Line2FieldNumber = 12;
    private int line2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Line2 { get { if (IFix.WrappersManagerImpl.IsPatched(14071)) { return IFix.WrappersManagerImpl.GetPatch(14071).__Gen_Wrap_34(this); } else return line2_; } set { if (IFix.WrappersManagerImpl.IsPatched(14072)) { IFix.WrappersManagerImpl.GetPatch(14072).__Gen_Wrap_8(this, value); } else { line2_ = line2_ = value; } } }

    /// <summary>Field number for the "Line3" field.</summary>
    public const int Line3FieldNumber = 13;
    private int line3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Line3 { get { if (IFix.WrappersManagerImpl.IsPatched(14073)) { return IFix.WrappersManagerImpl.GetPatch(14073).__Gen_Wrap_34(this); } else return line3_; } set { if (IFix.WrappersManagerImpl.IsPatched(14074)) { IFix.WrappersManagerImpl.GetPatch(14074).__Gen_Wrap_8(this, value); } else { line3_ = line3_ = value; } } }

    /// <summary>Field number for the "Line4" field.</summary>
    public const int Line4FieldNumber = 14;
    private int line4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Line4 { get { if (IFix.WrappersManagerImpl.IsPatched(14075)) { return IFix.WrappersManagerImpl.GetPatch(14075).__Gen_Wrap_34(this); } else return line4_; } set { if (IFix.WrappersManagerImpl.IsPatched(14076)) { IFix.WrappersManagerImpl.GetPatch(14076).__Gen_Wrap_8(this, value); } else { line4_ = line4_ = value; } } }

    /// <summary>
    /// The `as` cast gives null for any object that is not a StoreItemSource, so those objects and
    /// null both reach the typed Equals and return false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(14077)) { return IFix.WrappersManagerImpl.GetPatch(14077).__Gen_Wrap_20(this, other); } else return ((global::System.IEquatable<StoreItemSource>)this).Equals(other as StoreItemSource); }

    /// <summary>
    /// Patch 14078 is checked first. Then a null argument returns false and the same reference
    /// returns true, before any field is compared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<StoreItemSource>.Equals(StoreItemSource other) { if (IFix.WrappersManagerImpl.IsPatched(14078)) { return IFix.WrappersManagerImpl.GetPatch(14078).__Gen_Wrap_20(this, other); } else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first mismatch. Because every field is checked, the order of checks
      // changes only speed, never the result.
      if (Id != other.Id) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemCount != other.ItemCount) return false;
      // RepeatedField equality compares counts and then elements in order, so [1, 2] and [2, 1]
      // are not equal.
      if(!sellIdList_.Equals(other.sellIdList_)) return false;
      if(!sellValueList_.Equals(other.sellValueList_)) return false;
      if (MaxBuyTimes != other.MaxBuyTimes) return false;
      if (OnSale != other.OnSale) return false;
      if(!originalValueList_.Equals(other.originalValueList_)) return false;
      if (VipLevel != other.VipLevel) return false;
      if (Group != other.Group) return false;
      if (Line1 != other.Line1) return false;
      if (Line2 != other.Line2) return false;
      if (Line3 != other.Line3) return false;
      if (Line4 != other.Line4) return false;
      // The static object.Equals returns true when both sets are null, false when only one is, and
      // otherwise defers to UnknownFieldSet equality.
      return Equals(_unknownFields, other._unknownFields);
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(14079)) { return IFix.WrappersManagerImpl.GetPatch(14079).__Gen_Wrap_34(this); } else {
      // Starts at 1 and XORs in each field's hash, so equal messages get equal hashes.
      int hash = 1;
      // A zero field is skipped, matching its absence on the wire. For example, with only Id set
      // to 5, the hash is 1 ^ 5 = 4, because uint.GetHashCode returns the value itself.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
      // The list hashes are mixed in even when the lists are empty.
      hash ^= sellIdList_.GetHashCode();
      hash ^= sellValueList_.GetHashCode();
      if (MaxBuyTimes != 0) hash ^= MaxBuyTimes.GetHashCode();
      if (OnSale != 0) hash ^= OnSale.GetHashCode();
      hash ^= originalValueList_.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Line1 != 0) hash ^= Line1.GetHashCode();
      if (Line2 != 0) hash ^= Line2.GetHashCode();
      if (Line3 != 0) hash ^= Line3.GetHashCode();
      if (Line4 != 0) hash ^= Line4.GetHashCode();
      // An unknown-field set changes the hash only when one exists, which mirrors the null
      // handling in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    } }

    /// <summary>
    /// Patch 14080 is checked first; otherwise this returns the diagnostic JSON text for the
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(14080)) { return IFix.WrappersManagerImpl.GetPatch(14080).__Gen_Wrap_0(this); } else return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Writes fields in ascending field-number order and skips zero scalars. Any change here must
    /// be mirrored in CalculateSize so the computed size matches the bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(14081)) { IFix.WrappersManagerImpl.GetPatch(14081).__Gen_Wrap_2(this, output); } else {
      if (Id != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint. Each scalar tag below follows the
        // same formula.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ItemId);
      }
      if (ItemCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ItemCount);
      }
      // The codec writes a packed block (tag, byte length, then the values). An empty list writes
      // nothing.
      sellIdList_.WriteTo(output, _repeated_sellIdList_codec);
      sellValueList_.WriteTo(output, _repeated_sellValueList_codec);
      if (MaxBuyTimes != 0) {
        // Tag 48 is (6 << 3) | 0, meaning field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteUInt32(MaxBuyTimes);
      }
      if (OnSale != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(OnSale);
      }
      originalValueList_.WriteTo(output, _repeated_originalValueList_codec);
      if (VipLevel != 0) {
        // Tag 72 is (9 << 3) | 0; tag 80 below is (10 << 3) | 0.
        output.WriteRawTag(72);
        output.WriteUInt32(VipLevel);
      }
      if (Group != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Group);
      }
      if (Line1 != 0) {
        // Tag 88 is (11 << 3) | 0. The Line tags then climb by 8 per field: 96, 104 and 112 for
        // fields 12 to 14.
        output.WriteRawTag(88);
        output.WriteInt32(Line1);
      }
      if (Line2 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Line2);
      }
      if (Line3 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Line3);
      }
      if (Line4 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Line4);
      }
      // Unknown fields are written last, so bytes this type does not recognise still survive a
      // parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    } }

    /// <summary>
    /// Must give exactly the byte count that WriteTo produces. A caller that sizes its buffer from
    /// this value would otherwise get a buffer that does not match the data written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(14082)) { return IFix.WrappersManagerImpl.GetPatch(14082).__Gen_Wrap_34(this); } else {
      int size = 0;
      if (Id != 0) {
        // Each tag takes 1 byte because every field number here is 15 or below. For example, Id =
        // 300 needs a 2-byte varint, adding 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
      }
      if (ItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemCount);
      }
      // Covers the packed tag, the length prefix and every value. An empty list contributes 0.
      size += sellIdList_.CalculateSize(_repeated_sellIdList_codec);
      size += sellValueList_.CalculateSize(_repeated_sellValueList_codec);
      if (MaxBuyTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxBuyTimes);
      }
      if (OnSale != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OnSale);
      }
      size += originalValueList_.CalculateSize(_repeated_originalValueList_codec);
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VipLevel);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Group);
      }
      if (Line1 != 0) {
        // A negative value takes 10 bytes, so Line1 = -1 adds 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line1);
      }
      if (Line2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line2);
      }
      if (Line3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line3);
      }
      if (Line4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Line4);
      }
      // Counted last, matching the order in which WriteTo emits them.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    } }

    /// <summary>
    /// Patch 14083 is checked first. A null argument is ignored. Nonzero scalars from the other
    /// message overwrite this one's, lists are appended, and unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<StoreItemSource>.MergeFrom(StoreItemSource other) { if (IFix.WrappersManagerImpl.IsPatched(14083)) { IFix.WrappersManagerImpl.GetPatch(14083).__Gen_Wrap_2(this, other); } else {
      if (other == null) {
        return;
      }
      // A zero in the other message never clears an existing value here. A merge can overwrite a
      // field, but cannot reset it.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemCount != 0) {
        ItemCount = other.ItemCount;
      }
      // Appends instead of replacing. For example, [1, 2] merged with [3] becomes [1, 2, 3].
      sellIdList_.Add(other.sellIdList_);
      sellValueList_.Add(other.sellValueList_);
      if (other.MaxBuyTimes != 0) {
        MaxBuyTimes = other.MaxBuyTimes;
      }
      if (other.OnSale != 0) {
        OnSale = other.OnSale;
      }
      originalValueList_.Add(other.originalValueList_);
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Line1 != 0) {
        Line1 = other.Line1;
      }
      if (other.Line2 != 0) {
        Line2 = other.Line2;
      }
      if (other.Line3 != 0) {
        Line3 = other.Line3;
      }
      if (other.Line4 != 0) {
        Line4 = other.Line4;
      }
      // Combines both unknown-field sets so extra data from both messages is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    } }

    /// <summary>
    /// Reads tag after tag and assigns each one. A field that repeats in the input keeps its last
    /// value, and repeated entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(14084)) { IFix.WrappersManagerImpl.GetPatch(14084).__Gen_Wrap_2(this, input); } else {
      uint tag;
      // ReadTag returns 0 when the input runs out, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag has its whole field consumed and stored. This keeps the stream
            // aligned and preserves the data for WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Case labels are full tags, not field numbers: 8 is field 1 as a varint.
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            ItemId = input.ReadUInt32();
            break;
          }
          case 24: {
            ItemCount = input.ReadUInt32();
            break;
          }
          // Tag 32 is a single unpacked varint and tag 34 is a packed block. Both are accepted, so
          // lists written either way parse into the same list.
          case 32:
          case 34: {
            sellIdList_.AddEntriesFrom(input, _repeated_sellIdList_codec);
            break;
          }
          case 40:
          case 42: {
            sellValueList_.AddEntriesFrom(input, _repeated_sellValueList_codec);
            break;
          }
          // Tag 48 corresponds to field 6, matching the tag that WriteTo emits.
          case 48: {
            MaxBuyTimes = input.ReadUInt32();
            break;
          }
          case 56: {
            OnSale = input.ReadUInt32();
            break;
          }
          // Tag 64 is the unpacked form and tag 66 the packed form of field 8.
          case 64:
          case 66: {
            originalValueList_.AddEntriesFrom(input, _repeated_originalValueList_codec);
            break;
          }
          case 72: {
            VipLevel = input.ReadUInt32();
            break;
          }
          case 80: {
            Group = input.ReadUInt32();
            break;
          }
          // ReadInt32 reads a 10-byte negative varint back into the original signed value.
          case 88: {
            Line1 = input.ReadInt32();
            break;
          }
          case 96: {
            Line2 = input.ReadInt32();
            break;
          }
          case 104: {
            Line3 = input.ReadInt32();
            break;
          }
          // Tag 112 is (14 << 3) | 0, which is the last field this type knows.
          case 112: {
            Line4 = input.ReadInt32();
            break;
          }
        }
      }
    } }

  }

}

#endregion Designer generated code
