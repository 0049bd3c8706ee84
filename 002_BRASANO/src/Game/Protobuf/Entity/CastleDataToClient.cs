/*
 * Holds one castle entry as a protobuf message and converts it to and from the protobuf wire
 * format. Values come in through the property setters, the copy constructor, MergeFrom with
 * another instance, or MergeFrom with a CodedInputStream. They go out through WriteTo, whose byte
 * count CalculateSize must predict exactly, so the two are kept in step field by field. Zero, the
 * empty string, null and an empty list mean "unset", and WriteTo skips them. Most accessors and
 * methods first ask IFix.WrappersManagerImpl whether their numeric id is patched; if it is, the
 * call goes to that patch and the body here is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  /// Sealed message type implementing IMessage&lt;CastleDataToClient&gt;, so protobuf library code
  /// can parse, write, merge, clone and compare it. Equality is by value over every field, the hero
  /// list and any unrecognized fields.
  /// </summary>
  public sealed class CastleDataToClient : pb::IMessage<CastleDataToClient> {
    /// <summary>
    /// Gives plain object reference equality, bypassing the value-based Equals override below: two
    /// separate instances with identical fields give false here but true from Equals.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }
    /// <summary>
    /// Gives the identity hash from object, which stays fixed for the instance's lifetime. The
    /// GetHashCode override instead changes whenever a field changes.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }
    /// <summary>
    /// Gives object's default text, the type's full name, rather than the JSON diagnostic text
    /// produced by the ToString override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
    /// <summary>
    /// One parser shared by all callers. Its factory lambda hands each parse a fresh, empty
    /// instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CastleDataToClient> _parser = new pb::MessageParser<CastleDataToClient>(() => new CastleDataToClient());
    /// <summary>
    /// Stays null until an unrecognized tag is read, merged or copied in. GetHashCode, WriteTo and
    /// CalculateSize test for null before using it, and Equals compares it through object.Equals,
    /// which accepts null.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared _parser unless patch id 23844 is active, in which case the patch supplies
    /// the parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CastleDataToClient> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(23844)) { return IFix.WrappersManagerImpl.GetPatch(23844).__Gen_Wrap_3341(); } return _parser; } }

    /// <summary>
    /// Reads the first entry of the message types listed by
    /// CastleDataToClientReflection.Descriptor, so this type's descriptor must sit at index 0
    /// there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23845)) { return IFix.WrappersManagerImpl.GetPatch(23845).__Gen_Wrap_1736(); } return CastleDataToClientReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage member, so code holding only the interface reaches the same static
    /// Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23846)) { return IFix.WrappersManagerImpl.GetPatch(23846).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer: numbers at 0, both strings at "", every sub-message
    /// null and the hero list empty, which is the all-unset state that WriteTo writes as zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleDataToClient() {
    }

    /// <summary>
    /// Builds an independent copy. Numbers are copied by value and strings are shared, which is
    /// harmless because .NET strings are immutable. Each present sub-message is cloned, so edits to
    /// the copy's nested objects do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleDataToClient(CastleDataToClient other) : this() {
      serial_ = other.serial_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      // The null test keeps an absent sub-message absent in the copy instead of creating an empty
      // one, which would change WriteTo's output and Equals.
      position_ = other.position_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      soldier_ = other.soldier_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
      // Replaces the empty list created by the field initializer with a clone of the source list.
      // A readonly field may be assigned inside a constructor.
      heros_ = other.heros_.Clone();
      attr_ = other.attr_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
      targetState_ = other.targetState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
      protectState_ = other.protectState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.protectState_) : null;
      holderState_ = other.holderState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.holderState_) : null;
      levelData_ = other.levelData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.levelData_) : null;
      country_ = other.country_;
      countryPosition_ = other.countryPosition_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      avatarIconId_ = other.avatarIconId_;
      avatarFrameId_ = other.avatarFrameId_;
      empirePosition_ = other.empirePosition_;
      power_ = other.power_;
      underAttackData_ = other.underAttackData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
      wallData_ = other.wallData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.wallData_) : null;
      skinId_ = other.skinId_;
      pvpKill_ = other.pvpKill_;
      curCharacterTitleId_ = other.curCharacterTitleId_;
      // Unknown fields are copied too, so a copy re-serializes every tag the source had read,
      // including the unrecognized ones.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// IDeepCloneable entry point; unless patched it simply runs the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CastleDataToClient pb::IDeepCloneable<CastleDataToClient>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(23847)) { return IFix.WrappersManagerImpl.GetPatch(23847).__Gen_Wrap_3236(this); } return new CastleDataToClient(this); }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Zero means unset. A nonzero value is written with tag 8, which is (1 &lt;&lt; 3) | 0: field
    /// 1 with the varint wire type.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(23170)) { return IFix.WrappersManagerImpl.GetPatch(23170).__Gen_Wrap_578(this); } return serial_; }
      set {
        // When the setter is patched, the patch receives the value and the field below is not
        // assigned here.
        if (IFix.WrappersManagerImpl.IsPatched(23848)) {
          IFix.WrappersManagerImpl.GetPatch(23848).__Gen_Wrap_345(this, value);
          return;
        }
        serial_ = value;
      }
    }

    /// <summary>Field number for the "player_id" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    /// <summary>
    /// Written with tag 16, which is (2 &lt;&lt; 3) | 0. A value of 0 is never sent and reads back
    /// as 0.
    /// </summary>
    private uint playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23169)) { return IFix.WrappersManagerImpl.GetPatch(23169).__Gen_Wrap_622(this); } return playerId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23849)) {
          IFix.WrappersManagerImpl.GetPatch(23849).__Gen_Wrap_530(this, value);
          return;
        }
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "player_name" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in GetHashCode, WriteTo, CalculateSize
    /// and MergeFrom never dereference null.
    /// </summary>
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerName {
      get { if (IFix.WrappersManagerImpl.IsPatched(23850)) { return IFix.WrappersManagerImpl.GetPatch(23850).__Gen_Wrap_0(this); } return playerName_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23851)) {
          IFix.WrappersManagerImpl.GetPatch(23851).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // the Length checks rely on. Clear the name by assigning "".
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 4;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23852)) { return IFix.WrappersManagerImpl.GetPatch(23852).__Gen_Wrap_622(this); } return guildId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23853)) {
          IFix.WrappersManagerImpl.GetPatch(23853).__Gen_Wrap_530(this, value);
          return;
        }
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "guild_name" field.</summary>
    public const int GuildNameFieldNumber = 5;
    /// <summary>
    /// Same non-null rule as PlayerName: initialized to "" and guarded by CheckNotNull in the
    /// setter.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(23854)) { return IFix.WrappersManagerImpl.GetPatch(23854).__Gen_Wrap_0(this); } return guildName_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23855)) {
          IFix.WrappersManagerImpl.GetPatch(23855).__Gen_Wrap_2(this, value);
          return;
        }
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Null means absent. Unlike the string setters, the setter accepts null, and assigning null
    /// drops field 6 from the output.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if (IFix.WrappersManagerImpl.IsPatched(23856)) { return IFix.WrappersManagerImpl.GetPatch(23856).__Gen_Wrap_871(this); } return position_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23857)) {
          IFix.WrappersManagerImpl.GetPatch(23857).__Gen_Wrap_2(this, value);
          return;
        }
        position_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 7;
    /// <summary>
    /// Written with tag 58, which is (7 &lt;&lt; 3) | 2: a length-delimited sub-message.
    /// </summary>
    private global::Game.Protobuf.Entity.SoldierData soldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.SoldierData Soldier {
      get { if (IFix.WrappersManagerImpl.IsPatched(23858)) { return IFix.WrappersManagerImpl.GetPatch(23858).__Gen_Wrap_3214(this); } return soldier_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23859)) {
          IFix.WrappersManagerImpl.GetPatch(23859).__Gen_Wrap_2(this, value);
          return;
        }
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 8;
    /// <summary>
    /// Codec for hero entries. Tag 66 is (8 &lt;&lt; 3) | 2, so each hero is written as its own
    /// length-delimited entry, and entries are parsed back with HeroData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(66, global::Game.Protobuf.Entity.HeroData.Parser);
    /// <summary>
    /// Readonly and exposed without a setter: callers change the hero list in place through Heros
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
      get { if (IFix.WrappersManagerImpl.IsPatched(23860)) { return IFix.WrappersManagerImpl.GetPatch(23860).__Gen_Wrap_3064(this); } return heros_; }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 9;
    private global::Game.Protobuf.Types.TroopAttribute attr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.TroopAttribute Attr {
      get { if (IFix.WrappersManagerImpl.IsPatched(23861)) { return IFix.WrappersManagerImpl.GetPatch(23861).__Gen_Wrap_3334(this); } return attr_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23862)) {
          IFix.WrappersManagerImpl.GetPatch(23862).__Gen_Wrap_2(this, value);
          return;
        }
        attr_ = value;
      }
    }

    /// <summary>Field number for the "target_state" field.</summary>
    public const int TargetStateFieldNumber = 21;
    /// <summary>
    /// Field 21 is the first field above 15. Its tag (21 &lt;&lt; 3) | 2 = 170 does not fit in one
    /// varint byte, so it is written as two bytes and CalculateSize counts 2 for it.
    /// </summary>
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23863)) { return IFix.WrappersManagerImpl.GetPatch(23863).__Gen_Wrap_3212(this); } return targetState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23864)) {
          IFix.WrappersManagerImpl.GetPatch(23864).__Gen_Wrap_2(this, value);
          return;
        }
        targetState_ = value;
      }
    }

    /// <summary>Field number for the "buff_state" field.</summary>
    public const int BuffStateFieldNumber = 22;
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23865)) { return IFix.WrappersManagerImpl.GetPatch(23865).__Gen_Wrap_3335(this); } return buffState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23866)) {
          IFix.WrappersManagerImpl.GetPatch(23866).__Gen_Wrap_2(this, value);
          return;
        }
        buffState_ = value;
      }
    }

    /// <summary>Field number for the "protect_state" field.</summary>
    public const int ProtectStateFieldNumber = 23;
    private global::Game.Protobuf.Entity.ProtectShieldStateData protectState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.ProtectShieldStateData ProtectState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23867)) { return IFix.WrappersManagerImpl.GetPatch(23867).__Gen_Wrap_3342(this); } return protectState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23868)) {
          IFix.WrappersManagerImpl.GetPatch(23868).__Gen_Wrap_2(this, value);
          return;
        }
        protectState_ = value;
      }
    }

    /// <summary>Field number for the "holder_state" field.</summary>
    public const int HolderStateFieldNumber = 24;
    private global::Game.Protobuf.Entity.HolderStateData holderState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.HolderStateData HolderState {
      get { if (IFix.WrappersManagerImpl.IsPatched(23869)) { return IFix.WrappersManagerImpl.GetPatch(23869).__Gen_Wrap_3227(this); } return holderState_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23870)) {
          IFix.WrappersManagerImpl.GetPatch(23870).__Gen_Wrap_2(this, value);
          return;
        }
        holderState_ = value;
      }
    }

    /// <summary>Field number for the "level_data" field.</summary>
    public const int LevelDataFieldNumber = 25;
    /// <summary>
    /// Null means absent. When present, it is merged recursively by both MergeFrom overloads rather
    /// than replaced.
    /// </summary>
    private global::Game.Protobuf.Types.M2CEntityLevelData levelData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CEntityLevelData LevelData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23871)) { return IFix.WrappersManagerImpl.GetPatch(23871).__Gen_Wrap_3343(this); } return levelData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23872)) {
          IFix.WrappersManagerImpl.GetPatch(23872).__Gen_Wrap_2(this, value);
          return;
        }
        levelData_ = value;
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 27;
    /// <summary>
    /// Tag (27 &lt;&lt; 3) | 0 = 216, written as the two varint bytes 216, 1.
    /// </summary>
    private uint country_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get { if (IFix.WrappersManagerImpl.IsPatched(23873)) { return IFix.WrappersManagerImpl.GetPatch(23873).__Gen_Wrap_622(this); } return country_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23874)) {
          IFix.WrappersManagerImpl.GetPatch(23874).__Gen_Wrap_530(this, value);
          return;
        }
        country_ = value;
      }
    }

    /// <summary>Field number for the "country_position" field.</summary>
    public const int CountryPositionFieldNumber = 28;
    private uint countryPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CountryPosition {
      get { if (IFix.WrappersManagerImpl.IsPatched(23875)) { return IFix.WrappersManagerImpl.GetPatch(23875).__Gen_Wrap_622(this); } return countryPosition_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23876)) {
          IFix.WrappersManagerImpl.GetPatch(23876).__Gen_Wrap_530(this, value);
          return;
        }
        countryPosition_ = value;
      }
    }

    /// <summary>Field number for the "guild_flag_type" field.</summary>
    public const int GuildFlagTypeFieldNumber = 29;
    private uint guildFlagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagType {
      get { if (IFix.WrappersManagerImpl.IsPatched(23877)) { return IFix.WrappersManagerImpl.GetPatch(23877).__Gen_Wrap_622(this); } return guildFlagType_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23878)) {
          IFix.WrappersManagerImpl.GetPatch(23878).__Gen_Wrap_530(this, value);
          return;
        }
        guildFlagType_ = value;
      }
    }

    /// <summary>Field number for the "guild_flag_color" field.</summary>
    public const int GuildFlagColorFieldNumber = 30;
    private uint guildFlagColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23879)) { return IFix.WrappersManagerImpl.GetPatch(23879).__Gen_Wrap_622(this); } return guildFlagColor_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23880)) {
          IFix.WrappersManagerImpl.GetPatch(23880).__Gen_Wrap_530(this, value);
          return;
        }
        guildFlagColor_ = value;
      }
    }

    /// <summary>Field number for the "guild_flag_background_color" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 31;
    private uint guildFlagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(23881)) { return IFix.WrappersManagerImpl.GetPatch(23881).__Gen_Wrap_622(this); } return guildFlagBackgroundColor_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23882)) {
          IFix.WrappersManagerImpl.GetPatch(23882).__Gen_Wrap_530(this, value);
          return;
        }
        guildFlagBackgroundColor_ = value;
      }
    }

    /// <summary>Field number for the "avatar_icon_id" field.</summary>
    public const int AvatarIconIdFieldNumber = 32;
    private uint avatarIconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AvatarIconId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23883)) { return IFix.WrappersManagerImpl.GetPatch(23883).__Gen_Wrap_622(this); } return avatarIconId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23884)) {
          IFix.WrappersManagerImpl.GetPatch(23884).__Gen_Wrap_530(this, value);
          return;
        }
        avatarIconId_ = value;
      }
    }

    /// <summary>Field number for the "avatar_frame_id" field.</summary>
    public const int AvatarFrameIdFieldNumber = 33;
    private uint avatarFrameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint AvatarFrameId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23885)) { return IFix.WrappersManagerImpl.GetPatch(23885).__Gen_Wrap_622(this); } return avatarFrameId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23886)) {
          IFix.WrappersManagerImpl.GetPatch(23886).__Gen_Wrap_530(this, value);
          return;
        }
        avatarFrameId_ = value;
      }
    }

    /// <summary>Field number for the "empire_position" field.</summary>
    public const int EmpirePositionFieldNumber = 34;
    private uint empirePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint EmpirePosition {
      get { if (IFix.WrappersManagerImpl.IsPatched(23887)) { return IFix.WrappersManagerImpl.GetPatch(23887).__Gen_Wrap_622(this); } return empirePosition_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23888)) {
          IFix.WrappersManagerImpl.GetPatch(23888).__Gen_Wrap_530(this, value);
          return;
        }
        empirePosition_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 35;
    /// <summary>
    /// Signed 64-bit value written as an int64 varint. A negative power such as -1 takes the
    /// maximum 10 bytes, while small positive values take one or two.
    /// </summary>
    private long power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long Power {
      get { if (IFix.WrappersManagerImpl.IsPatched(23889)) { return IFix.WrappersManagerImpl.GetPatch(23889).__Gen_Wrap_401(this); } return power_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23890)) {
          IFix.WrappersManagerImpl.GetPatch(23890).__Gen_Wrap_789(this, value);
          return;
        }
        power_ = value;
      }
    }

    /// <summary>Field number for the "under_attack_data" field.</summary>
    public const int UnderAttackDataFieldNumber = 36;
    /// <summary>
    /// Field 36, tag (36 &lt;&lt; 3) | 2 = 290. Null means absent.
    /// </summary>
    private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23891)) { return IFix.WrappersManagerImpl.GetPatch(23891).__Gen_Wrap_3339(this); } return underAttackData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23892)) {
          IFix.WrappersManagerImpl.GetPatch(23892).__Gen_Wrap_2(this, value);
          return;
        }
        underAttackData_ = value;
      }
    }

    /// <summary>Field number for the "wall_data" field.</summary>
    public const int WallDataFieldNumber = 37;
    private global::Game.Protobuf.Entity.WallData wallData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.WallData WallData {
      get { if (IFix.WrappersManagerImpl.IsPatched(23893)) { return IFix.WrappersManagerImpl.GetPatch(23893).__Gen_Wrap_3344(this); } return wallData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23894)) {
          IFix.WrappersManagerImpl.GetPatch(23894).__Gen_Wrap_2(this, value);
          return;
        }
        wallData_ = value;
      }
    }

    /// <summary>Field number for the "skin_id" field.</summary>
    public const int SkinIdFieldNumber = 38;
    private uint skinId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint SkinId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23895)) { return IFix.WrappersManagerImpl.GetPatch(23895).__Gen_Wrap_622(this); } return skinId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23896)) {
          IFix.WrappersManagerImpl.GetPatch(23896).__Gen_Wrap_530(this, value);
          return;
        }
        skinId_ = value;
      }
    }

    /// <summary>Field number for the "pvp_kill" field.</summary>
    public const int PvpKillFieldNumber = 39;
    /// <summary>
    /// Like Power, an int64 varint, so a negative count costs 10 bytes on the wire.
    /// </summary>
    private long pvpKill_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long PvpKill {
      get { if (IFix.WrappersManagerImpl.IsPatched(23897)) { return IFix.WrappersManagerImpl.GetPatch(23897).__Gen_Wrap_401(this); } return pvpKill_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23898)) {
          IFix.WrappersManagerImpl.GetPatch(23898).__Gen_Wrap_789(this, value);
          return;
        }
        pvpKill_ = value;
      }
    }

    /// <summary>Field number for the "cur_character_title_id" field.</summary>
    public const int CurCharacterTitleIdFieldNumber = 40;
    /// <summary>
    /// Highest field number here: tag (40 &lt;&lt; 3) | 0 = 320, two varint bytes 192, 2.
    /// </summary>
    private uint curCharacterTitleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint CurCharacterTitleId {
      get { if (IFix.WrappersManagerImpl.IsPatched(23899)) { return IFix.WrappersManagerImpl.GetPatch(23899).__Gen_Wrap_622(this); } return curCharacterTitleId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(23900)) {
          IFix.WrappersManagerImpl.GetPatch(23900).__Gen_Wrap_530(this, value);
          return;
        }
        curCharacterTitleId_ = value;
      }
    }

    /// <summary>
    /// The as-cast yields null both for a null argument and for any other type, which gives false.
    /// Otherwise the comparison is handed to the other instance's typed Equals with this as the
    /// argument.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(23901)) {
        return IFix.WrappersManagerImpl.GetPatch(23901).__Gen_Wrap_20(this, other);
      }
      global::System.IEquatable<CastleDataToClient> equatable = other as global::System.IEquatable<CastleDataToClient>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CastleDataToClient>.Equals(CastleDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(23902)) {
        return IFix.WrappersManagerImpl.GetPatch(23902).__Gen_Wrap_20(this, other);
      }
      // Null gives false and the same reference gives true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (PlayerId != other.PlayerId) return false;
      // C# string != compares contents ordinally, so names differing only in letter case are
      // unequal.
      if (PlayerName != other.PlayerName) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
      // sub-message's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      // Lists are compared element by element in order, so the same heroes in a different order
      // make the messages unequal.
      if(!heros_.Equals(other.heros_)) return false;
      if (!object.Equals(Attr, other.Attr)) return false;
      if (!object.Equals(TargetState, other.TargetState)) return false;
      if (!object.Equals(BuffState, other.BuffState)) return false;
      if (!object.Equals(ProtectState, other.ProtectState)) return false;
      if (!object.Equals(HolderState, other.HolderState)) return false;
      if (!object.Equals(LevelData, other.LevelData)) return false;
      if (Country != other.Country) return false;
      if (CountryPosition != other.CountryPosition) return false;
      if (GuildFlagType != other.GuildFlagType) return false;
      if (GuildFlagColor != other.GuildFlagColor) return false;
      if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
      if (AvatarIconId != other.AvatarIconId) return false;
      if (AvatarFrameId != other.AvatarFrameId) return false;
      if (EmpirePosition != other.EmpirePosition) return false;
      if (Power != other.Power) return false;
      if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
      if (!object.Equals(WallData, other.WallData)) return false;
      if (SkinId != other.SkinId) return false;
      if (PvpKill != other.PvpKill) return false;
      if (CurCharacterTitleId != other.CurCharacterTitleId) return false;
      // Unrecognized fields also count: two instances with identical known fields but different
      // unknown tags are unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(23903)) { return IFix.WrappersManagerImpl.GetPatch(23903).__Gen_Wrap_34(this); } 
      // Starts at 1 and XORs in the hash of each field that holds a non-default value. For
      // example, an instance whose only set field is Serial = 5 gets 1 ^ 5 = 4 before the list's
      // hash is mixed in.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      // The hero list is mixed in unconditionally, whether empty or not, unlike the other fields.
      hash ^= heros_.GetHashCode();
      if (attr_ != null) hash ^= Attr.GetHashCode();
      if (targetState_ != null) hash ^= TargetState.GetHashCode();
      if (buffState_ != null) hash ^= BuffState.GetHashCode();
      if (protectState_ != null) hash ^= ProtectState.GetHashCode();
      if (holderState_ != null) hash ^= HolderState.GetHashCode();
      if (levelData_ != null) hash ^= LevelData.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (CountryPosition != 0) hash ^= CountryPosition.GetHashCode();
      if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
      if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
      if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
      if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
      if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
      if (EmpirePosition != 0) hash ^= EmpirePosition.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
      if (wallData_ != null) hash ^= WallData.GetHashCode();
      if (SkinId != 0) hash ^= SkinId.GetHashCode();
      if (PvpKill != 0L) hash ^= PvpKill.GetHashCode();
      if (CurCharacterTitleId != 0) hash ^= CurCharacterTitleId.GetHashCode();
      // Unknown fields contribute only when at least one was kept.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(23904)) { return IFix.WrappersManagerImpl.GetPatch(23904).__Gen_Wrap_0(this); } 
      // Renders the message through the protobuf JsonFormatter in its diagnostic form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field in ascending field-number order. Each write is a precomputed tag
    /// followed by the value, and default values are skipped, so an all-default instance writes
    /// nothing. The bytes written must equal CalculateSize's result, because callers may size
    /// buffers from it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(23905)) {
        IFix.WrappersManagerImpl.GetPatch(23905).__Gen_Wrap_2(this, output);
        return;
      }
      if (Serial != 0UL) {
        // Tag 8: field 1, varint wire type.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // Tag 26 = (3 << 3) | 2. WriteString writes the UTF-8 byte length and then the bytes.
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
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
        // Tag 50 = (6 << 3) | 2. WriteMessage writes the sub-message's size as a prefix and then
        // its fields, so a reader knows where the sub-message ends.
        output.WriteRawTag(50);
        output.WriteMessage(Position);
      }
      if (soldier_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Soldier);
      }
      // Writes nothing for an empty list; otherwise it writes each hero as its own tag-66 entry
      // via the codec.
      heros_.WriteTo(output, _repeated_heros_codec);
      if (attr_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Attr);
      }
      if (targetState_ != null) {
        // Tag 170 split into varint bytes: the low seven bits are 42, written with the
        // continuation bit as 42 + 128 = 170, and the remaining 170 >> 7 = 1 follows.
        output.WriteRawTag(170, 1);
        output.WriteMessage(TargetState);
      }
      if (buffState_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(BuffState);
      }
      if (protectState_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ProtectState);
      }
      if (holderState_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(HolderState);
      }
      if (levelData_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(LevelData);
      }
      if (Country != 0) {
        // 216 encodes as 88 + 128 = 216 for the first byte and 216 >> 7 = 1 for the second.
        output.WriteRawTag(216, 1);
        output.WriteUInt32(Country);
      }
      if (CountryPosition != 0) {
        output.WriteRawTag(224, 1);
        output.WriteUInt32(CountryPosition);
      }
      if (GuildFlagType != 0) {
        output.WriteRawTag(232, 1);
        output.WriteUInt32(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        output.WriteRawTag(240, 1);
        output.WriteUInt32(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        output.WriteRawTag(248, 1);
        output.WriteUInt32(GuildFlagBackgroundColor);
      }
      if (AvatarIconId != 0) {
        // Field 32 gives tag 256: the low seven bits are 0, written with the continuation bit as
        // 128, and 256 >> 7 = 2 follows.
        output.WriteRawTag(128, 2);
        output.WriteUInt32(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        output.WriteRawTag(136, 2);
        output.WriteUInt32(AvatarFrameId);
      }
      if (EmpirePosition != 0) {
        output.WriteRawTag(144, 2);
        output.WriteUInt32(EmpirePosition);
      }
      if (Power != 0L) {
        output.WriteRawTag(152, 2);
        // WriteInt64 sign-extends negative values, so these ten bytes match ComputeInt64Size in
        // CalculateSize.
        output.WriteInt64(Power);
      }
      if (underAttackData_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(UnderAttackData);
      }
      if (wallData_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(WallData);
      }
      if (SkinId != 0) {
        output.WriteRawTag(176, 2);
        output.WriteUInt32(SkinId);
      }
      if (PvpKill != 0L) {
        output.WriteRawTag(184, 2);
        output.WriteInt64(PvpKill);
      }
      if (CurCharacterTitleId != 0) {
        output.WriteRawTag(192, 2);
        output.WriteUInt32(CurCharacterTitleId);
      }
      if (_unknownFields != null) {
        // Unrecognized tags are written after all known fields, whatever their position in the
        // input they were read from.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(23906)) { return IFix.WrappersManagerImpl.GetPatch(23906).__Gen_Wrap_34(this); } 
      // Mirrors WriteTo branch for branch: the constant added is the tag's byte count, 1 for
      // fields 1 to 9 and 2 for fields 21 to 40. For example, Serial = 300 needs two varint bytes,
      // so it adds 1 + 2 = 3.
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so PlayerName "Bob"
        // adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (position_ != null) {
        // ComputeMessageSize includes the sub-message's length prefix, which matches what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      // The codec counts one tag byte plus the length-prefixed body for each hero; an empty list
      // adds 0.
      size += heros_.CalculateSize(_repeated_heros_codec);
      if (attr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
      }
      if (targetState_ != null) {
        // 2 because tag 170 takes two varint bytes, as written in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
      }
      if (buffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
      }
      if (protectState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProtectState);
      }
      if (holderState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HolderState);
      }
      if (levelData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LevelData);
      }
      if (Country != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (CountryPosition != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CountryPosition);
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
      if (AvatarIconId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
      }
      if (EmpirePosition != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(EmpirePosition);
      }
      if (Power != 0L) {
        // A negative Power such as -1 adds 2 + 10 = 12 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (underAttackData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
      }
      if (wallData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(WallData);
      }
      if (SkinId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SkinId);
      }
      if (PvpKill != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(PvpKill);
      }
      if (CurCharacterTitleId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CurCharacterTitleId);
      }
      if (_unknownFields != null) {
        // Adds the bytes that _unknownFields.WriteTo will emit, so the total still matches
        // WriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another instance into this one. A null argument does nothing. Scalars and strings are
    /// copied only when non-default, sub-messages are merged recursively, the hero list is appended
    /// to, and unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CastleDataToClient>.MergeFrom(CastleDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(23907)) {
        IFix.WrappersManagerImpl.GetPatch(23907).__Gen_Wrap_2(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        // A zero in other cannot clear a value here: if this.Serial is 7 and other.Serial is 0,
        // Serial stays 7, while other.Serial = 9 makes it 9.
        Serial = other.Serial;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          // An empty sub-message is created first so that other's values have a target to merge
          // into. Creation goes through the setter, so a patched setter runs here as well.
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        // Merges field by field into this instance's own object rather than assigning other's
        // reference, so fields set here and left at default in other survive.
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.soldier_ != null) {
        if (soldier_ == null) {
          Soldier = new global::Game.Protobuf.Entity.SoldierData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
      }
      // Appends other's heroes after the existing ones without removing duplicates, so merging the
      // same instance twice doubles the list.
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
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
      }
      if (other.protectState_ != null) {
        if (protectState_ == null) {
          ProtectState = new global::Game.Protobuf.Entity.ProtectShieldStateData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(ProtectState, other.ProtectState);
      }
      if (other.holderState_ != null) {
        if (holderState_ == null) {
          HolderState = new global::Game.Protobuf.Entity.HolderStateData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(HolderState, other.HolderState);
      }
      if (other.levelData_ != null) {
        if (levelData_ == null) {
          LevelData = new global::Game.Protobuf.Types.M2CEntityLevelData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(LevelData, other.LevelData);
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      if (other.CountryPosition != 0) {
        CountryPosition = other.CountryPosition;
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
      if (other.AvatarIconId != 0) {
        AvatarIconId = other.AvatarIconId;
      }
      if (other.AvatarFrameId != 0) {
        AvatarFrameId = other.AvatarFrameId;
      }
      if (other.EmpirePosition != 0) {
        EmpirePosition = other.EmpirePosition;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      if (other.underAttackData_ != null) {
        if (underAttackData_ == null) {
          UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
      }
      if (other.wallData_ != null) {
        if (wallData_ == null) {
          WallData = new global::Game.Protobuf.Entity.WallData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(WallData, other.WallData);
      }
      if (other.SkinId != 0) {
        SkinId = other.SkinId;
      }
      if (other.PvpKill != 0L) {
        PvpKill = other.PvpKill;
      }
      if (other.CurCharacterTitleId != 0) {
        CurCharacterTitleId = other.CurCharacterTitleId;
      }
      // Combines the unknown-field sets. The result stays null only if both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses wire data into this instance, merging with whatever is already set, so reading into a
    /// non-empty instance follows the same rules as MergeFrom with another message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(23908)) {
        IFix.WrappersManagerImpl.GetPatch(23908).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept rather than dropped, including a known field number sent
            // with another wire type. For example, field 1 as length-delimited gives tag (1 << 3)
            // | 2 = 10, which lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field occurs more than once in the input, the last occurrence wins.
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 26: {
            // The string from ReadString is passed to the setter, whose CheckNotNull then accepts
            // it.
            PlayerName = input.ReadString();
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
          case 50: {
            // A repeated occurrence of field 6 merges into the existing Position rather than
            // replacing it.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 58: {
            if (soldier_ == null) {
              Soldier = new global::Game.Protobuf.Entity.SoldierData();
            }
            input.ReadMessage(Soldier);
            break;
          }
          case 66: {
            // Each tag-66 entry appends one parsed HeroData, so heroes already in the list are
            // kept and the new ones follow.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 74: {
            if (attr_ == null) {
              Attr = new global::Game.Protobuf.Types.TroopAttribute();
            }
            input.ReadMessage(Attr);
            break;
          }
          // ReadTag returns the full decoded value, so the two bytes 170, 1 written by WriteTo
          // arrive here as the single case 170.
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
            if (protectState_ == null) {
              ProtectState = new global::Game.Protobuf.Entity.ProtectShieldStateData();
            }
            input.ReadMessage(ProtectState);
            break;
          }
          case 194: {
            if (holderState_ == null) {
              HolderState = new global::Game.Protobuf.Entity.HolderStateData();
            }
            input.ReadMessage(HolderState);
            break;
          }
          case 202: {
            if (levelData_ == null) {
              LevelData = new global::Game.Protobuf.Types.M2CEntityLevelData();
            }
            input.ReadMessage(LevelData);
            break;
          }
          case 216: {
            Country = input.ReadUInt32();
            break;
          }
          case 224: {
            CountryPosition = input.ReadUInt32();
            break;
          }
          case 232: {
            GuildFlagType = input.ReadUInt32();
            break;
          }
          case 240: {
            GuildFlagColor = input.ReadUInt32();
            break;
          }
          case 248: {
            GuildFlagBackgroundColor = input.ReadUInt32();
            break;
          }
          // The bytes 128, 2 decode to tag 256, which is field 32 with the varint wire type.
          case 256: {
            AvatarIconId = input.ReadUInt32();
            break;
          }
          case 264: {
            AvatarFrameId = input.ReadUInt32();
            break;
          }
          case 272: {
            EmpirePosition = input.ReadUInt32();
            break;
          }
          case 280: {
            // ReadInt64 reverses the sign extension, so a ten-byte value decodes back to a
            // negative power.
            Power = input.ReadInt64();
            break;
          }
          case 290: {
            if (underAttackData_ == null) {
              UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
            }
            input.ReadMessage(UnderAttackData);
            break;
          }
          case 298: {
            if (wallData_ == null) {
              WallData = new global::Game.Protobuf.Entity.WallData();
            }
            input.ReadMessage(WallData);
            break;
          }
          case 304: {
            SkinId = input.ReadUInt32();
            break;
          }
          case 312: {
            PvpKill = input.ReadInt64();
            break;
          }
          // Tag 320 is field 40 with the varint wire type, the highest tag this type recognizes;
          // anything beyond it goes to the default branch.
          case 320: {
            CurCharacterTitleId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion Designer generated code
}
