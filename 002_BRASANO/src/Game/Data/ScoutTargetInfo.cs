/*
 * Holds one scout-target record as a protobuf message and converts it to and from the protobuf
 * wire format. Callers fill it by setting properties or by parsing with Parser. WriteTo writes the
 * fields in ascending field number and skips any scalar left at its default.
 * MergeFrom(CodedInputStream) reads them back and keeps fields it does not recognize in
 * _unknownFields, so they survive a round trip. Accessors and message methods, but not the
 * constructors or the three Base methods, first call WrappersManagerImpl.IsPatched; when it
 * reports true, they return the wrapper's result instead of running their own body. WriteTo and
 * CalculateSize must agree byte for byte, because an enclosing message's length prefix comes from
 * CalculateSize.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using global::Google.Protobuf.Compatibility;
namespace Game.Data {

  /// <summary>
  /// 侦查目标信息
  /// </summary>
  public sealed class ScoutTargetInfo : pb::IMessage<ScoutTargetInfo> {
    /// <summary>
    /// Single shared parser. Its factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ScoutTargetInfo> _parser = new pb::MessageParser<ScoutTargetInfo>(() => new ScoutTargetInfo());
    /// <summary>
    /// Holds wire fields whose tags this class does not recognize. It stays null until the first
    /// such field arrives, so every use here either checks for null or goes through UnknownFieldSet
    /// helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Static entry point for parsing, for example Parser.ParseFrom(bytes). When its id is reported
    /// as patched, the wrapper's parser is returned in place of _parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ScoutTargetInfo> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(31772)) { return (pb::MessageParser<ScoutTargetInfo>) IFix.WrappersManagerImpl.GetPatch(31772).__Gen_Wrap_4274(); } return _parser; } }

    /// <summary>
    /// Reflection descriptor for this message type. It is looked up from the ReportReflection file
    /// descriptor on each call rather than cached in this class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This pattern repeats throughout: IsPatched checks the given id, and when it reports true
      // the call goes to the wrapper from GetPatch and the rest of the body never runs. Getters
      // and setters check separate ids of their own.
      get { if (IFix.WrappersManagerImpl.IsPatched(31773)) { return (global::Google.Protobuf.Reflection.MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(31773).__Gen_Wrap_1736(); }
        // Index 18 is this message's position in the descriptor list of ReportReflection. It must
        // match the order of message declarations there, or reflection resolves to the wrong type.
        return global::Game.Data.ReportReflection.Descriptor.MessageTypes[18];
      }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(31774)) { return (global::Google.Protobuf.Reflection.MessageDescriptor) IFix.WrappersManagerImpl.GetPatch(31774).__Gen_Wrap_1737(this); }
        return Descriptor;
      }
    }
    /// <summary>
    /// Leaves every field at its initializer: numbers zero, flags false, strings empty, heroes
    /// null, the repeated list empty and unknown fields null. The parser starts from this state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ScoutTargetInfo() {
    }
    /// <summary>
    /// Copy constructor behind Clone. Value fields and strings are assigned directly, which is
    /// enough because strings are immutable. The repeated list and the unknown-field set get their
    /// own copies, and the hero messages go through the Clone helper.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ScoutTargetInfo(ScoutTargetInfo other) : this() {
      targetId_ = other.targetId_;
      scoutType_ = other.scoutType_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      castleWallMaxHealth_ = other.castleWallMaxHealth_;
      castleWallLostHealth_ = other.castleWallLostHealth_;
      watchTowerMaxHp_ = other.watchTowerMaxHp_;
      watchTowerLostHp_ = other.watchTowerLostHp_;
      watchTowerLevel_ = other.watchTowerLevel_;
      // RepeatedField.Clone builds a new list holding the same values. Appending to CanRaidResNum
      // on the copy therefore does not change other. The readonly field may be assigned here
      // because this is a constructor.
      canRaidResNum_ = other.canRaidResNum_.Clone();
      troopAmount_ = other.troopAmount_;
      // A null hero stays null in the copy. This keeps "absent" distinct from an empty hero
      // message, which WriteTo would still emit with its tag.
      primaryHero_ = other.primaryHero_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.primaryHero_) : null;
      secondaryHero_ = other.secondaryHero_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.secondaryHero_) : null;
      tertiaryHero_ = other.tertiaryHero_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.tertiaryHero_) : null;
      rallyNowNum_ = other.rallyNowNum_;
      rallyMaxNum_ = other.rallyMaxNum_;
      reinforceMaxNum_ = other.reinforceMaxNum_;
      reinforceNowNum_ = other.reinforceNowNum_;
      cityId_ = other.cityId_;
      avatarIconId_ = other.avatarIconId_;
      avatarFrameId_ = other.avatarFrameId_;
      reinforceSoldierNum_ = other.reinforceSoldierNum_;
      rallySoldierNum_ = other.rallySoldierNum_;
      disableRaidResource_ = other.disableRaidResource_;
      disableTroop_ = other.disableTroop_;
      disableReinforce_ = other.disableReinforce_;
      disableRally_ = other.disableRally_;
      npcTroopId_ = other.npcTroopId_;
      // UnknownFieldSet.Clone accepts null, so a source without unknown fields gives a copy
      // without them.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// IDeepCloneable entry point. When not patched, it returns a new instance built by the copy
    /// constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ScoutTargetInfo pb::IDeepCloneable<ScoutTargetInfo>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(31775)) { return (ScoutTargetInfo) IFix.WrappersManagerImpl.GetPatch(31775).__Gen_Wrap_4275(this); }
      return new ScoutTargetInfo(this);
    }

    /// <summary>Field number for the "target_id" field.</summary>
    public const int TargetIdFieldNumber = 1;
    /// <summary>
    /// Proto3 scalar with no presence tracking: 0 means both "unset" and "zero". WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom(ScoutTargetInfo) all treat 0 as absent.
    /// </summary>
    private ulong targetId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong TargetId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31776)) { return (ulong) IFix.WrappersManagerImpl.GetPatch(31776).__Gen_Wrap_578(this); }
        return targetId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31777)) { IFix.WrappersManagerImpl.GetPatch(31777).__Gen_Wrap_345(this, value); return; }
        targetId_ = value;
      }
    }

    /// <summary>Field number for the "scout_type" field.</summary>
    public const int ScoutTypeFieldNumber = 2;
    /// <summary>
    /// Signed int32 on the wire. WriteInt32 writes a negative value as a ten-byte varint, and
    /// ComputeInt32Size in CalculateSize counts it the same way.
    /// </summary>
    private int scoutType_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScoutType {
      get { if (IFix.WrappersManagerImpl.IsPatched(31778)) { return (int) IFix.WrappersManagerImpl.GetPatch(31778).__Gen_Wrap_34(this); }
        return scoutType_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31779)) { IFix.WrappersManagerImpl.GetPatch(31779).__Gen_Wrap_8(this, value); return; }
        scoutType_ = value;
      }
    }

    /// <summary>Field number for the "player_id" field.</summary>
    public const int PlayerIdFieldNumber = 3;
    private ulong playerId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PlayerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31780)) { return (ulong) IFix.WrappersManagerImpl.GetPatch(31780).__Gen_Wrap_578(this); }
        return playerId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31781)) { IFix.WrappersManagerImpl.GetPatch(31781).__Gen_Wrap_345(this, value); return; }
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "player_name" field.</summary>
    public const int PlayerNameFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string and never becomes null, so the Length checks elsewhere need no
    /// null guard.
    /// </summary>
    private string playerName_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { if (IFix.WrappersManagerImpl.IsPatched(31782)) { return (string) IFix.WrappersManagerImpl.GetPatch(31782).__Gen_Wrap_0(this); }
        return playerName_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31783)) { IFix.WrappersManagerImpl.GetPatch(31783).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws ArgumentNullException for null, which keeps that rule. Assign "" to
        // clear the name.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 5;
    private ulong guildId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31784)) { return (ulong) IFix.WrappersManagerImpl.GetPatch(31784).__Gen_Wrap_578(this); }
        return guildId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31785)) { IFix.WrappersManagerImpl.GetPatch(31785).__Gen_Wrap_345(this, value); return; }
        guildId_ = value;
      }
    }

    /// <summary>Field number for the "guild_name" field.</summary>
    public const int GuildNameFieldNumber = 6;
    private string guildName_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(31786)) { return (string) IFix.WrappersManagerImpl.GetPatch(31786).__Gen_Wrap_0(this); }
        return guildName_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31787)) { IFix.WrappersManagerImpl.GetPatch(31787).__Gen_Wrap_2(this, value); return; }
        // Same null rule as PlayerName: null throws, and "" means unset.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position_x" field.</summary>
    public const int PositionXFieldNumber = 7;
    /// <summary>
    /// Float scalar where 0F counts as unset. Because -0F == 0F in C#, WriteTo also skips negative
    /// zero, and it reads back as positive zero after a round trip.
    /// </summary>
    private float positionX_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PositionX {
      get { if (IFix.WrappersManagerImpl.IsPatched(31788)) { return (float) IFix.WrappersManagerImpl.GetPatch(31788).__Gen_Wrap_4(this); }
        return positionX_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31789)) { IFix.WrappersManagerImpl.GetPatch(31789).__Gen_Wrap_15(this, value); return; }
        positionX_ = value;
      }
    }

    /// <summary>Field number for the "position_y" field.</summary>
    public const int PositionYFieldNumber = 8;
    private float positionY_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PositionY {
      get { if (IFix.WrappersManagerImpl.IsPatched(31790)) { return (float) IFix.WrappersManagerImpl.GetPatch(31790).__Gen_Wrap_4(this); }
        return positionY_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31791)) { IFix.WrappersManagerImpl.GetPatch(31791).__Gen_Wrap_15(this, value); return; }
        positionY_ = value;
      }
    }

    /// <summary>Field number for the "castle_wall_max_health" field.</summary>
    public const int CastleWallMaxHealthFieldNumber = 9;
    /// <summary>
    /// Stored separately from CastleWallLostHealth. This class derives no value from the two and
    /// keeps no relation between them.
    /// </summary>
    private uint castleWallMaxHealth_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CastleWallMaxHealth {
      get { if (IFix.WrappersManagerImpl.IsPatched(31792)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31792).__Gen_Wrap_622(this); }
        return castleWallMaxHealth_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31793)) { IFix.WrappersManagerImpl.GetPatch(31793).__Gen_Wrap_530(this, value); return; }
        castleWallMaxHealth_ = value;
      }
    }

    /// <summary>Field number for the "castle_wall_lost_health" field.</summary>
    public const int CastleWallLostHealthFieldNumber = 10;
    private uint castleWallLostHealth_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CastleWallLostHealth {
      get { if (IFix.WrappersManagerImpl.IsPatched(31794)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31794).__Gen_Wrap_622(this); }
        return castleWallLostHealth_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31795)) { IFix.WrappersManagerImpl.GetPatch(31795).__Gen_Wrap_530(this, value); return; }
        castleWallLostHealth_ = value;
      }
    }

    /// <summary>Field number for the "watch_tower_max_hp" field.</summary>
    public const int WatchTowerMaxHpFieldNumber = 11;
    private uint watchTowerMaxHp_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WatchTowerMaxHp {
      get { if (IFix.WrappersManagerImpl.IsPatched(31796)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31796).__Gen_Wrap_622(this); }
        return watchTowerMaxHp_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31797)) { IFix.WrappersManagerImpl.GetPatch(31797).__Gen_Wrap_530(this, value); return; }
        watchTowerMaxHp_ = value;
      }
    }

    /// <summary>Field number for the "watch_tower_lost_hp" field.</summary>
    public const int WatchTowerLostHpFieldNumber = 12;
    private uint watchTowerLostHp_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WatchTowerLostHp {
      get { if (IFix.WrappersManagerImpl.IsPatched(31798)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31798).__Gen_Wrap_622(this); }
        return watchTowerLostHp_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31799)) { IFix.WrappersManagerImpl.GetPatch(31799).__Gen_Wrap_530(this, value); return; }
        watchTowerLostHp_ = value;
      }
    }

    /// <summary>Field number for the "watch_tower_level" field.</summary>
    public const int WatchTowerLevelFieldNumber = 13;
    private uint watchTowerLevel_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint WatchTowerLevel {
      get { if (IFix.WrappersManagerImpl.IsPatched(31800)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31800).__Gen_Wrap_622(this); }
        return watchTowerLevel_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31801)) { IFix.WrappersManagerImpl.GetPatch(31801).__Gen_Wrap_530(this, value); return; }
        watchTowerLevel_ = value;
      }
    }

    /// <summary>Field number for the "can_raid_res_num" field.</summary>
    public const int CanRaidResNumFieldNumber = 14;
    /// <summary>
    /// Codec built with tag 114, which is field 14 &lt;&lt; 3 | 2 (length-delimited). WriteTo
    /// therefore emits the list packed: one tag, a length, then each value as a varint. 0UL is the
    /// codec's default value.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_canRaidResNum_codec
        = pb::FieldCodec.ForUInt64(114, 0UL);
    /// <summary>
    /// Readonly with a getter only. Callers change the contents through the returned list (Add,
    /// Clear) but cannot replace the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> canRaidResNum_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<ulong> CanRaidResNum {
      // The getter hands out the live list, not a copy, so changes made through it show up in
      // WriteTo and Equals.
      get { if (IFix.WrappersManagerImpl.IsPatched(31802)) { return (pbc::RepeatedField<ulong>) IFix.WrappersManagerImpl.GetPatch(31802).__Gen_Wrap_763(this); }
        return canRaidResNum_;
      }
    }

    /// <summary>Field number for the "troop_amount" field.</summary>
    public const int TroopAmountFieldNumber = 15;
    private uint troopAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint TroopAmount {
      get { if (IFix.WrappersManagerImpl.IsPatched(31803)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31803).__Gen_Wrap_622(this); }
        return troopAmount_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31804)) { IFix.WrappersManagerImpl.GetPatch(31804).__Gen_Wrap_530(this, value); return; }
        troopAmount_ = value;
      }
    }

    /// <summary>Field number for the "primary_hero" field.</summary>
    public const int PrimaryHeroFieldNumber = 16;
    /// <summary>
    /// Null means the hero is absent. WriteTo, CalculateSize and GetHashCode include it only when
    /// non-null, and the parser creates it on demand.
    /// </summary>
    private HeroDetailInfo primaryHero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HeroDetailInfo PrimaryHero {
      get { if (IFix.WrappersManagerImpl.IsPatched(31805)) { return (global::Game.Data.HeroDetailInfo) IFix.WrappersManagerImpl.GetPatch(31805).__Gen_Wrap_4251(this); }
        return primaryHero_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31806)) { IFix.WrappersManagerImpl.GetPatch(31806).__Gen_Wrap_2(this, value); return; }
        // Unlike the string setters, this accepts null, which clears the field. The assigned
        // object is stored by reference, so later changes to it show up here.
        primaryHero_ = value;
      }
    }

    /// <summary>Field number for the "secondary_hero" field.</summary>
    public const int SecondaryHeroFieldNumber = 17;
    private HeroDetailInfo secondaryHero_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroDetailInfo SecondaryHero {
      get { if (IFix.WrappersManagerImpl.IsPatched(31807)) { return (global::Game.Data.HeroDetailInfo) IFix.WrappersManagerImpl.GetPatch(31807).__Gen_Wrap_4251(this); }
        return secondaryHero_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31808)) { IFix.WrappersManagerImpl.GetPatch(31808).__Gen_Wrap_2(this, value); return; }
        secondaryHero_ = value;
      }
    }

    /// <summary>Field number for the "tertiary_hero" field.</summary>
    public const int TertiaryHeroFieldNumber = 18;
    private HeroDetailInfo tertiaryHero_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroDetailInfo TertiaryHero {
      get { if (IFix.WrappersManagerImpl.IsPatched(31809)) { return (global::Game.Data.HeroDetailInfo) IFix.WrappersManagerImpl.GetPatch(31809).__Gen_Wrap_4251(this); }
        return tertiaryHero_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31810)) { IFix.WrappersManagerImpl.GetPatch(31810).__Gen_Wrap_2(this, value); return; }
        tertiaryHero_ = value;
      }
    }

    /// <summary>Field number for the "rally_now_num" field.</summary>
    public const int RallyNowNumFieldNumber = 19;
    private uint rallyNowNum_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RallyNowNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31811)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31811).__Gen_Wrap_622(this); }
        return rallyNowNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31812)) { IFix.WrappersManagerImpl.GetPatch(31812).__Gen_Wrap_530(this, value); return; }
        rallyNowNum_ = value;
      }
    }

    /// <summary>Field number for the "rally_max_num" field.</summary>
    public const int RallyMaxNumFieldNumber = 20;
    private uint rallyMaxNum_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RallyMaxNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31813)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31813).__Gen_Wrap_622(this); }
        return rallyMaxNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31814)) { IFix.WrappersManagerImpl.GetPatch(31814).__Gen_Wrap_530(this, value); return; }
        rallyMaxNum_ = value;
      }
    }

    /// <summary>Field number for the "reinforce_max_num" field.</summary>
    public const int ReinforceMaxNumFieldNumber = 21;
    private uint reinforceMaxNum_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReinforceMaxNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31815)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31815).__Gen_Wrap_622(this); }
        return reinforceMaxNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31816)) { IFix.WrappersManagerImpl.GetPatch(31816).__Gen_Wrap_530(this, value); return; }
        reinforceMaxNum_ = value;
      }
    }

    /// <summary>Field number for the "reinforce_now_num" field.</summary>
    public const int ReinforceNowNumFieldNumber = 22;
    private uint reinforceNowNum_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReinforceNowNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31817)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31817).__Gen_Wrap_622(this); }
        return reinforceNowNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31818)) { IFix.WrappersManagerImpl.GetPatch(31818).__Gen_Wrap_530(this, value); return; }
        reinforceNowNum_ = value;
      }
    }

    /// <summary>Field number for the "city_id" field.</summary>
    public const int CityIdFieldNumber = 23;
    /// <summary>
    /// ulong like TargetId, so its varint can take up to ten bytes. With its two-byte tag,
    /// CalculateSize counts it as 2 + ComputeUInt64Size.
    /// </summary>
    private ulong cityId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CityId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31819)) { return (ulong) IFix.WrappersManagerImpl.GetPatch(31819).__Gen_Wrap_578(this); }
        return cityId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31820)) { IFix.WrappersManagerImpl.GetPatch(31820).__Gen_Wrap_345(this, value); return; }
        cityId_ = value;
      }
    }

    /// <summary>Field number for the "avatar_icon_id" field.</summary>
    public const int AvatarIconIdFieldNumber = 24;
    private uint avatarIconId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AvatarIconId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31821)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31821).__Gen_Wrap_622(this); }
        return avatarIconId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31822)) { IFix.WrappersManagerImpl.GetPatch(31822).__Gen_Wrap_530(this, value); return; }
        avatarIconId_ = value;
      }
    }

    /// <summary>Field number for the "avatar_frame_id" field.</summary>
    public const int AvatarFrameIdFieldNumber = 25;
    private uint avatarFrameId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AvatarFrameId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31823)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31823).__Gen_Wrap_622(this); }
        return avatarFrameId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31824)) { IFix.WrappersManagerImpl.GetPatch(31824).__Gen_Wrap_530(this, value); return; }
        avatarFrameId_ = value;
      }
    }

    /// <summary>Field number for the "reinforce_soldier_num" field.</summary>
    public const int ReinforceSoldierNumFieldNumber = 26;
    private uint reinforceSoldierNum_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReinforceSoldierNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31825)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31825).__Gen_Wrap_622(this); }
        return reinforceSoldierNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31826)) { IFix.WrappersManagerImpl.GetPatch(31826).__Gen_Wrap_530(this, value); return; }
        reinforceSoldierNum_ = value;
      }
    }

    /// <summary>Field number for the "rally_soldier_num" field.</summary>
    public const int RallySoldierNumFieldNumber = 27;
    private uint rallySoldierNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RallySoldierNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(31827)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31827).__Gen_Wrap_622(this); }
        return rallySoldierNum_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31828)) { IFix.WrappersManagerImpl.GetPatch(31828).__Gen_Wrap_530(this, value); return; }
        rallySoldierNum_ = value;
      }
    }

    /// <summary>Field number for the "disable_raid_resource" field.</summary>
    public const int DisableRaidResourceFieldNumber = 28;
    /// <summary>
    /// Bool scalar: only true is written, because false is both the default and "unset".
    /// </summary>
    private bool disableRaidResource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool DisableRaidResource {
      get { if (IFix.WrappersManagerImpl.IsPatched(31829)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31829).__Gen_Wrap_12(this); }
        return disableRaidResource_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31830)) { IFix.WrappersManagerImpl.GetPatch(31830).__Gen_Wrap_32(this, value); return; }
        disableRaidResource_ = value;
      }
    }

    /// <summary>Field number for the "disable_troop" field.</summary>
    public const int DisableTroopFieldNumber = 29;
    private bool disableTroop_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisableTroop {
      get { if (IFix.WrappersManagerImpl.IsPatched(31831)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31831).__Gen_Wrap_12(this); }
        return disableTroop_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31832)) { IFix.WrappersManagerImpl.GetPatch(31832).__Gen_Wrap_32(this, value); return; }
        disableTroop_ = value;
      }
    }

    /// <summary>Field number for the "disable_reinforce" field.</summary>
    public const int DisableReinforceFieldNumber = 30;
    private bool disableReinforce_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool DisableReinforce {
      get { if (IFix.WrappersManagerImpl.IsPatched(31833)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31833).__Gen_Wrap_12(this); }
        return disableReinforce_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31834)) { IFix.WrappersManagerImpl.GetPatch(31834).__Gen_Wrap_32(this, value); return; }
        disableReinforce_ = value;
      }
    }

    /// <summary>Field number for the "disable_rally" field.</summary>
    public const int DisableRallyFieldNumber = 31;
    private bool disableRally_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisableRally {
      get { if (IFix.WrappersManagerImpl.IsPatched(31835)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31835).__Gen_Wrap_12(this); }
        return disableRally_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31836)) { IFix.WrappersManagerImpl.GetPatch(31836).__Gen_Wrap_32(this, value); return; }
        disableRally_ = value;
      }
    }

    /// <summary>Field number for the "npc_troop_id" field.</summary>
    public const int NpcTroopIdFieldNumber = 32;
    /// <summary>
    /// Field 32 is the highest number in this message. Its tag value is 256, which needs the two
    /// bytes 128, 2 on the wire.
    /// </summary>
    private uint npcTroopId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NpcTroopId {
      get { if (IFix.WrappersManagerImpl.IsPatched(31837)) { return (uint) IFix.WrappersManagerImpl.GetPatch(31837).__Gen_Wrap_622(this); }
        return npcTroopId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(31838)) { IFix.WrappersManagerImpl.GetPatch(31838).__Gen_Wrap_530(this, value); return; }
        npcTroopId_ = value;
      }
    }

    /// <summary>
    /// Object override used by collections and by object.Equals. It defers to the typed Equals
    /// through the IEquatable interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(31839)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31839).__Gen_Wrap_20(this, other); }
      // The as-cast gives null both for null and for any other type, so comparing with a different
      // type returns false instead of throwing.
      var equatable = other as global::System.IEquatable<ScoutTargetInfo>;
      if (equatable == null) {
        return false;
      }
      // Calls other.Equals(this) with the roles swapped. The field-by-field comparison is
      // symmetric, so the result is the same.
      return equatable.Equals(this);
    }

    /// <summary>
    /// Value equality over every field in field-number order, returning at the first mismatch.
    /// Unknown fields count too, so two messages that differ only in unrecognized wire data are
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ScoutTargetInfo>.Equals(ScoutTargetInfo other) {
      if (IFix.WrappersManagerImpl.IsPatched(31840)) { return (bool) IFix.WrappersManagerImpl.GetPatch(31840).__Gen_Wrap_20(this, other); }
      // Nothing non-null equals null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetId != other.TargetId) return false;
      if (ScoutType != other.ScoutType) return false;
      if (PlayerId != other.PlayerId) return false;
      // String != compares content ordinally, not references, so two separately parsed names with
      // the same text are equal.
      if (PlayerName != other.PlayerName) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      // Compares float bit patterns, so NaN equals NaN when the bits match, while 0F and -0F
      // differ. Plain == would give the opposite result in both cases.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PositionX, other.PositionX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PositionY, other.PositionY)) return false;
      if (CastleWallMaxHealth != other.CastleWallMaxHealth) return false;
      if (CastleWallLostHealth != other.CastleWallLostHealth) return false;
      if (WatchTowerMaxHp != other.WatchTowerMaxHp) return false;
      if (WatchTowerLostHp != other.WatchTowerLostHp) return false;
      if (WatchTowerLevel != other.WatchTowerLevel) return false;
      // RepeatedField equality checks elements in order: [1, 2] differs from [2, 1] and from [1,
      // 2, 2].
      if(!canRaidResNum_.Equals(other.canRaidResNum_)) return false;
      if (TroopAmount != other.TroopAmount) return false;
      // Static object.Equals treats two nulls as equal and a null against a set hero as unequal.
      // Otherwise it defers to the hero's own Equals.
      if (!object.Equals(PrimaryHero, other.PrimaryHero)) return false;
      if (!object.Equals(SecondaryHero, other.SecondaryHero)) return false;
      if (!object.Equals(TertiaryHero, other.TertiaryHero)) return false;
      if (RallyNowNum != other.RallyNowNum) return false;
      if (RallyMaxNum != other.RallyMaxNum) return false;
      if (ReinforceMaxNum != other.ReinforceMaxNum) return false;
      if (ReinforceNowNum != other.ReinforceNowNum) return false;
      if (CityId != other.CityId) return false;
      if (AvatarIconId != other.AvatarIconId) return false;
      if (AvatarFrameId != other.AvatarFrameId) return false;
      if (ReinforceSoldierNum != other.ReinforceSoldierNum) return false;
      if (RallySoldierNum != other.RallySoldierNum) return false;
      if (DisableRaidResource != other.DisableRaidResource) return false;
      if (DisableTroop != other.DisableTroop) return false;
      if (DisableReinforce != other.DisableReinforce) return false;
      if (DisableRally != other.DisableRally) return false;
      if (NpcTroopId != other.NpcTroopId) return false;
      // Static object.Equals again: both null counts as equal, and a non-null set against null
      // does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default. It uses the same
    /// skip rules as WriteTo and the same float comparer as Equals, so equal messages hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(31841)) { return (int) IFix.WrappersManagerImpl.GetPatch(31841).__Gen_Wrap_34(this); }
      int hash = 1;
      if (TargetId != 0UL) hash ^= TargetId.GetHashCode();
      // Int and uint hash to their own value, so fields with equal values cancel under XOR. For
      // example, with only ScoutType = 5 and TroopAmount = 5 set, hash goes 1 ^ 5 ^ 5 and ends
      // back at 1.
      if (ScoutType != 0) hash ^= ScoutType.GetHashCode();
      if (PlayerId != 0UL) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildId != 0UL) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (PositionX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PositionX);
      if (PositionY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PositionY);
      if (CastleWallMaxHealth != 0) hash ^= CastleWallMaxHealth.GetHashCode();
      if (CastleWallLostHealth != 0) hash ^= CastleWallLostHealth.GetHashCode();
      if (WatchTowerMaxHp != 0) hash ^= WatchTowerMaxHp.GetHashCode();
      if (WatchTowerLostHp != 0) hash ^= WatchTowerLostHp.GetHashCode();
      if (WatchTowerLevel != 0) hash ^= WatchTowerLevel.GetHashCode();
      // Mixed in unconditionally because the list is never null. An empty list adds the same value
      // for every instance.
      hash ^= canRaidResNum_.GetHashCode();
      if (TroopAmount != 0) hash ^= TroopAmount.GetHashCode();
      if (primaryHero_ != null) hash ^= PrimaryHero.GetHashCode();
      if (secondaryHero_ != null) hash ^= SecondaryHero.GetHashCode();
      if (tertiaryHero_ != null) hash ^= TertiaryHero.GetHashCode();
      if (RallyNowNum != 0) hash ^= RallyNowNum.GetHashCode();
      if (RallyMaxNum != 0) hash ^= RallyMaxNum.GetHashCode();
      if (ReinforceMaxNum != 0) hash ^= ReinforceMaxNum.GetHashCode();
      if (ReinforceNowNum != 0) hash ^= ReinforceNowNum.GetHashCode();
      if (CityId != 0UL) hash ^= CityId.GetHashCode();
      if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
      if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
      if (ReinforceSoldierNum != 0) hash ^= ReinforceSoldierNum.GetHashCode();
      if (RallySoldierNum != 0) hash ^= RallySoldierNum.GetHashCode();
      if (DisableRaidResource != false) hash ^= DisableRaidResource.GetHashCode();
      if (DisableTroop != false) hash ^= DisableTroop.GetHashCode();
      if (DisableReinforce != false) hash ^= DisableReinforce.GetHashCode();
      if (DisableRally != false) hash ^= DisableRally.GetHashCode();
      if (NpcTroopId != 0) hash ^= NpcTroopId.GetHashCode();
      // Unknown fields affect the hash only when present, matching their role in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Formats the message with JsonFormatter.ToDiagnosticString, giving JSON text of the set
    /// fields for logs and debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(31842)) { return (string) IFix.WrappersManagerImpl.GetPatch(31842).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes fields in ascending number, each as a tag then its value, skips defaults, and
    /// appends unknown fields last. Tags are precomputed as (field &lt;&lt; 3) | wire type and
    /// passed as raw varint bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(31843)) { IFix.WrappersManagerImpl.GetPatch(31843).__Gen_Wrap_2(this, output); return; }
      // Every scalar block has this shape. A default value produces no bytes at all, so an
      // all-default message with no unknown fields serializes to zero bytes.
      if (TargetId != 0UL) {
        // 8 = field 1 << 3 | 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(TargetId);
      }
      if (ScoutType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ScoutType);
      }
      if (PlayerId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(PlayerId);
      }
      if (PlayerName.Length != 0) {
        // 34 = field 4 << 3 | 2 (length-delimited). WriteString writes the UTF-8 byte length
        // before the bytes.
        output.WriteRawTag(34);
        output.WriteString(PlayerName);
      }
      if (GuildId != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GuildName);
      }
      if (PositionX != 0F) {
        // 61 = field 7 << 3 | 5 (fixed 32-bit), so the float always takes exactly four bytes after
        // the tag.
        output.WriteRawTag(61);
        output.WriteFloat(PositionX);
      }
      if (PositionY != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(PositionY);
      }
      if (CastleWallMaxHealth != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(CastleWallMaxHealth);
      }
      if (CastleWallLostHealth != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(CastleWallLostHealth);
      }
      if (WatchTowerMaxHp != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(WatchTowerMaxHp);
      }
      if (WatchTowerLostHp != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(WatchTowerLostHp);
      }
      if (WatchTowerLevel != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(WatchTowerLevel);
      }
      // Writes nothing for an empty list; otherwise one packed block. For example, values [3, 300]
      // give tag 114, length 3, then byte 3 and bytes 172, 2.
      canRaidResNum_.WriteTo(output, _repeated_canRaidResNum_codec);
      if (TroopAmount != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(TroopAmount);
      }
      if (primaryHero_ != null) {
        // Field 16 is the first whose tag does not fit in one byte. 16 << 3 | 2 = 130, written as
        // the varint bytes 130, 1: the low seven bits 2 with the continuation bit set, then 1.
        output.WriteRawTag(130, 1);
        // WriteMessage writes the hero's size as a length prefix, then the hero's own fields.
        output.WriteMessage(PrimaryHero);
      }
      if (secondaryHero_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SecondaryHero);
      }
      if (tertiaryHero_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(TertiaryHero);
      }
      if (RallyNowNum != 0) {
        output.WriteRawTag(152, 1);
        output.WriteUInt32(RallyNowNum);
      }
      if (RallyMaxNum != 0) {
        output.WriteRawTag(160, 1);
        output.WriteUInt32(RallyMaxNum);
      }
      if (ReinforceMaxNum != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(ReinforceMaxNum);
      }
      if (ReinforceNowNum != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(ReinforceNowNum);
      }
      if (CityId != 0UL) {
        output.WriteRawTag(184, 1);
        output.WriteUInt64(CityId);
      }
      if (AvatarIconId != 0) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        output.WriteRawTag(200, 1);
        output.WriteUInt32(AvatarFrameId);
      }
      if (ReinforceSoldierNum != 0) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(ReinforceSoldierNum);
      }
      if (RallySoldierNum != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(RallySoldierNum);
      }
      if (DisableRaidResource != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(DisableRaidResource);
      }
      if (DisableTroop != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(DisableTroop);
      }
      if (DisableReinforce != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(DisableReinforce);
      }
      if (DisableRally != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(DisableRally);
      }
      if (NpcTroopId != 0) {
        // Field 32 as a varint: 32 << 3 = 256, encoded as the bytes 128, 2.
        output.WriteRawTag(128, 2);
        output.WriteUInt32(NpcTroopId);
      }
      // Fields kept from an earlier parse are written back unchanged after the known ones. Passing
      // the message through this class therefore keeps data it cannot read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly, with the same conditions and the same tag lengths. Enclosing
    /// messages use this result as the length prefix, so a mismatch shifts every byte that follows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(31844)) { return (int) IFix.WrappersManagerImpl.GetPatch(31844).__Gen_Wrap_34(this); }
      int size = 0;
      if (TargetId != 0UL) {
        // 1 for the one-byte tag plus the value's varint length; for example, TargetId 300 costs 1
        // + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TargetId);
      }
      if (ScoutType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScoutType);
      }
      if (PlayerId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (PositionX != 0F) {
        // One tag byte plus the fixed four bytes of a float, with no varint involved.
        size += 1 + 4;
      }
      if (PositionY != 0F) {
        size += 1 + 4;
      }
      if (CastleWallMaxHealth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CastleWallMaxHealth);
      }
      if (CastleWallLostHealth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CastleWallLostHealth);
      }
      if (WatchTowerMaxHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WatchTowerMaxHp);
      }
      if (WatchTowerLostHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WatchTowerLostHp);
      }
      if (WatchTowerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WatchTowerLevel);
      }
      // Includes the packed tag and length prefix, and gives 0 for an empty list, matching
      // WriteTo.
      size += canRaidResNum_.CalculateSize(_repeated_canRaidResNum_codec);
      if (TroopAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TroopAmount);
      }
      if (primaryHero_ != null) {
        // 2 for the two-byte tag. ComputeMessageSize already counts the hero's length prefix as
        // well as its body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PrimaryHero);
      }
      if (secondaryHero_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SecondaryHero);
      }
      if (tertiaryHero_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TertiaryHero);
      }
      if (RallyNowNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RallyNowNum);
      }
      if (RallyMaxNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RallyMaxNum);
      }
      if (ReinforceMaxNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ReinforceMaxNum);
      }
      if (ReinforceNowNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ReinforceNowNum);
      }
      if (CityId != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(CityId);
      }
      if (AvatarIconId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
      }
      if (ReinforceSoldierNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ReinforceSoldierNum);
      }
      if (RallySoldierNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(RallySoldierNum);
      }
      if (DisableRaidResource != false) {
        // Two tag bytes plus one byte for the encoded true.
        size += 2 + 1;
      }
      if (DisableTroop != false) {
        size += 2 + 1;
      }
      if (DisableReinforce != false) {
        size += 2 + 1;
      }
      if (DisableRally != false) {
        size += 2 + 1;
      }
      if (NpcTroopId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(NpcTroopId);
      }
      // Unknown fields add their full encoded size, tags included.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance. Scalars and strings are copied only where other holds a
    /// non-default value, the list is appended, heroes are merged, and unknown fields are combined.
    /// A merge can therefore never reset a field to zero, false or empty; assign directly for that.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<ScoutTargetInfo>.MergeFrom(ScoutTargetInfo other) {
      if (IFix.WrappersManagerImpl.IsPatched(31845)) { IFix.WrappersManagerImpl.GetPatch(31845).__Gen_Wrap_2(this, other); return; }
      // Merging null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // For example, this.TargetId = 7 with other.TargetId = 0 leaves 7, while other.TargetId = 9
      // replaces it with 9.
      if (other.TargetId != 0UL) {
        TargetId = other.TargetId;
      }
      if (other.ScoutType != 0) {
        ScoutType = other.ScoutType;
      }
      if (other.PlayerId != 0UL) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.GuildId != 0UL) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.PositionX != 0F) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0F) {
        PositionY = other.PositionY;
      }
      if (other.CastleWallMaxHealth != 0) {
        CastleWallMaxHealth = other.CastleWallMaxHealth;
      }
      if (other.CastleWallLostHealth != 0) {
        CastleWallLostHealth = other.CastleWallLostHealth;
      }
      if (other.WatchTowerMaxHp != 0) {
        WatchTowerMaxHp = other.WatchTowerMaxHp;
      }
      if (other.WatchTowerLostHp != 0) {
        WatchTowerLostHp = other.WatchTowerLostHp;
      }
      if (other.WatchTowerLevel != 0) {
        WatchTowerLevel = other.WatchTowerLevel;
      }
      // Appends and never replaces: merging [1, 2] into [1] gives [1, 1, 2].
      canRaidResNum_.Add(other.canRaidResNum_);
      if (other.TroopAmount != 0) {
        TroopAmount = other.TroopAmount;
      }
      if (other.primaryHero_ != null) {
        // Creates an empty hero first so the MergeFrom helper has a non-null target. An existing
        // hero is merged into, not replaced.
        if (primaryHero_ == null) {
          PrimaryHero = new global::Game.Data.HeroDetailInfo();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(PrimaryHero, other.PrimaryHero);
      }
      if (other.secondaryHero_ != null) {
        if (secondaryHero_ == null) {
          SecondaryHero = new global::Game.Data.HeroDetailInfo();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(SecondaryHero, other.SecondaryHero);
      }
      if (other.tertiaryHero_ != null) {
        if (tertiaryHero_ == null) {
          TertiaryHero = new global::Game.Data.HeroDetailInfo();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TertiaryHero, other.TertiaryHero);
      }
      if (other.RallyNowNum != 0) {
        RallyNowNum = other.RallyNowNum;
      }
      if (other.RallyMaxNum != 0) {
        RallyMaxNum = other.RallyMaxNum;
      }
      if (other.ReinforceMaxNum != 0) {
        ReinforceMaxNum = other.ReinforceMaxNum;
      }
      if (other.ReinforceNowNum != 0) {
        ReinforceNowNum = other.ReinforceNowNum;
      }
      if (other.CityId != 0UL) {
        CityId = other.CityId;
      }
      if (other.AvatarIconId != 0) {
        AvatarIconId = other.AvatarIconId;
      }
      if (other.AvatarFrameId != 0) {
        AvatarFrameId = other.AvatarFrameId;
      }
      if (other.ReinforceSoldierNum != 0) {
        ReinforceSoldierNum = other.ReinforceSoldierNum;
      }
      if (other.RallySoldierNum != 0) {
        RallySoldierNum = other.RallySoldierNum;
      }
      if (other.DisableRaidResource != false) {
        DisableRaidResource = other.DisableRaidResource;
      }
      if (other.DisableTroop != false) {
        DisableTroop = other.DisableTroop;
      }
      if (other.DisableReinforce != false) {
        DisableReinforce = other.DisableReinforce;
      }
      if (other.DisableRally != false) {
        DisableRally = other.DisableRally;
      }
      if (other.NpcTroopId != 0) {
        NpcTroopId = other.NpcTroopId;
      }
      // UnknownFieldSet.MergeFrom accepts null on either side and returns the set to keep, hence
      // the reassignment.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses from a stream, merging into whatever this instance already holds. Each loop pass
    /// reads one tag and dispatches on it. A repeated scalar on the wire overwrites the earlier
    /// value, so the last one wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(31846)) { IFix.WrappersManagerImpl.GetPatch(31846).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited submessage,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored whole in _unknownFields rather than dropped, so
            // WriteTo can send it back out. This includes a known field number sent with an
            // unexpected wire type, for example field 1 as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TargetId = input.ReadUInt64();
            break;
          }
          case 16: {
            ScoutType = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerId = input.ReadUInt64();
            break;
          }
          case 34: {
            // ReadString reads a length prefix and decodes that many bytes as UTF-8. The setter's
            // null check cannot fail here.
            PlayerName = input.ReadString();
            break;
          }
          case 40: {
            GuildId = input.ReadUInt64();
            break;
          }
          case 50: {
            GuildName = input.ReadString();
            break;
          }
          case 61: {
            // ReadFloat consumes exactly four bytes, matching the fixed 32-bit wire type of tag
            // 61.
            PositionX = input.ReadFloat();
            break;
          }
          case 69: {
            PositionY = input.ReadFloat();
            break;
          }
          case 72: {
            CastleWallMaxHealth = input.ReadUInt32();
            break;
          }
          case 80: {
            CastleWallLostHealth = input.ReadUInt32();
            break;
          }
          case 88: {
            WatchTowerMaxHp = input.ReadUInt32();
            break;
          }
          case 96: {
            WatchTowerLostHp = input.ReadUInt32();
            break;
          }
          case 104: {
            WatchTowerLevel = input.ReadUInt32();
            break;
          }
          // Both encodings of field 14 are accepted: 114 for a packed block, and 112 (14 << 3 | 0)
          // for a single unpacked varint. AddEntriesFrom tells them apart by the tag and appends
          // in either case.
          case 114:
          case 112: {
            canRaidResNum_.AddEntriesFrom(input, _repeated_canRaidResNum_codec);
            break;
          }
          case 120: {
            TroopAmount = input.ReadUInt32();
            break;
          }
          case 130: {
            // Reuses an existing hero so that repeated occurrences of field 16 on the wire merge
            // into one message, as protobuf requires for message fields.
            if (primaryHero_ == null) {
              PrimaryHero = new global::Game.Data.HeroDetailInfo();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into the hero.
            input.ReadMessage(PrimaryHero);
            break;
          }
          case 138: {
            if (secondaryHero_ == null) {
              SecondaryHero = new global::Game.Data.HeroDetailInfo();
            }
            input.ReadMessage(SecondaryHero);
            break;
          }
          case 146: {
            if (tertiaryHero_ == null) {
              TertiaryHero = new global::Game.Data.HeroDetailInfo();
            }
            input.ReadMessage(TertiaryHero);
            break;
          }
          case 152: {
            RallyNowNum = input.ReadUInt32();
            break;
          }
          case 160: {
            RallyMaxNum = input.ReadUInt32();
            break;
          }
          case 168: {
            ReinforceMaxNum = input.ReadUInt32();
            break;
          }
          case 176: {
            ReinforceNowNum = input.ReadUInt32();
            break;
          }
          case 184: {
            CityId = input.ReadUInt64();
            break;
          }
          case 192: {
            AvatarIconId = input.ReadUInt32();
            break;
          }
          case 200: {
            AvatarFrameId = input.ReadUInt32();
            break;
          }
          case 208: {
            ReinforceSoldierNum = input.ReadUInt32();
            break;
          }
          case 216: {
            RallySoldierNum = input.ReadUInt32();
            break;
          }
          case 224: {
            DisableRaidResource = input.ReadBool();
            break;
          }
          case 232: {
            DisableTroop = input.ReadBool();
            break;
          }
          case 240: {
            DisableReinforce = input.ReadBool();
            break;
          }
          case 248: {
            DisableRally = input.ReadBool();
            break;
          }
          // 256 is the decoded tag of field 32, the bytes 128, 2 that WriteTo emits. ReadTag
          // returns the whole varint value, so cases above 127 appear as plain numbers.
          case 256: {
            NpcTroopId = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Object's own Equals, bypassing the overrides above. The class derives directly from object,
    /// so this is reference equality.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Object's default hash, tied to this instance rather than to its field values.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Object's ToString, which gives the type name instead of the JSON text from the override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
  }
}
#endregion Designer generated code
