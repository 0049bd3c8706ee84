/*
 * Holds one guild-city record (names, numeric ids, flag style values, a kind value and a second
 * guild-name string) as a Google.Protobuf message and converts it to and from the protobuf wire
 * format. WriteTo and CalculateSize must agree field by field, since callers size a buffer with
 * one and fill it with the other. A field equal to its default (empty string, 0, or
 * NotfityType.City) is never written. Equality, hashing and both MergeFrom overloads use the same
 * default test. Every member first calls IFix.WrappersManagerImpl.IsPatched with its own number;
 * when that returns true, the call goes to the object from GetPatch and the body below is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages

  /// <summary>
  /// 公会城池信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class GuildCityInfo : pb::IMessage<GuildCityInfo> {
    /// <summary>
    /// One shared parser whose factory creates an empty GuildCityInfo; each parse fills a fresh
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuildCityInfo> _parser = new pb::MessageParser<GuildCityInfo>(() => new GuildCityInfo());
    /// <summary>
    /// Holds tags that the read loop does not recognise, so WriteTo can emit them again and they
    /// survive a read-then-write round trip; it stays null until the first unknown tag arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildCityInfo> Parser { get { if(IFix.WrappersManagerImpl.IsPatched(30322)) { return IFix.WrappersManagerImpl.GetPatch(30322).__Gen_Wrap_4103(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if(IFix.WrappersManagerImpl.IsPatched(30323)) { return IFix.WrappersManagerImpl.GetPatch(30323).__Gen_Wrap_1736(); }
        // The message description is entry 1 in the MessageTypes list of
        // MessageInfoReflection.Descriptor, so that list must keep this message at index 1.
        return global::Game.Protobuf.Types.MessageInfoReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface property returns the same static descriptor, so reflection over an instance
      // and over the type give the same result.
      get { if(IFix.WrappersManagerImpl.IsPatched(30324)) { return IFix.WrappersManagerImpl.GetPatch(30324).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildCityInfo() {
    }

    /// <summary>
    /// Field-by-field copy; sharing the string references is harmless because .NET strings are
    /// immutable, and the unsigned and enum fields are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildCityInfo(GuildCityInfo other) : this() {
      guildName_ = other.guildName_;
      playerName_ = other.playerName_;
      cityId_ = other.cityId_;
      mapId_ = other.mapId_;
      guildId_ = other.guildId_;
      flagType_ = other.flagType_;
      flagColor_ = other.flagColor_;
      flagBackgroundColor_ = other.flagBackgroundColor_;
      type_ = other.type_;
      oriGuildName_ = other.oriGuildName_;
      // The unknown-field set is cloned rather than shared, so a later merge into the copy leaves
      // the source unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    GuildCityInfo pb::IDeepCloneable<GuildCityInfo>.Clone() {
      if(IFix.WrappersManagerImpl.IsPatched(30325)) { return IFix.WrappersManagerImpl.GetPatch(30325).__Gen_Wrap_4104(this); }
      // Clone goes through the copy constructor, so a field added later must also be copied there
      // or clones will lose it.
      return new GuildCityInfo(this);
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom can run without a null test.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if(IFix.WrappersManagerImpl.IsPatched(30326)) { return IFix.WrappersManagerImpl.GetPatch(30326).__Gen_Wrap_0(this); } return guildName_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30327)) { IFix.WrappersManagerImpl.GetPatch(30327).__Gen_Wrap_2(this, value); return; }
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, which keeps the
        // non-null rule behind those Length checks.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 2;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerName {
      get { if(IFix.WrappersManagerImpl.IsPatched(30328)) { return IFix.WrappersManagerImpl.GetPatch(30328).__Gen_Wrap_0(this); } return playerName_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30329)) { IFix.WrappersManagerImpl.GetPatch(30329).__Gen_Wrap_2(this, value); return; }
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cityId" field.</summary>
    public const int CityIdFieldNumber = 3;
    /// <summary>
    /// Unsigned fields default to 0, and 0 is treated as "not set": it is neither written nor
    /// merged.
    /// </summary>
    private uint cityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CityId {
      get { if(IFix.WrappersManagerImpl.IsPatched(30330)) { return IFix.WrappersManagerImpl.GetPatch(30330).__Gen_Wrap_622(this); } return cityId_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30331)) { IFix.WrappersManagerImpl.GetPatch(30331).__Gen_Wrap_530(this, value); return; }
        cityId_ = value;
      }
    }

    /// <summary>Field number for the "mapId" field.</summary>
    public const int MapIdFieldNumber = 4;
    private uint mapId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MapId {
      get { if(IFix.WrappersManagerImpl.IsPatched(30332)) { return IFix.WrappersManagerImpl.GetPatch(30332).__Gen_Wrap_622(this); } return mapId_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30333)) { IFix.WrappersManagerImpl.GetPatch(30333).__Gen_Wrap_530(this, value); return; }
        mapId_ = value;
      }
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 5;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { if(IFix.WrappersManagerImpl.IsPatched(30334)) { return IFix.WrappersManagerImpl.GetPatch(30334).__Gen_Wrap_622(this); } return guildId_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30335)) { IFix.WrappersManagerImpl.GetPatch(30335).__Gen_Wrap_530(this, value); return; }
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "flagType" field.</summary>
    public const int FlagTypeFieldNumber = 6;
    private uint flagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint FlagType {
      get { if(IFix.WrappersManagerImpl.IsPatched(30336)) { return IFix.WrappersManagerImpl.GetPatch(30336).__Gen_Wrap_622(this); } return flagType_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30337)) { IFix.WrappersManagerImpl.GetPatch(30337).__Gen_Wrap_530(this, value); return; }
        flagType_ = value;
      }
    }

    /// <summary>Field number for the "flagColor" field.</summary>
    public const int FlagColorFieldNumber = 7;
    private uint flagColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint FlagColor {
      get { if(IFix.WrappersManagerImpl.IsPatched(30338)) { return IFix.WrappersManagerImpl.GetPatch(30338).__Gen_Wrap_622(this); } return flagColor_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30339)) { IFix.WrappersManagerImpl.GetPatch(30339).__Gen_Wrap_530(this, value); return; }
        flagColor_ = value;
      }
    }

    /// <summary>Field number for the "flagBackgroundColor" field.</summary>
    public const int FlagBackgroundColorFieldNumber = 8;
    private uint flagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint FlagBackgroundColor {
      get { if(IFix.WrappersManagerImpl.IsPatched(30340)) { return IFix.WrappersManagerImpl.GetPatch(30340).__Gen_Wrap_622(this); } return flagBackgroundColor_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30341)) { IFix.WrappersManagerImpl.GetPatch(30341).__Gen_Wrap_530(this, value); return; }
        flagBackgroundColor_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 9;
    /// <summary>
    /// The default is City, whose value is 0, so City plays the same "not set" role here as 0 does
    /// for the unsigned fields.
    /// </summary>
    private global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType type_ = global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.City;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(30342)) { return IFix.WrappersManagerImpl.GetPatch(30342).__Gen_Wrap_4105(this); } return type_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30343)) { IFix.WrappersManagerImpl.GetPatch(30343).__Gen_Wrap_4106(this, value); return; }
        type_ = value;
      }
    }

    /// <summary>Field number for the "oriGuildName" field.</summary>
    public const int OriGuildNameFieldNumber = 10;
    private string oriGuildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string OriGuildName {
      get { if(IFix.WrappersManagerImpl.IsPatched(30344)) { return IFix.WrappersManagerImpl.GetPatch(30344).__Gen_Wrap_0(this); } return oriGuildName_; }
      set { if(IFix.WrappersManagerImpl.IsPatched(30345)) { IFix.WrappersManagerImpl.GetPatch(30345).__Gen_Wrap_2(this, value); return; }
        oriGuildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Converts the argument to IEquatable and calls Equals on it with this instance, so anything
    /// that is not a GuildCityInfo compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if(IFix.WrappersManagerImpl.IsPatched(30346)) { return IFix.WrappersManagerImpl.GetPatch(30346).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<GuildCityInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Fields are compared in declaration order and the method returns false at the first mismatch;
    /// string comparison with != is ordinal by value, not by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<GuildCityInfo>.Equals(GuildCityInfo other) {
      if(IFix.WrappersManagerImpl.IsPatched(30347)) { return IFix.WrappersManagerImpl.GetPatch(30347).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildName != other.GuildName) return false;
      if (PlayerName != other.PlayerName) return false;
      if (CityId != other.CityId) return false;
      if (MapId != other.MapId) return false;
      if (GuildId != other.GuildId) return false;
      if (FlagType != other.FlagType) return false;
      if (FlagColor != other.FlagColor) return false;
      if (FlagBackgroundColor != other.FlagBackgroundColor) return false;
      if (Type != other.Type) return false;
      if (OriGuildName != other.OriGuildName) return false;
      // Two messages with equal known fields still differ if they carried different unknown tags
      // from the wire.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if(IFix.WrappersManagerImpl.IsPatched(30348)) { return IFix.WrappersManagerImpl.GetPatch(30348).__Gen_Wrap_34(this); }
      // The hash starts at 1 and XORs in each field that is not at its default, so a message with
      // every field at its default hashes to 1 (when it has no unknown fields).
      int hash = 1;
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (CityId != 0) hash ^= CityId.GetHashCode();
      if (MapId != 0) hash ^= MapId.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (FlagType != 0) hash ^= FlagType.GetHashCode();
      if (FlagColor != 0) hash ^= FlagColor.GetHashCode();
      if (FlagBackgroundColor != 0) hash ^= FlagBackgroundColor.GetHashCode();
      // Castle has the same value as City, so setting Type to Castle changes neither the hash nor
      // the output.
      if (Type != global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.City) hash ^= Type.GetHashCode();
      if (OriGuildName.Length != 0) hash ^= OriGuildName.GetHashCode();
      // Unknown fields take part in the hash, which matches Equals comparing them.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if(IFix.WrappersManagerImpl.IsPatched(30349)) { return IFix.WrappersManagerImpl.GetPatch(30349).__Gen_Wrap_0(this); }
      // Returns the diagnostic JSON form from JsonFormatter, meant for logging rather than for
      // parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each written tag is (field number &lt;&lt; 3) | wire type; for example GuildName is field 1
    /// with length-delimited type 2, giving 10, and CityId is field 3 with varint type 0, giving
    /// 24.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if(IFix.WrappersManagerImpl.IsPatched(30350)) { IFix.WrappersManagerImpl.GetPatch(30350).__Gen_Wrap_2(this, output); return; }
      // Empty strings are skipped, so on the wire an empty name cannot be told apart from a
      // missing one.
      if (GuildName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GuildName);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerName);
      }
      if (CityId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(CityId);
      }
      if (MapId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MapId);
      }
      if (GuildId != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(GuildId);
      }
      if (FlagType != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(FlagType);
      }
      if (FlagColor != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(FlagColor);
      }
      if (FlagBackgroundColor != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(FlagBackgroundColor);
      }
      // The enum is written as a varint of its int value, with tag 72 for field 9, type 0, and
      // only when it is not City or its alias Castle.
      if (Type != global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.City) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Type);
      }
      if (OriGuildName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(OriGuildName);
      }
      // Unknown fields are written last, after all known fields in ascending field-number order.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if(IFix.WrappersManagerImpl.IsPatched(30351)) { return IFix.WrappersManagerImpl.GetPatch(30351).__Gen_Wrap_34(this); }
      // Each present field costs one tag byte, because every tag here (the largest is 82) is below
      // 128 and so fits in one varint byte.
      int size = 0;
      if (GuildName.Length != 0) {
        // ComputeStringSize includes the length prefix; for "abc" that is 1 + 3 = 4 bytes, so the
        // field takes 5 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (CityId != 0) {
        // A uint varint takes 1 to 5 bytes; CityId 300 needs 2 bytes, so the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CityId);
      }
      if (MapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (FlagType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlagType);
      }
      if (FlagColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlagColor);
      }
      if (FlagBackgroundColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FlagBackgroundColor);
      }
      if (Type != global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.City) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (OriGuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OriGuildName);
      }
      if (_unknownFields != null) {
        // This must match what _unknownFields.WriteTo emits, or the computed size will disagree
        // with the bytes actually written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<GuildCityInfo>.MergeFrom(GuildCityInfo other) {
      if(IFix.WrappersManagerImpl.IsPatched(30352)) { IFix.WrappersManagerImpl.GetPatch(30352).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field here to "" or 0; the
      // target keeps its own value in that case.
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.CityId != 0) {
        CityId = other.CityId;
      }
      if (other.MapId != 0) {
        MapId = other.MapId;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.FlagType != 0) {
        FlagType = other.FlagType;
      }
      if (other.FlagColor != 0) {
        FlagColor = other.FlagColor;
      }
      if (other.FlagBackgroundColor != 0) {
        FlagBackgroundColor = other.FlagBackgroundColor;
      }
      // A source Type of City or Castle never overwrites the target's Type, even when the target
      // holds Bunker.
      if (other.Type != global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.City) {
        Type = other.Type;
      }
      if (other.OriGuildName.Length != 0) {
        OriGuildName = other.OriGuildName;
      }
      // UnknownFieldSet.MergeFrom combines both sets and returns the result, which may be a new
      // set, so it is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if(IFix.WrappersManagerImpl.IsPatched(30353)) { IFix.WrappersManagerImpl.GetPatch(30353).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; when the same tag appears
      // again, the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // The case labels are full tag values; they must match the tags WriteTo uses (field << 3
          // | wire type), or fields will end up in _unknownFields.
          case 10: {
            GuildName = input.ReadString();
            break;
          }
          case 18: {
            PlayerName = input.ReadString();
            break;
          }
          case 24: {
            CityId = input.ReadUInt32();
            break;
          }
          case 32: {
            MapId = input.ReadUInt32();
            break;
          }
          case 40: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 48: {
            FlagType = input.ReadUInt32();
            break;
          }
          case 56: {
            FlagColor = input.ReadUInt32();
            break;
          }
          case 64: {
            FlagBackgroundColor = input.ReadUInt32();
            break;
          }
          case 72: {
            // The int is cast without a range check, so a number outside the declared members is
            // kept as an unnamed NotfityType value.
            Type = (global::Game.Protobuf.Types.GuildCityInfo.Types.NotfityType) input.ReadEnum();
            break;
          }
          case 82: {
            OriGuildName = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the GuildCityInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// City is 0 and so is the default; Bunker is 1.
      /// </summary>
      public enum NotfityType {
        [pbr::OriginalName("City")] City = 0,
        [pbr::OriginalName("Bunker")] Bunker = 1,
        /// <summary>
        /// Castle is another name for City with the same value 0, so after a round trip a value set
        /// as Castle compares equal to City and is indistinguishable from it.
        /// </summary>
        Castle = City,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
