/*
 * Defines a protobuf message for a guild depot configuration row: two scalar ints and eight
 * repeated int lists, plus reflection metadata built from an embedded serialized descriptor.
 * Parsing, writing, size calculation, merging, cloning and equality all work over the same ten
 * fields, keyed by field numbers 1 to 10. Every member below first asks IFix.WrappersManagerImpl
 * whether its id is patched and, if so, returns or runs the wrapper's result instead of the body.
 * Once the lists are filled, Init turns the parallel stockpile lists into GuildDepotSetting
 * entries that GetDepotSettingByResource searches; that derived list is never serialized, cloned,
 * merged or compared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GuildDepotSource.proto</summary>
  public static class GuildDepotSourceReflection {

    #region Descriptor
    /// <summary>File descriptor for GuildDepotSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // Each IsPatched/GetPatch pair in this file has this shape: the integer identifies the
        // member, and when IsPatched returns true the wrapper's method replaces the body that
        // follows.
        if (global::IFix.WrappersManagerImpl.IsPatched(12065)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12065).__Gen_Wrap_1734();
        }
        // Assigned once by the static constructor, which runs before the first access to this
        // class, so this is not null when read.
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and registers GuildDepotSource with its Parser and the
    /// ten property names, which must follow field order 1 to 10.
    /// </summary>
    static GuildDepotSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZHdWlsZERlcG90U291cmNlLnByb3RvIoICChBHdWlsZERlcG90U291cmNl",
            "EgoKAmlkGAEgASgFEg0KBWxldmVsGAIgASgFEhYKDnN0b2NrcGlsZV90eXBl",
            "GAMgAygFEhcKD3N0b2NrcGlsZV9saW1pdBgEIAMoBRIaChJnZW5lcmFsRG9u",
            "YXRlX3R5cGUYBSADKAUSGwoTZ2VuZXJhbERvbmF0ZV92YWx1ZRgGIAMoBRIY",
            "ChBnb2xkRG9uYXRlX3ZhbHVlGAcgAygFEhgKEGRvbmF0ZV9mcmVxdWVuY3kY",
            "CCADKAUSGAoQZG9uYXRlX3Jld2FyZF9pZBgJIAMoBRIbChNkb25hdGVfcmV3",
            "YXJkX3ZhbHVlGAogAygFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZw",
            "cm90bzM="));
      // The empty array means no dependency descriptors, and the single GeneratedClrTypeInfo makes
      // GuildDepotSource the only message type, which MessageTypes[0] below relies on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GuildDepotSource), global::GameEngine.Data.Client.GuildDepotSource.Parser, new[]{ "Id", "Level", "StockpileType", "StockpileLimit", "GeneralDonateType", "GeneralDonateValue", "GoldDonateValue", "DonateFrequency", "DonateRewardId", "DonateRewardValue" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class GuildDepotSource : pb::IMessage<GuildDepotSource> {
    /// <summary>
    /// Shared parser; its factory makes an empty instance that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<GuildDepotSource> _parser = new pb::MessageParser<GuildDepotSource>(() => new GuildDepotSource());
    /// <summary>
    /// Holds fields whose tags this class does not recognize, so they survive a parse-then-write
    /// round trip; stays null until one is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuildDepotSource> Parser { get { if (global::IFix.WrappersManagerImpl.IsPatched(12066)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12066).__Gen_Wrap_2192();
        } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12067)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12067).__Gen_Wrap_1736();
        } return global::GameEngine.Data.Client.GuildDepotSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12068)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12068).__Gen_Wrap_1737(this);
        } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDepotSource() {
    }

    /// <summary>
    /// Makes an independent copy: scalars are copied by value and each RepeatedField is cloned, so
    /// later edits to one instance's lists don't reach the other. _resourceDonateDataList is not
    /// copied, so the copy needs Init before lookups succeed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuildDepotSource(GuildDepotSource other) : this() {
      id_ = other.id_;
      level_ = other.level_;
      stockpileType_ = other.stockpileType_.Clone();
      stockpileLimit_ = other.stockpileLimit_.Clone();
      generalDonateType_ = other.generalDonateType_.Clone();
      generalDonateValue_ = other.generalDonateValue_.Clone();
      goldDonateValue_ = other.goldDonateValue_.Clone();
      donateFrequency_ = other.donateFrequency_.Clone();
      donateRewardId_ = other.donateRewardId_.Clone();
      donateRewardValue_ = other.donateRewardValue_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    GuildDepotSource pb::IDeepCloneable<GuildDepotSource>.Clone()
    {
      if (global::IFix.WrappersManagerImpl.IsPatched(12069)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12069).__Gen_Wrap_2193(this);
        }
      return new GuildDepotSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12070)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12070).__Gen_Wrap_34(this);
        } return id_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(12071)) {
          global::IFix.WrappersManagerImpl.GetPatch(12071).__Gen_Wrap_8(this, value);

        } else {
        id_ = value; } }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12072)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12072).__Gen_Wrap_34(this);
        } return level_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(12073)) {
          global::IFix.WrappersManagerImpl.GetPatch(12073).__Gen_Wrap_8(this, value);

        } else {
        level_ = value; } }
    }

    /// <summary>Field number for the "stockpileType" field.</summary>
    public const int StockpileTypeFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 in the packed length-delimited form; the codecs for
    /// fields 4 to 10 follow the same rule, giving 34 through 82.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_stockpileType_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly and created up front, so the property never returns null and callers edit the
    /// contents in place instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<int> stockpileType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StockpileType {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12074)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12074).__Gen_Wrap_658(this);
        } return stockpileType_; }
    }

    /// <summary>Field number for the "stockpileLimit" field.</summary>
    public const int StockpileLimitFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_stockpileLimit_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Parallel to StockpileType by index: Init pairs StockpileLimit[i] with StockpileType[i].
    /// </summary>
    private readonly pbc::RepeatedField<int> stockpileLimit_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StockpileLimit {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12075)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12075).__Gen_Wrap_658(this);
        } return stockpileLimit_; }
    }

    /// <summary>Field number for the "generalDonateType" field.</summary>
    public const int GeneralDonateTypeFieldNumber = 5;
    private static readonly pb::FieldCodec<int> _repeated_generalDonateType_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> generalDonateType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GeneralDonateType {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12076)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12076).__Gen_Wrap_658(this);
        } return generalDonateType_; }
    }

    /// <summary>Field number for the "generalDonateValue" field.</summary>
    public const int GeneralDonateValueFieldNumber = 6;
    private static readonly pb::FieldCodec<int> _repeated_generalDonateValue_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Read by Init at the same index as StockpileType, as are GoldDonateValue and DonateFrequency
    /// below.
    /// </summary>
    private readonly pbc::RepeatedField<int> generalDonateValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GeneralDonateValue {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12077)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12077).__Gen_Wrap_658(this);
        } return generalDonateValue_; }
    }

    /// <summary>Field number for the "goldDonateValue" field.</summary>
    public const int GoldDonateValueFieldNumber = 7;
    private static readonly pb::FieldCodec<int> _repeated_goldDonateValue_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> goldDonateValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GoldDonateValue {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12078)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12078).__Gen_Wrap_658(this);
        } return goldDonateValue_; }
    }

    /// <summary>Field number for the "donateFrequency" field.</summary>
    public const int DonateFrequencyFieldNumber = 8;
    private static readonly pb::FieldCodec<int> _repeated_donateFrequency_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> donateFrequency_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DonateFrequency {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12079)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12079).__Gen_Wrap_658(this);
        } return donateFrequency_; }
    }

    /// <summary>Field number for the "donateRewardId" field.</summary>
    public const int DonateRewardIdFieldNumber = 9;
    private static readonly pb::FieldCodec<int> _repeated_donateRewardId_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// CheckRewardUsable checks only the count of this list and DonateRewardValue, expecting two
    /// entries in each.
    /// </summary>
    private readonly pbc::RepeatedField<int> donateRewardId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DonateRewardId {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12080)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12080).__Gen_Wrap_658(this);
        } return donateRewardId_; }
    }

    /// <summary>Field number for the "donateRewardValue" field.</summary>
    public const int DonateRewardValueFieldNumber = 10;
    private static readonly pb::FieldCodec<int> _repeated_donateRewardValue_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> donateRewardValue_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DonateRewardValue {
      get { if (global::IFix.WrappersManagerImpl.IsPatched(12081)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12081).__Gen_Wrap_658(this);
        } return donateRewardValue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (global::IFix.WrappersManagerImpl.IsPatched(12082)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12082).__Gen_Wrap_20(this, other);
        } return ((global::System.IEquatable<GuildDepotSource>)this).Equals(other as GuildDepotSource); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<GuildDepotSource>.Equals(GuildDepotSource other) { if (global::IFix.WrappersManagerImpl.IsPatched(12083)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12083).__Gen_Wrap_20(this, other);
        }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      // Lists compare element by element in order, so [1, 2] and [2, 1] differ;
      // _resourceDonateDataList takes no part in equality.
      if(!stockpileType_.Equals(other.stockpileType_)) return false;
      if(!stockpileLimit_.Equals(other.stockpileLimit_)) return false;
      if(!generalDonateType_.Equals(other.generalDonateType_)) return false;
      if(!generalDonateValue_.Equals(other.generalDonateValue_)) return false;
      if(!goldDonateValue_.Equals(other.goldDonateValue_)) return false;
      if(!donateFrequency_.Equals(other.donateFrequency_)) return false;
      if(!donateRewardId_.Equals(other.donateRewardId_)) return false;
      if(!donateRewardValue_.Equals(other.donateRewardValue_)) return false;
      // Static object.Equals, so two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (global::IFix.WrappersManagerImpl.IsPatched(12084)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12084).__Gen_Wrap_34(this);
        }
      int hash = 1;
      // Zero scalars are skipped to match proto3, where zero is the default and is not written, so
      // Id 0 hashes the same as an Id never set.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= stockpileType_.GetHashCode();
      hash ^= stockpileLimit_.GetHashCode();
      hash ^= generalDonateType_.GetHashCode();
      hash ^= generalDonateValue_.GetHashCode();
      hash ^= goldDonateValue_.GetHashCode();
      hash ^= donateFrequency_.GetHashCode();
      hash ^= donateRewardId_.GetHashCode();
      hash ^= donateRewardValue_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (global::IFix.WrappersManagerImpl.IsPatched(12085)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12085).__Gen_Wrap_0(this);
        } return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (global::IFix.WrappersManagerImpl.IsPatched(12086)) {
          global::IFix.WrappersManagerImpl.GetPatch(12086).__Gen_Wrap_2(this, output);
          return;
        }
      // Tag 8 is (1 << 3) | 0, field 1 as a varint, and tag 16 is field 2; zero values are left
      // out as proto3 defaults, and a reader sees them as 0 anyway.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      // Each list writes itself with its codec, and an empty list writes nothing; fields go out in
      // number order 1 to 10, then unknown fields last.
      stockpileType_.WriteTo(output, _repeated_stockpileType_codec);
      stockpileLimit_.WriteTo(output, _repeated_stockpileLimit_codec);
      generalDonateType_.WriteTo(output, _repeated_generalDonateType_codec);
      generalDonateValue_.WriteTo(output, _repeated_generalDonateValue_codec);
      goldDonateValue_.WriteTo(output, _repeated_goldDonateValue_codec);
      donateFrequency_.WriteTo(output, _repeated_donateFrequency_codec);
      donateRewardId_.WriteTo(output, _repeated_donateRewardId_codec);
      donateRewardValue_.WriteTo(output, _repeated_donateRewardValue_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (global::IFix.WrappersManagerImpl.IsPatched(12087)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12087).__Gen_Wrap_34(this);
        }
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag (8 or 16) and ComputeInt32Size counts the varint, e.g. Id 300
        // takes 2 bytes, 3 in total; these conditions must mirror WriteTo or the computed size
        // won't match the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      // Counts the tag, length prefix and packed values when the list has entries, and 0 when it
      // is empty.
      size += stockpileType_.CalculateSize(_repeated_stockpileType_codec);
      size += stockpileLimit_.CalculateSize(_repeated_stockpileLimit_codec);
      size += generalDonateType_.CalculateSize(_repeated_generalDonateType_codec);
      size += generalDonateValue_.CalculateSize(_repeated_generalDonateValue_codec);
      size += goldDonateValue_.CalculateSize(_repeated_goldDonateValue_codec);
      size += donateFrequency_.CalculateSize(_repeated_donateFrequency_codec);
      size += donateRewardId_.CalculateSize(_repeated_donateRewardId_codec);
      size += donateRewardValue_.CalculateSize(_repeated_donateRewardValue_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<GuildDepotSource>.MergeFrom(GuildDepotSource other) { if (global::IFix.WrappersManagerImpl.IsPatched(12088)) {
          global::IFix.WrappersManagerImpl.GetPatch(12088).__Gen_Wrap_2(this, other);
          return;
        }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Nonzero scalars from other overwrite ours; a zero can't clear a value, since it is
      // indistinguishable from unset.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Lists append rather than replace: StockpileType [1] merged with other's [2] gives [1, 2].
      // _resourceDonateDataList isn't rebuilt here, so Init must run again for lookups to reflect
      // the merge.
      stockpileType_.Add(other.stockpileType_);
      stockpileLimit_.Add(other.stockpileLimit_);
      generalDonateType_.Add(other.generalDonateType_);
      generalDonateValue_.Add(other.generalDonateValue_);
      goldDonateValue_.Add(other.goldDonateValue_);
      donateFrequency_.Add(other.donateFrequency_);
      donateRewardId_.Add(other.donateRewardId_);
      donateRewardValue_.Add(other.donateRewardValue_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (global::IFix.WrappersManagerImpl.IsPatched(12089)) {
          global::IFix.WrappersManagerImpl.GetPatch(12089).__Gen_Wrap_2(this, input);
          return;
        }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept in _unknownFields rather than dropped, so WriteTo can
            // emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          // Both wire forms of field 3 are accepted: 26 is the packed length-delimited block, 24,
          // which is (3 << 3) | 0, a single unpacked varint, and AddEntriesFrom handles either;
          // the cases below pair the same way for fields 4 to 10.
          case 26:
          case 24: {
            stockpileType_.AddEntriesFrom(input, _repeated_stockpileType_codec);
            break;
          }
          case 34:
          case 32: {
            stockpileLimit_.AddEntriesFrom(input, _repeated_stockpileLimit_codec);
            break;
          }
          case 42:
          case 40: {
            generalDonateType_.AddEntriesFrom(input, _repeated_generalDonateType_codec);
            break;
          }
          case 50:
          case 48: {
            generalDonateValue_.AddEntriesFrom(input, _repeated_generalDonateValue_codec);
            break;
          }
          case 58:
          case 56: {
            goldDonateValue_.AddEntriesFrom(input, _repeated_goldDonateValue_codec);
            break;
          }
          case 66:
          case 64: {
            donateFrequency_.AddEntriesFrom(input, _repeated_donateFrequency_codec);
            break;
          }
          case 74:
          case 72: {
            donateRewardId_.AddEntriesFrom(input, _repeated_donateRewardId_codec);
            break;
          }
          case 82:
          case 80: {
            donateRewardValue_.AddEntriesFrom(input, _repeated_donateRewardValue_codec);
            break;
          }
        }
      }
    }
    
    #region Service custom code
    
    /// <summary>
    /// Lookup list derived by Init from the parallel lists; it is not part of the wire format,
    /// equality, hash or copies, and is empty until Init runs.
    /// </summary>
    scg::List<GuildDepotSetting> _resourceDonateDataList = new scg::List<GuildDepotSetting>();
    
    public void Init()
    {
      if (global::IFix.WrappersManagerImpl.IsPatched(12090)) {
          global::IFix.WrappersManagerImpl.GetPatch(12090).__Gen_Wrap_1(this);
          return;
        }
      // Clearing first means a second Init call after the lists change rebuilds the entries
      // instead of adding duplicates.
      _resourceDonateDataList.Clear();
      // StockpileType's count drives the loop, so StockpileLimit, DonateFrequency,
      // GeneralDonateValue and GoldDonateValue must each have at least as many entries or the
      // indexer throws ArgumentOutOfRangeException. Example: types [1, 2] with limits [500, 800]
      // yield two settings, resource 1 with limit 500 and resource 2 with limit 800.
      for (int i = 0; i < this.StockpileType.Count; i++)
      {
        // Ints are cast to the ResourceId enum and to uint; the argument order (resource, limit,
        // frequency, general donate value, gold donate value) must match GuildDepotSetting's
        // constructor.
        _resourceDonateDataList.Add(
            new GuildDepotSetting(
                (Main_TableDefine.ResourceId)this.StockpileType[i],
                (uint)this.StockpileLimit[i],
                this.DonateFrequency[i],
                (uint)this.GeneralDonateValue[i],
                (uint)this.GoldDonateValue[i]
                )
            );
      }
    }
    
    /// <summary>
    /// Linear scan of the list Init built; when resources repeat, the first matching entry wins.
    /// Returns false with the out value left at its default when nothing matches, which includes
    /// the case where Init has not run.
    /// </summary>
    public bool GetDepotSettingByResource(Main_TableDefine.ResourceId resource, out GuildDepotSetting resultDepotSetting)
    {
      if (global::IFix.WrappersManagerImpl.IsPatched(12091)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12091).__Gen_Wrap_2194(this, resource, out resultDepotSetting);
        }
      resultDepotSetting = default(GuildDepotSetting);
      for (int i = 0; i < _resourceDonateDataList.Count; i++)
      {
        var item = this._resourceDonateDataList[i];
        if (item.ResourceType == resource)
        {
          resultDepotSetting = item;
          return true;
        }
      }
      return false;
    }
    
    public ulong GetAllResourceStockpileLimitSum()
    {
      if (global::IFix.WrappersManagerImpl.IsPatched(12093)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12093).__Gen_Wrap_578(this);
        }
      // Reads StockpileLimit directly, so Init is not needed. Summing in ulong keeps two entries
      // of int.MaxValue from overflowing, giving 4294967294, and an empty list yields 0.
      ulong sum = 0;
      for (int i = 0; i < this.StockpileLimit.Count; i++)
      {
        sum += (ulong)this.StockpileLimit[i];
      }
      return sum;
    }
    
    /// <summary>
    /// 检查奖励填写是否正确
    /// </summary>
    public bool CheckRewardUsable()
    {
      if (global::IFix.WrappersManagerImpl.IsPatched(12094)) {
          return global::IFix.WrappersManagerImpl.GetPatch(12094).__Gen_Wrap_12(this);
        }
      // Example: two reward ids with one reward value gives false, and any other count, zero
      // included, also gives false.
      return (this.DonateRewardId.Count == 2) && (this.DonateRewardValue.Count == 2);
    }
    
    #endregion
    
  }

  #endregion

}

#endregion Designer generated code
