/*
 * Holds one store record as a Protocol Buffers message made of nine unsigned scalar fields,
 * numbered 1 to 9, and eleven repeated unsigned lists, numbered 10 to 20. Bytes come in through
 * the MergeFrom overload that reads a CodedInputStream, usually via the static Parser. They go out
 * through WriteTo, and CalculateSize must predict WriteTo's byte count exactly. A zero scalar or
 * an empty list is treated as absent, so it is neither written nor copied during a merge. Tags
 * that match no known field are kept in _unknownFields and written back out, so such data survives
 * a read-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Equality, hashing, cloning, sizing, writing and both merges all walk the same twenty fields
  /// plus the unknown-field set. A field added to one of these members must be added to all of
  /// them, or copies, comparisons and encodings will silently disagree.
  /// </summary>
  public sealed class StoreSource : pb::IMessage<StoreSource> {
    /// <summary>
    /// The factory returns an empty instance, which the parser then fills through the
    /// stream-reading MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<StoreSource> _parser = new pb::MessageParser<StoreSource>(() => new StoreSource());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognised tag. Every use below either checks
    /// for null or passes the field to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StoreSource> Parser { get { return _parser; } }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type declared in the descriptor built by
      // StoreSourceReflection. It must stay aligned with the order of messages in that file
      // descriptor.
      get { return global::GameEngine.Data.Client.StoreSourceReflection.Descriptor.MessageTypes[0]; }
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// The lists are readonly and exposed only through getters, so callers change their contents in
    /// place rather than replacing them. The codec-driven WriteTo and MergeFrom therefore always
    /// work on the same list instance.
    /// </summary>
    private readonly pbc::RepeatedField<uint> manualRefreshCost_ = new pbc::RepeatedField<uint>();

    /// <summary>
    /// Ten group lists follow with identical handling and differ only in field number and wire tag.
    /// Group N uses field number 10 + N, so group1 is field 11 and group10 is field 20.
    /// </summary>
    private readonly pbc::RepeatedField<uint> group1Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group2Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group3Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group4Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group5Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group6Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group7Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group8Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group9Count_ = new pbc::RepeatedField<uint>();

    private readonly pbc::RepeatedField<uint> group10Count_ = new pbc::RepeatedField<uint>();

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreSource() {
    }

/// <summary>
/// Makes a deep copy: scalars are copied by value and every list and the unknown-field set are
/// cloned. Adding to a list on the copy therefore leaves the source untouched.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoreSource(StoreSource other) : this() {
      id_ = other.id_;
      nameStringId_ = other.nameStringId_;
      coinType_ = other.coinType_;
      storeOpenType_ = other.storeOpenType_;
      storeOpenValue_ = other.storeOpenValue_;
      refreshTime_ = other.refreshTime_;
      freeRefreshTimes_ = other.freeRefreshTimes_;
      manualRefreshTimes_ = other.manualRefreshTimes_;
      manualRefreshUnit_ = other.manualRefreshUnit_;
      // Each Clone yields a new list. Assigning other's list directly would make both messages
      // share, and mutate, one collection.
      manualRefreshCost_ = other.manualRefreshCost_.Clone();
      group1Count_ = other.group1Count_.Clone();
      group2Count_ = other.group2Count_.Clone();
      group3Count_ = other.group3Count_.Clone();
      group4Count_ = other.group4Count_.Clone();
      group5Count_ = other.group5Count_.Clone();
      group6Count_ = other.group6Count_.Clone();
      group7Count_ = other.group7Count_.Clone();
      group8Count_ = other.group8Count_.Clone();
      group9Count_ = other.group9Count_.Clone();
      group10Count_ = other.group10Count_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    StoreSource pb::IDeepCloneable<StoreSource>.Clone() {
      // IDeepCloneable routes to the copy constructor, so Clone and new StoreSource(x) give the
      // same result.
      return new StoreSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and also stands for "not set". WriteTo skips a zero value, and merging
    /// from another message cannot overwrite a non-zero value with zero. The same holds for the
    /// other eight scalar fields below.
    /// </summary>
    private uint id_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        // No validation is done, so any value is accepted; storing 0 removes the field from the
        // serialized form.
        id_ = value;
      }
    }

    /// <summary>Field number for the "nameStringId" field.</summary>
    public const int NameStringIdFieldNumber = 2;
    private uint nameStringId_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NameStringId {
      get { return nameStringId_; }
      set {
        nameStringId_ = value;
      }
    }

    /// <summary>Field number for the "coinType" field.</summary>
    public const int CoinTypeFieldNumber = 3;
    private uint coinType_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CoinType {
      get { return coinType_; }
      set {
        coinType_ = value;
      }
    }

    /// <summary>Field number for the "storeOpenType" field.</summary>
    public const int StoreOpenTypeFieldNumber = 4;
    private uint storeOpenType_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StoreOpenType {
      get { return storeOpenType_; }
      set {
        storeOpenType_ = value;
      }
    }

    /// <summary>Field number for the "storeOpenValue" field.</summary>
    public const int StoreOpenValueFieldNumber = 5;
    private uint storeOpenValue_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StoreOpenValue {
      get { return storeOpenValue_; }
      set {
        storeOpenValue_ = value;
      }
    }

    /// <summary>Field number for the "refreshTime" field.</summary>
    public const int RefreshTimeFieldNumber = 6;
    private uint refreshTime_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    /// <summary>Field number for the "freeRefreshTimes" field.</summary>
    public const int FreeRefreshTimesFieldNumber = 7;
    private uint freeRefreshTimes_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FreeRefreshTimes {
      get { return freeRefreshTimes_; }
      set {
        freeRefreshTimes_ = value;
      }
    }

    /// <summary>Field number for the "manualRefreshTimes" field.</summary>
    public const int ManualRefreshTimesFieldNumber = 8;
    private uint manualRefreshTimes_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ManualRefreshTimes {
      get { return manualRefreshTimes_; }
      set {
        manualRefreshTimes_ = value;
      }
    }

    /// <summary>Field number for the "manualRefreshUnit" field.</summary>
    public const int ManualRefreshUnitFieldNumber = 9;
    private uint manualRefreshUnit_;
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ManualRefreshUnit {
      get { return manualRefreshUnit_; }
      set {
        manualRefreshUnit_ = value;
      }
    }

    /// <summary>Field number for the "manualRefreshCost" field.</summary>
    public const int ManualRefreshCostFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2, the length-delimited wire type, so WriteTo emits this list
    /// packed. The second argument is the element default of 0.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_manualRefreshCost_codec
        = pb::FieldCodec.ForUInt32(82, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ManualRefreshCost {
      get { return manualRefreshCost_; }
    }

    /// <summary>Field number for the "group1Count" field.</summary>
    public const int Group1CountFieldNumber = 11;
    /// <summary>
    /// This follows the same pattern for field 11: (11 &lt;&lt; 3) | 2 = 90.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_group1Count_codec
        = pb::FieldCodec.ForUInt32(90, 0);
/// <summary>
/// Returns the live list, not a copy, so changes made through it alter this message directly.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group1Count {
      get { return group1Count_; }
    }

    /// <summary>Field number for the "group2Count" field.</summary>
    public const int Group2CountFieldNumber = 12;
    private static readonly pb::FieldCodec<uint> _repeated_group2Count_codec
        = pb::FieldCodec.ForUInt32(98, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group2Count {
      get { return group2Count_; }
    }

    /// <summary>Field number for the "group3Count" field.</summary>
    public const int Group3CountFieldNumber = 13;
    private static readonly pb::FieldCodec<uint> _repeated_group3Count_codec
        = pb::FieldCodec.ForUInt32(106, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group3Count {
      get { return group3Count_; }
    }

    /// <summary>Field number for the "group4Count" field.</summary>
    public const int Group4CountFieldNumber = 14;
    private static readonly pb::FieldCodec<uint> _repeated_group4Count_codec
        = pb::FieldCodec.ForUInt32(114, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group4Count {
      get { return group4Count_; }
    }

    /// <summary>Field number for the "group5Count" field.</summary>
    public const int Group5CountFieldNumber = 15;
    private static readonly pb::FieldCodec<uint> _repeated_group5Count_codec
        = pb::FieldCodec.ForUInt32(122, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group5Count {
      get { return group5Count_; }
    }

    /// <summary>Field number for the "group6Count" field.</summary>
    public const int Group6CountFieldNumber = 16;
    /// <summary>
    /// For field 16 the tag (16 &lt;&lt; 3) | 2 = 130 exceeds 127, so it takes two bytes as a
    /// varint, unlike the one-byte tags of fields 1 to 15.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_group6Count_codec
        = pb::FieldCodec.ForUInt32(130, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group6Count {
      get { return group6Count_; }
    }

    /// <summary>Field number for the "group7Count" field.</summary>
    public const int Group7CountFieldNumber = 17;
    private static readonly pb::FieldCodec<uint> _repeated_group7Count_codec
        = pb::FieldCodec.ForUInt32(138, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group7Count {
      get { return group7Count_; }
    }

    /// <summary>Field number for the "group8Count" field.</summary>
    public const int Group8CountFieldNumber = 18;
    private static readonly pb::FieldCodec<uint> _repeated_group8Count_codec
        = pb::FieldCodec.ForUInt32(146, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group8Count {
      get { return group8Count_; }
    }

    /// <summary>Field number for the "group9Count" field.</summary>
    public const int Group9CountFieldNumber = 19;
    private static readonly pb::FieldCodec<uint> _repeated_group9Count_codec
        = pb::FieldCodec.ForUInt32(154, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group9Count {
      get { return group9Count_; }
    }

    /// <summary>Field number for the "group10Count" field.</summary>
    public const int Group10CountFieldNumber = 20;
    /// <summary>
    /// Tag 162 = (20 &lt;&lt; 3) | 2 is the last of the packed tags; the stream MergeFrom also
    /// matches 160 for this field.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_group10Count_codec
        = pb::FieldCodec.ForUInt32(162, 0);
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Group10Count {
      get { return group10Count_; }
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a null argument or an object of any other type, and the typed
      // Equals turns that null into false.
      return ((global::System.IEquatable<StoreSource>)this).Equals(other as StoreSource);
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<StoreSource>.Equals(StoreSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same-instance shortcut skips all twenty field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value, so an unset field and one explicitly set to 0 are equal.
      if (Id != other.Id) return false;
      if (NameStringId != other.NameStringId) return false;
      if (CoinType != other.CoinType) return false;
      if (StoreOpenType != other.StoreOpenType) return false;
      if (StoreOpenValue != other.StoreOpenValue) return false;
      if (RefreshTime != other.RefreshTime) return false;
      if (FreeRefreshTimes != other.FreeRefreshTimes) return false;
      if (ManualRefreshTimes != other.ManualRefreshTimes) return false;
      if (ManualRefreshUnit != other.ManualRefreshUnit) return false;
      // RepeatedField equality compares counts and then elements in order, so [1, 2] and [2, 1]
      // are not equal.
      if(!manualRefreshCost_.Equals(other.manualRefreshCost_)) return false;
      if(!group1Count_.Equals(other.group1Count_)) return false;
      if(!group2Count_.Equals(other.group2Count_)) return false;
      if(!group3Count_.Equals(other.group3Count_)) return false;
      if(!group4Count_.Equals(other.group4Count_)) return false;
      if(!group5Count_.Equals(other.group5Count_)) return false;
      if(!group6Count_.Equals(other.group6Count_)) return false;
      if(!group7Count_.Equals(other.group7Count_)) return false;
      if(!group8Count_.Equals(other.group8Count_)) return false;
      if(!group9Count_.Equals(other.group9Count_)) return false;
      if(!group10Count_.Equals(other.group10Count_)) return false;
      // object.Equals treats two null sets as equal, so messages without unknown fields can still
      // match.
      return Equals(_unknownFields, other._unknownFields);
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-zero scalars, so equal messages contribute
      // identical terms and the hash stays consistent with Equals. For example, Id = 5 with every
      // other scalar zero gives a scalar part of 1 ^ 5 = 4 before the list terms are added.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NameStringId != 0) hash ^= NameStringId.GetHashCode();
      if (CoinType != 0) hash ^= CoinType.GetHashCode();
      if (StoreOpenType != 0) hash ^= StoreOpenType.GetHashCode();
      if (StoreOpenValue != 0) hash ^= StoreOpenValue.GetHashCode();
      if (RefreshTime != 0) hash ^= RefreshTime.GetHashCode();
      if (FreeRefreshTimes != 0) hash ^= FreeRefreshTimes.GetHashCode();
      if (ManualRefreshTimes != 0) hash ^= ManualRefreshTimes.GetHashCode();
      if (ManualRefreshUnit != 0) hash ^= ManualRefreshUnit.GetHashCode();
      // Lists are mixed in even when empty, because their hash depends on their contents rather
      // than on their presence.
      hash ^= manualRefreshCost_.GetHashCode();
      hash ^= group1Count_.GetHashCode();
      hash ^= group2Count_.GetHashCode();
      hash ^= group3Count_.GetHashCode();
      hash ^= group4Count_.GetHashCode();
      hash ^= group5Count_.GetHashCode();
      hash ^= group6Count_.GetHashCode();
      hash ^= group7Count_.GetHashCode();
      hash ^= group8Count_.GetHashCode();
      hash ^= group9Count_.GetHashCode();
      hash ^= group10Count_.GetHashCode();
      // Unknown fields join the hash only when present, which matches Equals treating two null
      // sets as equal.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type. Each scalar below
      // follows the same rule, up to tag 72 for field 9, and is written only when non-zero.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (NameStringId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(NameStringId);
      }
      if (CoinType != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(CoinType);
      }
      if (StoreOpenType != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(StoreOpenType);
      }
      if (StoreOpenValue != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(StoreOpenValue);
      }
      if (RefreshTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(RefreshTime);
      }
      if (FreeRefreshTimes != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(FreeRefreshTimes);
      }
      if (ManualRefreshTimes != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(ManualRefreshTimes);
      }
      if (ManualRefreshUnit != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(ManualRefreshUnit);
      }
      // Each list writes itself through its codec, in field-number order, and an empty list writes
      // nothing.
      manualRefreshCost_.WriteTo(output, _repeated_manualRefreshCost_codec);
      group1Count_.WriteTo(output, _repeated_group1Count_codec);
      group2Count_.WriteTo(output, _repeated_group2Count_codec);
      group3Count_.WriteTo(output, _repeated_group3Count_codec);
      group4Count_.WriteTo(output, _repeated_group4Count_codec);
      group5Count_.WriteTo(output, _repeated_group5Count_codec);
      group6Count_.WriteTo(output, _repeated_group6Count_codec);
      group7Count_.WriteTo(output, _repeated_group7Count_codec);
      group8Count_.WriteTo(output, _repeated_group8Count_codec);
      group9Count_.WriteTo(output, _repeated_group9Count_codec);
      group10Count_.WriteTo(output, _repeated_group10Count_codec);
      // Unknown fields are written last, so data from unrecognised tags is emitted again after a
      // parse.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // The total must match exactly what WriteTo emits. Otherwise a length prefix computed from
      // this result would disagree with the bytes that follow, so any branch changed in WriteTo
      // needs the same change here.
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag, since tags 8 to 72 are all under 128. ComputeUInt32Size adds
        // the varint length: for example, Id = 300 needs 2 bytes, so the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (NameStringId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NameStringId);
      }
      if (CoinType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CoinType);
      }
      if (StoreOpenType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StoreOpenType);
      }
      if (StoreOpenValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StoreOpenValue);
      }
      if (RefreshTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RefreshTime);
      }
      if (FreeRefreshTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FreeRefreshTimes);
      }
      if (ManualRefreshTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ManualRefreshTimes);
      }
      if (ManualRefreshUnit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ManualRefreshUnit);
      }
      // The codec supplies the tag and packing, so each list's size includes its tag and length
      // prefix, and an empty list adds 0.
      size += manualRefreshCost_.CalculateSize(_repeated_manualRefreshCost_codec);
      size += group1Count_.CalculateSize(_repeated_group1Count_codec);
      size += group2Count_.CalculateSize(_repeated_group2Count_codec);
      size += group3Count_.CalculateSize(_repeated_group3Count_codec);
      size += group4Count_.CalculateSize(_repeated_group4Count_codec);
      size += group5Count_.CalculateSize(_repeated_group5Count_codec);
      size += group6Count_.CalculateSize(_repeated_group6Count_codec);
      size += group7Count_.CalculateSize(_repeated_group7Count_codec);
      size += group8Count_.CalculateSize(_repeated_group8Count_codec);
      size += group9Count_.CalculateSize(_repeated_group9Count_codec);
      size += group10Count_.CalculateSize(_repeated_group10Count_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<StoreSource>.MergeFrom(StoreSource other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite. For example, this.Id = 4 merged with other.Id = 0 keeps
      // 4, while other.Id = 7 replaces it with 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NameStringId != 0) {
        NameStringId = other.NameStringId;
      }
      if (other.CoinType != 0) {
        CoinType = other.CoinType;
      }
      if (other.StoreOpenType != 0) {
        StoreOpenType = other.StoreOpenType;
      }
      if (other.StoreOpenValue != 0) {
        StoreOpenValue = other.StoreOpenValue;
      }
      if (other.RefreshTime != 0) {
        RefreshTime = other.RefreshTime;
      }
      if (other.FreeRefreshTimes != 0) {
        FreeRefreshTimes = other.FreeRefreshTimes;
      }
      if (other.ManualRefreshTimes != 0) {
        ManualRefreshTimes = other.ManualRefreshTimes;
      }
      if (other.ManualRefreshUnit != 0) {
        ManualRefreshUnit = other.ManualRefreshUnit;
      }
      // Lists are appended to, not replaced: Group1Count [1, 2] merged with [3] becomes [1, 2, 3].
      manualRefreshCost_.Add(other.manualRefreshCost_);
      group1Count_.Add(other.group1Count_);
      group2Count_.Add(other.group2Count_);
      group3Count_.Add(other.group3Count_);
      group4Count_.Add(other.group4Count_);
      group5Count_.Add(other.group5Count_);
      group6Count_.Add(other.group6Count_);
      group7Count_.Add(other.group7Count_);
      group8Count_.Add(other.group8Count_);
      group9Count_.Add(other.group9Count_);
      group10Count_.Add(other.group10Count_);
      // Combines both unknown-field sets, so unrecognised data from either message is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when no more tags remain, which ends the loop. A scalar tag that appears
      // twice simply overwrites the earlier value, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, including a known field number
            // arriving with an unexpected wire type, such as tag 10 for field 1. The field's
            // payload is consumed so the loop resumes at the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            NameStringId = input.ReadUInt32();
            break;
          }
          case 24: {
            CoinType = input.ReadUInt32();
            break;
          }
          case 32: {
            StoreOpenType = input.ReadUInt32();
            break;
          }
          case 40: {
            StoreOpenValue = input.ReadUInt32();
            break;
          }
          case 48: {
            RefreshTime = input.ReadUInt32();
            break;
          }
          case 56: {
            FreeRefreshTimes = input.ReadUInt32();
            break;
          }
          case 64: {
            ManualRefreshTimes = input.ReadUInt32();
            break;
          }
          case 72: {
            ManualRefreshUnit = input.ReadUInt32();
            break;
          }
          // Both encodings of field 10 are accepted: 82 is the packed form (wire type 2), and 80 =
          // (10 << 3) | 0 is a single unpacked varint. AddEntriesFrom appends in either case.
          case 82:
          case 80: {
            manualRefreshCost_.AddEntriesFrom(input, _repeated_manualRefreshCost_codec);
            break;
          }
          case 90:
          case 88: {
            group1Count_.AddEntriesFrom(input, _repeated_group1Count_codec);
            break;
          }
          case 98:
          case 96: {
            group2Count_.AddEntriesFrom(input, _repeated_group2Count_codec);
            break;
          }
          case 106:
          case 104: {
            group3Count_.AddEntriesFrom(input, _repeated_group3Count_codec);
            break;
          }
          case 114:
          case 112: {
            group4Count_.AddEntriesFrom(input, _repeated_group4Count_codec);
            break;
          }
          case 122:
          case 120: {
            group5Count_.AddEntriesFrom(input, _repeated_group5Count_codec);
            break;
          }
          // Field 16's tags, 130 and 128, are compared as whole decoded tag values, so their
          // two-byte wire form needs no special handling here.
          case 130:
          case 128: {
            group6Count_.AddEntriesFrom(input, _repeated_group6Count_codec);
            break;
          }
          case 138:
          case 136: {
            group7Count_.AddEntriesFrom(input, _repeated_group7Count_codec);
            break;
          }
          case 146:
          case 144: {
            group8Count_.AddEntriesFrom(input, _repeated_group8Count_codec);
            break;
          }
          case 154:
          case 152: {
            group9Count_.AddEntriesFrom(input, _repeated_group9Count_codec);
            break;
          }
          case 162:
          case 160: {
            // Group10 accepts the packed tag 162 and the unpacked tag 160 alike, appending to the
            // existing list just as the other groups do.
            group10Count_.AddEntriesFrom(input, _repeated_group10Count_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
