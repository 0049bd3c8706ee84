/*
 * Gives each map-server notice a named integer id whose value is taken straight from an
 * EventNoteDefine constant, so the enum and the event system agree on the numbers. Casting a
 * member to int gives the id to register or compare against. EventEnum in the zone code reuses
 * many of these members, so a zone hears map notices under the same ids. The two payload-free ids
 * are int constants rather than enum members, so they can be used as ints without a cast. All of
 * these are compile-time constants, so a changed EventNoteDefine value only reaches them when this
 * code is rebuilt.
 */
namespace BRASANO.Game.Map
{
    /// <summary>
    /// Ids of the map-server notices that MapMessageHandler listens to: the map unit ids of
    /// EventNoteDefine (the 4100s to 4200s block), under the names of the notices.
    /// </summary>
    public enum ServerMessageRange
    {
        /// <summary>
        /// Enum members may share a value: if any two of the EventNoteDefine constants below are
        /// equal, both names stay valid, a switch on this enum cannot list both as cases, and
        /// ToString of that value may return either name.
        /// </summary>
        M2CEntitySwarm = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM,
        M2CEntityCaveUpdate = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CAVE_UPDATE,
        MapCave = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CAVE,
        MapBunker = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_BUNKER,
        MapGuildBuilding = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_GUILDBUILDING,
        M2CBattleRoundDamage = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_DAMAGE,
        M2CEntityChangeName = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_NAME,
        M2CEntityDestroy = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DESTROY,
        MapCityReborn = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_REBORN,
        /// <summary>
        /// HelderStateData and HolderStateData further down are separate members bound to
        /// separately named EventNoteDefine constants; when editing, keep each one bound to its own
        /// constant.
        /// </summary>
        HelderStateData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE,
        MapInfoCastle = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CASTLE,
        MapInfoTroop = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_TROOP,
        MapInfoCity = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_CITY,
        MapInfoResource = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RESOURCE,
        MapInfoScout = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_SCOUT,
        MapInfoCollect = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_COLLECT,
        /// <summary>
        /// This member and M2CCastleUpgrade at the end take their ids from the castle event names,
        /// not from the control-system block the other members use.
        /// </summary>
        M2cCastleTeleport = EventNoteDefine.EVENT_CASTLE_TELEPORT_SUCCESS,
        M2CEntityResourceUpdate = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_RESOURCE_UPDATE,
        MapInfoRally = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY,
        M2CEntitySoldierUpdate = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_SOLIDERUPDATE,
        MovingStateData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_STATE,
        MovingProgressData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_PROGRESS,
        TargetStateData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_TRAGET_STATE,
        SoldierData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_SOLDIER_DATA,
        M2CEntityCastSkill = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_CAST_SKILL,
        M2CBattleSkillDamage = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLE_SKILL_DAMAGE,
        MapNpcUnit = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC,
        HolderStateData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE,
        RallyStatusData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS,
        M2CEntityGuildConfig = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_GUILD_CONFIG,
        M2CEntityLevelData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_LEVELDATA,
        TowerHpData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP,
        DefendTroopHeroData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO,
        MapSiegeTimeData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_SIEGE_TIME,
        MapAllBuffStateData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA,
        M2CEntityChangeCountry = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_COUNTRY,
        M2CEntityGuildFlag = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILD_FLAG,
        M2CEntityChangeAvatar = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_AVATAR,
        M2CEntityChangeEmpire = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_EMPIRE,
        M2CEntityCityFirstOccupied = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY,
        MapInfoFortress = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_FORTRESS,
        M2CEntityCollectUpdate = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_COLLECT_UPDATE,
        M2CEntityCollected = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_COLLECTED,
        M2CEntityUndarAttack = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA,
        WallData = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_WALL_DATA,
        M2CEntitySkinChange = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SKIN_CHANGE,
        /// <summary>
        /// Order in this list carries no meaning, because each member's value comes only from its
        /// initializer, so members can be added or moved anywhere.
        /// </summary>
        GuildBuildingStateUpdate = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_GUILDBUILDING_STATE_UPDATE,
        M2CCastleUpgrade = EventNoteDefine.EVENT_CASTLE_MY_CITY_UPGRADE,
    }

    /// <summary>
    /// Ids of the payload-free notices MapMessageHandler listens to.
    /// </summary>
    public static class MsgDefines
    {
        /// <summary>
        /// As const ints, these can serve directly as initializers of int-based ids, as EventEnum
        /// does.
        /// </summary>
        public const int UpdateGuildInfo = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CHANGE_GUILD;
        public const int UpdateCountryInfo = EventNoteDefine.EVENT_COUNTRY_CHANGE;
    }
}
