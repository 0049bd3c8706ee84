/*
 * Gathers the zone handler's notice ids into one type from three sources: the zone server's own
 * notices, the battle selection requests, and map notices copied from ServerMessageRange and
 * MsgDefines so that they keep the ids the map handler uses. This using is what lets the map group
 * name those two types without qualification. Each member's value is whatever its source constant
 * holds when the code is compiled.
 */
using BRASANO.Game.Map;

namespace BRASANO.Game.Zone
{
    /// <summary>
    /// Ids of the notices ZoneMessageHandler listens to: the zone block of EventNoteDefine for the
    /// zone server's notices, the map unit ids (as MapMessageHandler takes them) for the map
    /// notices a zone also gets, and the battle selection ids for the zone's selection requests.
    /// </summary>
    public enum EventEnum
    {
        /// <summary>
        /// These are the zone server's own notices. Several of them (moving state, moving progress,
        /// target state, soldier data, skill cast, and skill and round damage) have a map
        /// counterpart in the last group under a similar name, and the two are kept as separate
        /// members with separate source constants.
        /// </summary>
        S2C_ZoneTroopInfo = EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_TROOP,
        S2C_ZoneNpcInfo = EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_NPC,
        C2S_DestroyEntity = EventNoteDefine.EVENT_ZONE_BZ2C_ENTITY_DESTROY,
        S2C_ZoneMovingStateNotify = EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_MOVING_STATE,
        S2C_ZoneMovingProgressNotify = EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_MOVING_PROGRESS,
        S2C_ZoneTargetStateNotify = EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_TARGET_STATE,
        S2C_ZoneSoldierDataNotify = EventNoteDefine.EVENT_ZONE_BZ2C_UPDTATE_SOLDIER_DATA,
        S2C_ZoneEntityCastSkillNotify = EventNoteDefine.EVENT_ZONE_BZ2C_ENTITY_CAST_SKILL,
        S2C_ZoneBattleSkillDamageNotify = EventNoteDefine.EVENT_ZONE_BZ2C_BATTLE_SKILL_DAMAGE,
        S2C_ZoneBattleRoundDamageNotify = EventNoteDefine.EVENT_ZONE_BZ2C_BATTLE_ROUND_DAMAGE,
        ZoneRunNotify = EventNoteDefine.EVENT_ZONE_BZ2C_RUN,
        S2C_ZoneCastleInfo = EventNoteDefine.EVENT_ZONE_BZ2C_ADD_OR_UPDATE_CASTLE,
        ZoneStageEndNotify = EventNoteDefine.EVENT_ZONE_BZ2C_STAGE_END,

        /// <summary>
        /// The selection requests take their ids from the battle module block of EventNoteDefine.
        /// </summary>
        ZoneSelectUnit = EventNoteDefine.EVENT_BATTLE_MODULE_MAP_SELECT_NPC,
        ZoneLookUnit = EventNoteDefine.EVENT_BATTLE_MODULE_MAP_LOOK_ENTITY,
        ZoneSelectEntity = EventNoteDefine.EVENT_BATTLE_MODULE_MAP_SELECT_ENTITY,

        /// <summary>
        /// From here on each member copies a map id, so its value equals the matching
        /// ServerMessageRange or MsgDefines value, and changing that value there changes it here.
        /// </summary>
        S2C_BattleRoundDamageNotify = ServerMessageRange.M2CBattleRoundDamage,
        S2C_BattleSkillDamageNotify = ServerMessageRange.M2CBattleSkillDamage,
        S2C_EntityChangeName = ServerMessageRange.M2CEntityChangeName,
        S2C_CityReborn = ServerMessageRange.MapCityReborn,
        S2C_CastleInfoCreate = ServerMessageRange.MapInfoCastle,
        S2C_TroopInfoCreate = ServerMessageRange.MapInfoTroop,
        S2C_CityInfoCreate = ServerMessageRange.MapInfoCity,
        S2C_ResourceNodeInfoCreate = ServerMessageRange.MapInfoResource,
        S2C_ResourceUpdateData = ServerMessageRange.M2CEntityResourceUpdate,
        S2C_RallyInfoCreate = ServerMessageRange.MapInfoRally,
        S2C_EntitySoldierUpdate = ServerMessageRange.M2CEntitySoldierUpdate,
        S2C_MyCastleEnter = ServerMessageRange.M2cCastleTeleport,
        S2C_EntityLevel = ServerMessageRange.M2CEntityLevelData,
        S2C_MovingStateNotify = ServerMessageRange.MovingStateData,
        S2C_MovingProgressNotify = ServerMessageRange.MovingProgressData,
        S2C_TroopHelderStateNotify = ServerMessageRange.HelderStateData,
        S2C_TargetStateNotify = ServerMessageRange.TargetStateData,
        S2C_SoldierDataNotify = ServerMessageRange.SoldierData,
        S2C_EntityCastSkillNotify = ServerMessageRange.M2CEntityCastSkill,
        S2C_NpcInfoCreate = ServerMessageRange.MapNpcUnit,
        /// <summary>
        /// These two come from MsgDefines, not from ServerMessageRange.
        /// </summary>
        S2C_RefreshGuildSelfRankInfo = MsgDefines.UpdateGuildInfo,
        S2C_GetUserCountryRankInfoRes = MsgDefines.UpdateCountryInfo,
        S2C_CityHolderNotify = ServerMessageRange.HolderStateData,
        S2C_RallyStatus = ServerMessageRange.RallyStatusData,
        S2C_EntityGuildDetailConfigUpdate = ServerMessageRange.M2CEntityGuildConfig,
        S2C_TowerHpNotify = ServerMessageRange.TowerHpData,
        S2C_DefendTroopHeroUpdateNotify = ServerMessageRange.DefendTroopHeroData,
        S2C_CitySiegeDataUpdateNotify = ServerMessageRange.MapSiegeTimeData,
        S2C_EntityBuffUpdate = ServerMessageRange.MapAllBuffStateData,
        S2C_EntityCountryIdUpdate = ServerMessageRange.M2CEntityChangeCountry,
        S2C_EntityGuildFlagUpdate = ServerMessageRange.M2CEntityGuildFlag,
        S2C_EntityChangeAvatar = ServerMessageRange.M2CEntityChangeAvatar,
        S2C_EntitySwarm = ServerMessageRange.M2CEntitySwarm,
        S2C_UnderAttackDataNotify = ServerMessageRange.M2CEntityUndarAttack,
    }
}
