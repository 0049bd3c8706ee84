/*
 * Gives short names to EventNoteDefine ids so the battlefield code can raise and match events by
 * these names. Each member is a const alias, so using CustomEvent.X is the same as using the
 * EventNoteDefine id it names. Because they are constants, their values are copied into calling
 * code at compile time, and a change in EventNoteDefine needs those callers rebuilt.
 */
namespace Game.Module
{
    /// <summary>
    /// The EventNote ids the battlefield zone module raises for the map, under the names it uses:
    /// the battlefield's own ids (EventNoteDefine 130xx) where there are ones, else the map-unit
    /// ids that BattlefieldMessageHandler also listens to.
    /// </summary>
    public static class CustomEvent
    {
        /// <summary>
        /// From here through SyncSelfCityProtectTime the ids come from the battlefield's BF2C and
        /// zone range. They cover adding troops, moving state and progress, targets, soldier data,
        /// round and skill damage, skill casts, removal, zone status, and the player's city guild,
        /// score and protection time.
        /// </summary>
        public const int AddTroopToMap = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_TROOP;
        public const int SyncEntityMovingState = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_STATE;
        public const int SyncEntityMovingProgress = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_PROGRESS;
        public const int SyncEntityTargetState = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_TARGET_STATE;
        public const int SyncEntitySoldierData = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_UPDTATE_SOLDIER_DATA;
        public const int SyncBattleRoundDamage = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_ROUND_DAMAGE;
        public const int SyncBattleSkillDamage = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_BATTLE_SKILL_DAMAGE;
        public const int SyncEntityCastSkill = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_CAST_SKILL;
        /// <summary>
        /// Removal uses the entity-destroy id.
        /// </summary>
        public const int RemoveFromMap = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_ENTITY_DESTROY;
        public const int ZoneRunStatus = EventNoteDefine.EVENT_BATTLEFIELD_ZONE_RUNNING;
        public const int SyncSelfGuildEmblem = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_CITY_GUILD;
        public const int SyncSelfCityScore = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SYNC_SCORE_SENT;
        public const int SyncSelfCityProtectTime = EventNoteDefine.EVENT_BATTLEFIELD_BF2C_PROTECT_TIME;
        /// <summary>
        /// From here to the end the ids are control-system M2C ones. They cover creating cities,
        /// HQs, rallies and NPCs, then updates to buffs, swarms, attacks, holder, helder, defending
        /// heroes, towers, first occupation and rally status.
        /// </summary>
        public const int AddCityToMap = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_CREATE;
        public const int AddHqToMap = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDHQ_CREATE;
        public const int AddRallyToMap = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY;
        public const int AddNpcToMap = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC;
        public const int SyncEntityBuffState = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA;
        public const int SyncEntitySwarm = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM;
        public const int SyncEntityUnderAttack = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA;
        /// <summary>
        /// SyncBfHolder and SyncBfHelder name two separate ids that differ by one letter in both
        /// the name and the source constant, so they are easy to swap.
        /// </summary>
        public const int SyncBfHolder = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE;
        public const int SyncBfHelder = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE;
        public const int SyncBfDefendTroopHero = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO;
        public const int SyncBfTower = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP;
        public const int SyncCityFirstOccupied = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY;
        public const int SyncBfRallyStatus = EventNoteDefine.EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS;
    }
}
