/*
 * Defines the city-state protobuf message (identifiers, guild and flag values, map position,
 * level, soldiers, heroes, troop attributes, several state blocks and siege data) and implements
 * the Google.Protobuf IMessage contract for it. Bytes come in through the parser or
 * MergeFrom(CodedInputStream), which switches on each wire tag and stores values through the
 * public properties, and they go out through WriteTo, whose byte count CalculateSize must predict
 * exactly. Scalars at their default (zero, false, empty string) and null sub-messages are skipped
 * when writing, sizing, hashing and merging, and tags it does not recognise are kept in
 * _unknownFields so they survive a round trip. Every property accessor and method except the two
 * constructors first asks IFix.WrappersManagerImpl whether its numbered entry is patched and, if
 * so, returns the patch wrapper's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using Google.Protobuf.Compatibility;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  /// Plain data holder with no invariants beyond those of proto3: every field has a default,
  /// sub-messages may be null, and the hero list is never null because it is created with the
  /// instance and is readonly.
  /// </summary>
  public sealed class CityDataToClient : pb::IMessage<CityDataToClient>
  {
    /// <summary>
    /// The factory gives the shared parser a fresh empty instance per parse, so parsed messages
    /// never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<CityDataToClient> _parser = new pb::MessageParser<CityDataToClient>(() => new CityDataToClient());
    /// <summary>
    /// Stays null until MergeFrom(CodedInputStream) meets a tag outside this message's switch or an
    /// unknown set is merged or cloned in; WriteTo, CalculateSize, Equals and GetHashCode all treat
    /// null as "no unknown fields".
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for parsing this message from bytes or streams; unless patched it hands back the
    /// single static parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CityDataToClient> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(23952)) { return IFix.WrappersManagerImpl.GetPatch(23952).__Gen_Wrap_3348(); } return _parser; } }

    /// <summary>
    /// The descriptor is the first message type registered in the generated reflection class for
    /// this file, so it depends on that file declaring this message first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23953)) { return IFix.WrappersManagerImpl.GetPatch(23953).__Gen_Wrap_1736(); } return global::Game.Protobuf.Entity.CityDataToClientReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation so reflection code reaching the message through
    /// pb::IMessage gets the same static descriptor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23954)) { return IFix.WrappersManagerImpl.GetPatch(23954).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityDataToClient() {
    }

    /// <summary>
    /// Deep copy: value-typed fields and the immutable string are copied directly, while each
    /// non-null sub-message, the hero list and the unknown-field set are cloned so later changes to
    /// either instance do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CityDataToClient(CityDataToClient other) : this() {
      serial_ = other.serial_;
      cityId_ = other.cityId_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      // A null sub-message stays null in the copy rather than becoming an empty instance, which
      // keeps the copy's Equals, hash and serialized size identical to the source.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      level_ = other.level_;
      soldier_ = other.soldier_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
      // RepeatedField.Clone gives a new list, and for message elements it clones each one as well,
      // so hero entries are not shared.
      heros_ = other.heros_.Clone();
      attr_ = other.attr_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
      targetState_ = other.targetState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? other.buffState_.Clone() : null;
      holderState_ = other.holderState_ != null ? other.holderState_.Clone() : null;
      towerhpData_ = other.towerhpData_ != null ? other.towerhpData_.Clone() : null;
      siegeTimeData_ = other.siegeTimeData_ != null ? other.siegeTimeData_.Clone() : null;
      country_ = other.country_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      hasFirstOccupied_ = other.hasFirstOccupied_;
      underAttackData_ = other.underAttackData_ != null ? other.underAttackData_.Clone() : null;
      // UnknownFieldSet.Clone returns null for a null set, which preserves the "nothing unknown"
      // state of the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Reached through IDeepCloneable; unless patched it simply runs the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CityDataToClient pb::IDeepCloneable<CityDataToClient>.Clone() {
      // Patch gate used throughout the class: when the numbered entry is patched, control goes to
      // the wrapper and the generated body below is skipped entirely.
      if (IFix.WrappersManagerImpl.IsPatched(23955)) { return IFix.WrappersManagerImpl.GetPatch(23955).__Gen_Wrap_3239(this); }
      return new CityDataToClient(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint on the wire; zero is the default and is therefore never written.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(23212)) { return IFix.WrappersManagerImpl.GetPatch(23212).__Gen_Wrap_578(this); } return serial_; }
      set {
        // Setters are gated as well, so a patched setter fully replaces the assignment; MergeFrom
        // and the stream reader assign through these properties and pass through the same gate.
        if (IFix.WrappersManagerImpl.IsPatched(23956)) { IFix.WrappersManagerImpl.GetPatch(23956).__Gen_Wrap_345(this, value); return; }
        serial_ = value;
      }
    }

    /// <summary>Field number for the "cityId" field.</summary>
    public const int CityIdFieldNumber = 2;
    private uint cityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CityId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23957)) { return IFix.WrappersManagerImpl.GetPatch(23957).__Gen_Wrap_622(this); } return cityId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23958)) { IFix.WrappersManagerImpl.GetPatch(23958).__Gen_Wrap_530(this, value); return; }
        cityId_ = value;
      }
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 4;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23959)) { return IFix.WrappersManagerImpl.GetPatch(23959).__Gen_Wrap_622(this); } return guildId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23960)) { IFix.WrappersManagerImpl.GetPatch(23960).__Gen_Wrap_530(this, value); return; }
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string rather than null, so Length checks in hashing, sizing, writing
    /// and merging never hit a null reference.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(23961)) { return IFix.WrappersManagerImpl.GetPatch(23961).__Gen_Wrap_0(this); } return guildName_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23962)) { IFix.WrappersManagerImpl.GetPatch(23962).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws ArgumentNullException for null, keeping the field non-null; use the
        // empty string to clear it.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Sub-message fields such as this one default to null, meaning "absent"; an empty but non-null
    /// instance is still written as a zero-length field.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if (IFix.WrappersManagerImpl.IsPatched(23963)) { return IFix.WrappersManagerImpl.GetPatch(23963).__Gen_Wrap_871(this); } return position_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23964)) { IFix.WrappersManagerImpl.GetPatch(23964).__Gen_Wrap_2(this, value); return; }
        position_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 7;
    private uint level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Level {
      get { if (IFix.WrappersManagerImpl.IsPatched(23965)) { return IFix.WrappersManagerImpl.GetPatch(23965).__Gen_Wrap_622(this); } return level_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23966)) { IFix.WrappersManagerImpl.GetPatch(23966).__Gen_Wrap_530(this, value); return; }
        level_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 8;
    private global::Game.Protobuf.Entity.SoldierData soldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.SoldierData Soldier {
      get { if (IFix.WrappersManagerImpl.IsPatched(23967)) { return IFix.WrappersManagerImpl.GetPatch(23967).__Gen_Wrap_3214(this); } return soldier_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23968)) { IFix.WrappersManagerImpl.GetPatch(23968).__Gen_Wrap_2(this, value); return; }
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 9;
    /// <summary>
    /// Codec for field 9: tag 74 is 9 shifted left by 3 plus wire type 2 (length-delimited), and
    /// each element is parsed with the hero message's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(74U, global::Game.Protobuf.Entity.HeroData.Parser);
    /// <summary>
    /// Exposed only through a getter, so callers add, remove or clear heroes in place; the list
    /// itself cannot be replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
      get { if (IFix.WrappersManagerImpl.IsPatched(23969)) { return IFix.WrappersManagerImpl.GetPatch(23969).__Gen_Wrap_3064(this); } return heros_; }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 10;
    private global::Game.Protobuf.Types.TroopAttribute attr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.TroopAttribute Attr {
      get { if (IFix.WrappersManagerImpl.IsPatched(23970)) { return IFix.WrappersManagerImpl.GetPatch(23970).__Gen_Wrap_3334(this); } return attr_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23971)) { IFix.WrappersManagerImpl.GetPatch(23971).__Gen_Wrap_2(this, value); return; }
        attr_ = value;
      }
    }

    /// <summary>Field number for the "targetState" field.</summary>
    public const int TargetStateFieldNumber = 21;
    /// <summary>
    /// Field numbers jump from 10 to 21 here; from this field on, tags need two varint bytes, which
    /// is why their size terms use 2 instead of 1.
    /// </summary>
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23972)) { return IFix.WrappersManagerImpl.GetPatch(23972).__Gen_Wrap_3212(this); } return targetState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23973)) { IFix.WrappersManagerImpl.GetPatch(23973).__Gen_Wrap_2(this, value); return; }
        targetState_ = value;
      }
    }

    /// <summary>Field number for the "buffState" field.</summary>
    public const int BuffStateFieldNumber = 22;
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23974)) { return IFix.WrappersManagerImpl.GetPatch(23974).__Gen_Wrap_3335(this); } return buffState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23975)) { IFix.WrappersManagerImpl.GetPatch(23975).__Gen_Wrap_2(this, value); return; }
        buffState_ = value;
      }
    }

    /// <summary>Field number for the "holderState" field.</summary>
    public const int HolderStateFieldNumber = 23;
    private global::Game.Protobuf.Entity.HolderStateData holderState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.HolderStateData HolderState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23976)) { return IFix.WrappersManagerImpl.GetPatch(23976).__Gen_Wrap_3227(this); } return holderState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23977)) { IFix.WrappersManagerImpl.GetPatch(23977).__Gen_Wrap_2(this, value); return; }
        holderState_ = value;
      }
    }

    /// <summary>Field number for the "towerhpData" field.</summary>
    public const int TowerhpDataFieldNumber = 24;
    private global::Game.Protobuf.Entity.TowerHpData towerhpData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TowerHpData TowerhpData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23978)) { return IFix.WrappersManagerImpl.GetPatch(23978).__Gen_Wrap_3336(this); } return towerhpData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23979)) { IFix.WrappersManagerImpl.GetPatch(23979).__Gen_Wrap_2(this, value); return; }
        towerhpData_ = value;
      }
    }

    /// <summary>Field number for the "siegeTimeData" field.</summary>
    public const int SiegeTimeDataFieldNumber = 25;
    private global::Game.Protobuf.Entity.SiegeTimeData siegeTimeData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.SiegeTimeData SiegeTimeData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23980)) { return IFix.WrappersManagerImpl.GetPatch(23980).__Gen_Wrap_3349(this); } return siegeTimeData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23981)) { IFix.WrappersManagerImpl.GetPatch(23981).__Gen_Wrap_2(this, value); return; }
        siegeTimeData_ = value;
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 26;
    private uint country_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Country {
      get { if (IFix.WrappersManagerImpl.IsPatched(23982)) { return IFix.WrappersManagerImpl.GetPatch(23982).__Gen_Wrap_622(this); } return country_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23983)) { IFix.WrappersManagerImpl.GetPatch(23983).__Gen_Wrap_530(this, value); return; }
        country_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagType" field.</summary>
    public const int GuildFlagTypeFieldNumber = 27;
    private uint guildFlagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildFlagType {
      get { if (IFix.WrappersManagerImpl.IsPatched(23984)) { return IFix.WrappersManagerImpl.GetPatch(23984).__Gen_Wrap_622(this); } return guildFlagType_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23985)) { IFix.WrappersManagerImpl.GetPatch(23985).__Gen_Wrap_530(this, value); return; }
        guildFlagType_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagColor" field.</summary>
    public const int GuildFlagColorFieldNumber = 28;
    private uint guildFlagColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildFlagColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23986)) { return IFix.WrappersManagerImpl.GetPatch(23986).__Gen_Wrap_622(this); } return guildFlagColor_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23987)) { IFix.WrappersManagerImpl.GetPatch(23987).__Gen_Wrap_530(this, value); return; }
        guildFlagColor_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagBackgroundColor" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 29;
    private uint guildFlagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23988)) { return IFix.WrappersManagerImpl.GetPatch(23988).__Gen_Wrap_622(this); } return guildFlagBackgroundColor_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23989)) { IFix.WrappersManagerImpl.GetPatch(23989).__Gen_Wrap_530(this, value); return; }
        guildFlagBackgroundColor_ = value;
      }
    }

    /// <summary>Field number for the "hasFirstOccupied" field.</summary>
    public const int HasFirstOccupiedFieldNumber = 30;
    /// <summary>
    /// Field 30; only true goes on the wire, so false and absent read back the same.
    /// </summary>
    private bool hasFirstOccupied_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFirstOccupied {
      get { if (IFix.WrappersManagerImpl.IsPatched(23990)) { return IFix.WrappersManagerImpl.GetPatch(23990).__Gen_Wrap_12(this); } return hasFirstOccupied_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23991)) { IFix.WrappersManagerImpl.GetPatch(23991).__Gen_Wrap_32(this, value); return; }
        hasFirstOccupied_ = value;
      }
    }

    /// <summary>Field number for the "underAttackData" field.</summary>
    public const int UnderAttackDataFieldNumber = 31;
    private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23992)) { return IFix.WrappersManagerImpl.GetPatch(23992).__Gen_Wrap_3339(this); } return underAttackData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23993)) { IFix.WrappersManagerImpl.GetPatch(23993).__Gen_Wrap_2(this, value); return; }
        underAttackData_ = value;
      }
    }

    /// <summary>
    /// Accepts any object but returns false unless it implements IEquatable of this message;
    /// otherwise it asks the other object to compare itself with this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(23994)) { return IFix.WrappersManagerImpl.GetPatch(23994).__Gen_Wrap_20(this, other); }
      // The as-cast yields null for null input and for unrelated types, and both cases fall into
      // the false branch below.
      global::System.IEquatable<CityDataToClient> equatable = other as global::System.IEquatable<CityDataToClient>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Field-by-field value equality in field-number order, returning on the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<CityDataToClient>.Equals(CityDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(23995)) { return IFix.WrappersManagerImpl.GetPatch(23995).__Gen_Wrap_20(this, other); }
      // A null argument is unequal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (CityId != other.CityId) return false;
      if (GuildId != other.GuildId) return false;
      // String != compares contents, so two distinct strings with the same characters pass.
      if (GuildName != other.GuildName) return false;
      // object.Equals treats two nulls as equal and a null against an instance as unequal, so an
      // absent sub-message never equals an empty one.
      if (!object.Equals(Position, other.Position)) return false;
      if (Level != other.Level) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      // RepeatedField equality needs the same count and equal elements in the same order; the same
      // heroes in a different order compare unequal.
      if(!heros_.Equals(other.heros_)) return false;
      if (!object.Equals(Attr, other.Attr)) return false;
      if (!object.Equals(TargetState, other.TargetState)) return false;
      if (!object.Equals(BuffState, other.BuffState)) return false;
      if (!object.Equals(HolderState, other.HolderState)) return false;
      if (!object.Equals(TowerhpData, other.TowerhpData)) return false;
      if (!object.Equals(SiegeTimeData, other.SiegeTimeData)) return false;
      if (Country != other.Country) return false;
      if (GuildFlagType != other.GuildFlagType) return false;
      if (GuildFlagColor != other.GuildFlagColor) return false;
      if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
      if (HasFirstOccupied != other.HasFirstOccupied) return false;
      if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
      // Unknown fields count too: two messages with identical known fields but different
      // unrecognised data are unequal, and a null set equals only a null set.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hashes of the fields that are present, matching Equals: fields Equals treats as
    /// equal contribute the same value or are skipped together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(23996)) { return IFix.WrappersManagerImpl.GetPatch(23996).__Gen_Wrap_34(this); }
      // Seed of 1, so a message with every field at its default hashes to 1 XOR the empty hero
      // list's hash.
      int hash = 1;
      // Default-valued fields are skipped; for example Serial 0 adds nothing, while Serial 5 XORs
      // in 5's hash.
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (CityId != 0) hash ^= CityId.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      // The hero list is always included because it is never null, even when empty.
      hash ^= heros_.GetHashCode();
      if (attr_ != null) hash ^= Attr.GetHashCode();
      if (targetState_ != null) hash ^= TargetState.GetHashCode();
      if (buffState_ != null) hash ^= BuffState.GetHashCode();
      if (holderState_ != null) hash ^= HolderState.GetHashCode();
      if (towerhpData_ != null) hash ^= TowerhpData.GetHashCode();
      if (siegeTimeData_ != null) hash ^= SiegeTimeData.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
      if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
      if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
      if (HasFirstOccupied != false) hash ^= HasFirstOccupied.GetHashCode();
      if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
      // The unknown-field set is folded in only when one exists, in line with Equals treating null
      // as its own state.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns the JSON rendering from JsonFormatter.ToDiagnosticString, which is meant for logs
    /// and debugging rather than as a data format to parse.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(23997)) { return IFix.WrappersManagerImpl.GetPatch(23997).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes fields in ascending field number, skipping defaults and null sub-messages, then
    /// appends any unknown fields; the bytes written must match CalculateSize, because parent
    /// messages use that size as this message's length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(23998)) { IFix.WrappersManagerImpl.GetPatch(23998).__Gen_Wrap_2(this, output); return; }
      // Raw tag 8 is field 1 with wire type 0 (varint): 1 shifted left by 3 is 8.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (CityId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(CityId);
      }
      if (GuildId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GuildName);
      }
      if (position_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Position);
      }
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Level);
      }
      if (soldier_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Soldier);
      }
      // The hero list writes one tag-74 entry per element through the codec, and writes nothing
      // when empty; it sits here because field 9 falls between fields 8 and 10.
      heros_.WriteTo(output, _repeated_heros_codec);
      if (attr_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Attr);
      }
      if (targetState_ != null) {
        // Field 21, wire type 2 gives tag 170, which does not fit in seven bits, so its varint is
        // the two bytes 170 and 1 (low seven bits 42 plus the continuation bit, then 1).
        output.WriteRawTag(170, 1);
        output.WriteMessage(TargetState);
      }
      if (buffState_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(BuffState);
      }
      if (holderState_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(HolderState);
      }
      if (towerhpData_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(TowerhpData);
      }
      if (siegeTimeData_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(SiegeTimeData);
      }
      if (Country != 0) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(Country);
      }
      if (GuildFlagType != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        output.WriteRawTag(224, 1);
        output.WriteUInt32(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        output.WriteRawTag(232, 1);
        output.WriteUInt32(GuildFlagBackgroundColor);
      }
      // Written only when true, as tag 240 then a single byte, which is why CalculateSize counts
      // this field as 2 + 1.
      if (HasFirstOccupied != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(HasFirstOccupied);
      }
      if (underAttackData_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(UnderAttackData);
      }
      // Unrecognised fields read earlier go out last, so data from newer senders passes through
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Predicts the exact byte count of WriteTo: each present field costs its tag length plus its
    /// encoded value, and the hero list and unknown fields report their own totals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(23999)) { return IFix.WrappersManagerImpl.GetPatch(23999).__Gen_Wrap_34(this); }
      int size = 0;
      if (Serial != 0UL) {
        // 1 is the tag byte for fields 1 to 15; ComputeUInt64Size gives the varint length, for
        // example 1 byte for Serial 100 and 2 bytes for 300.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (CityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CityId);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      // The codec counts one tag byte, the length prefix and the body for each hero, and gives 0
      // for an empty list.
      size += heros_.CalculateSize(_repeated_heros_codec);
      if (attr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
      }
      if (targetState_ != null) {
        // 2 is the two-byte tag for field 21 upward; ComputeMessageSize adds the length prefix to
        // the sub-message's own size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
      }
      if (buffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
      }
      if (holderState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HolderState);
      }
      if (towerhpData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TowerhpData);
      }
      if (siegeTimeData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SiegeTimeData);
      }
      if (Country != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (GuildFlagType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
      }
      if (HasFirstOccupied != false) {
        // Two tag bytes plus one byte for the boolean value.
        size += 2 + 1;
      }
      if (underAttackData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Proto3 merge: non-default scalars and a non-empty name overwrite, present sub-messages merge
    /// recursively into this instance's (created empty if missing), heroes are appended, and
    /// unknown fields combine; for example Level 3 stays 3 when other.Level is 0 and becomes 5 when
    /// it is 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CityDataToClient>.MergeFrom(CityDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(24000)) { IFix.WrappersManagerImpl.GetPatch(24000).__Gen_Wrap_2(this, other); return; }
      // Merging from null leaves the message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A zero in the source means "not set" and cannot clear a value here; assign the property
      // directly to reset a field.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.CityId != 0) {
        CityId = other.CityId;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.position_ != null) {
        // The target sub-message is created only when absent, so values already held in this one
        // survive where the source leaves them unset.
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.soldier_ != null) {
        if (soldier_ == null) {
          Soldier = new global::Game.Protobuf.Entity.SoldierData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
      }
      // Appends the source's hero entries after the existing ones; it does not replace or
      // de-duplicate them.
      heros_.Add(other.heros_);
      if (other.attr_ != null) {
        if (attr_ == null) {
          Attr = new global::Game.Protobuf.Types.TroopAttribute();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Attr, other.Attr);
      }
      if (other.targetState_ != null) {
        if (targetState_ == null) {
          TargetState = new global::Game.Protobuf.Entity.TargetStateData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
      }
      if (other.buffState_ != null) {
        if (buffState_ == null) {
          BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
        }
        BuffState.MergeFrom(other.BuffState);
      }
      if (other.holderState_ != null) {
        if (holderState_ == null) {
          HolderState = new global::Game.Protobuf.Entity.HolderStateData();
        }
        HolderState.MergeFrom(other.HolderState);
      }
      if (other.towerhpData_ != null) {
        if (towerhpData_ == null) {
          TowerhpData = new global::Game.Protobuf.Entity.TowerHpData();
        }
        TowerhpData.MergeFrom(other.TowerhpData);
      }
      if (other.siegeTimeData_ != null) {
        if (siegeTimeData_ == null) {
          SiegeTimeData = new global::Game.Protobuf.Entity.SiegeTimeData();
        }
        SiegeTimeData.MergeFrom(other.SiegeTimeData);
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      if (other.GuildFlagType != 0) {
        GuildFlagType = other.GuildFlagType;
      }
      if (other.GuildFlagColor != 0) {
        GuildFlagColor = other.GuildFlagColor;
      }
      if (other.GuildFlagBackgroundColor != 0) {
        GuildFlagBackgroundColor = other.GuildFlagBackgroundColor;
      }
      if (other.HasFirstOccupied != false) {
        HasFirstOccupied = other.HasFirstOccupied;
      }
      if (other.underAttackData_ != null) {
        if (underAttackData_ == null) {
          UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
        }
        UnderAttackData.MergeFrom(other.UnderAttackData);
      }
      // UnknownFieldSet.MergeFrom combines both sets and returns the result, which may be a new
      // instance or null, so it is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag/value pairs until ReadTag returns 0, which happens at the end of the input or of
    /// the current length limit, so the same loop works for a whole buffer and for a nested
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(24001)) { IFix.WrappersManagerImpl.GetPatch(24001).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // A field may appear more than once: later scalars overwrite earlier ones, sub-messages
      // merge into the existing instance, and heroes accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not handled below, including those of unlisted field numbers or a known
            // number with an unexpected wire type, is read into the unknown set rather than
            // dropped or rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            CityId = input.ReadUInt32();
            break;
          }
          case 32: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 42: {
            GuildName = input.ReadString();
            break;
          }
          // Tag 50 is field 6, length-delimited; ReadMessage reads the length prefix and merges
          // that many bytes into Position, creating it first when it is null.
          case 50: {
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 56: {
            Level = input.ReadUInt32();
            break;
          }
          case 66: {
            if (soldier_ == null) {
              Soldier = new global::Game.Protobuf.Entity.SoldierData();
            }
            input.ReadMessage(Soldier);
            break;
          }
          case 74: {
            // AddEntriesFrom reads one hero per tag-74 occurrence and appends it, so heroes split
            // across the stream still end up in one list in order.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 82: {
            if (attr_ == null) {
              Attr = new global::Game.Protobuf.Types.TroopAttribute();
            }
            input.ReadMessage(Attr);
            break;
          }
          // ReadTag returns the whole varint tag, so the two bytes written as 170, 1 arrive here
          // as the single value 170 (field 21, wire type 2).
          case 170: {
            if (targetState_ == null) {
              TargetState = new global::Game.Protobuf.Entity.TargetStateData();
            }
            input.ReadMessage(TargetState);
            break;
          }
          case 178: {
            if (buffState_ == null) {
              BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
            }
            input.ReadMessage(BuffState);
            break;
          }
          case 186: {
            if (holderState_ == null) {
              HolderState = new global::Game.Protobuf.Entity.HolderStateData();
            }
            input.ReadMessage(HolderState);
            break;
          }
          case 194: {
            if (towerhpData_ == null) {
              TowerhpData = new global::Game.Protobuf.Entity.TowerHpData();
            }
            input.ReadMessage(TowerhpData);
            break;
          }
          case 202: {
            if (siegeTimeData_ == null) {
              SiegeTimeData = new global::Game.Protobuf.Entity.SiegeTimeData();
            }
            input.ReadMessage(SiegeTimeData);
            break;
          }
          case 208: {
            Country = input.ReadUInt32();
            break;
          }
          case 216: {
            GuildFlagType = input.ReadUInt32();
            break;
          }
          case 224: {
            GuildFlagColor = input.ReadUInt32();
            break;
          }
          case 232: {
            GuildFlagBackgroundColor = input.ReadUInt32();
            break;
          }
          // Tag 240 is field 30 with wire type 0; ReadBool treats any nonzero varint as true.
          case 240: {
            HasFirstOccupied = input.ReadBool();
            break;
          }
          case 250: {
            if (underAttackData_ == null) {
              UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
            }
            input.ReadMessage(UnderAttackData);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
