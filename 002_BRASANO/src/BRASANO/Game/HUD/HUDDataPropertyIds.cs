/*
 * Gives each HUD its own names for the shared property ids, so a HUD can switch on its own enum or
 * constant and still match the id a data object reports in its change event. The enums take their
 * values straight from HUDDataPropertyType, while the static classes cast them to int for code
 * that receives the id as a plain number. Several HUDs list the same shared id under different
 * names, so one raised change reaches every HUD that lists it. Changing a value in
 * HUDDataPropertyType changes it here as well.
 */
namespace BRASANO.Game.HUD
{
    // The property ids the HUDs switch on, under the names each HUD uses. Every one is the id that
    // HUDDataTypeMapping gives the data property of that meaning (HUDDataPropertyType); the ids a
    // data class never raises take free numbers of their block.

    public enum MapHUDDataPropertyType
    {
        /// <summary>
        /// The troop id is the shared Id property, so the map HUD reacts to the same number a data
        /// class raises when an object's id changes.
        /// </summary>
        TroopId = HUDDataPropertyType.Id,
        UnitState = HUDDataPropertyType.State,
        RelationType = HUDDataPropertyType.RelationType,
        Position = HUDDataPropertyType.Position,
    }

    /// <summary>
    /// The hero portrait over a moving army reads these ids; most come from ITroopHeroHUDData's
    /// parts, and the camera direction is the only one tied to the UI camera.
    /// </summary>
    public enum TroopHeroHUDDataPropertyType
    {
        Name = HUDDataPropertyType.Name,
        GuildName = HUDDataPropertyType.GuildName,
        IsSelected = HUDDataPropertyType.IsSelected,
        IsInBattle = HUDDataPropertyType.IsInBattle,
        MainHeroSettingId = HUDDataPropertyType.MainHeroSettingId,
        IsAlive = HUDDataPropertyType.IsAlive,
        /// <summary>
        /// The short name still points at the percentage id, so a handler gets a percentage value,
        /// not an absolute HP.
        /// </summary>
        TroopHp = HUDDataPropertyType.TroopHpPercentage,
        AngerPercentage = HUDDataPropertyType.AngerPercentage,
        UICameraForward = HUDDataPropertyType.UICameraForward,
        CastSkillHeroId = HUDDataPropertyType.CastSkillHeroId,
        IsActiveTakingSkill = HUDDataPropertyType.IsActiveTakingSkill,
        ArmyTeamTitle = HUDDataPropertyType.ArmyTeamTitle,
    }

    public enum ArmyHUDDataPropertyType
    {
        /// <summary>
        /// These three take the shared quest stage, attack target and target position ids under
        /// battle-oriented names.
        /// </summary>
        QuestStageChange = HUDDataPropertyType.IsQuestStage,
        BattleTarget = HUDDataPropertyType.IsAttackingTarget,
        BattleTargetPosition = HUDDataPropertyType.TargetPosition,
        /// <summary>
        /// These two are fixed literal numbers, so a change to HUDDataPropertyType cannot move
        /// them. They must differ from every shared id the army HUD also switches on, or a switch
        /// could not tell them apart.
        /// </summary>
        AttackBarrierId = 10002,
        AttackBarrierPosition = 10003,
    }

    /// <summary>
    /// Repeats most of the hero portrait ids, since a held resource point shows the portrait of the
    /// holding troop.
    /// </summary>
    public enum ResourceHeldHUDDataPropertyId
    {
        RelationType = HUDDataPropertyType.RelationType,
        UnitState = HUDDataPropertyType.State,
        Name = HUDDataPropertyType.Name,
        GuildName = HUDDataPropertyType.GuildName,
        Position = HUDDataPropertyType.Position,
        IsInBattle = HUDDataPropertyType.IsInBattle,
        MainHeroSettingId = HUDDataPropertyType.MainHeroSettingId,
        TroopHpPercentage = HUDDataPropertyType.TroopHpPercentage,
        AngerPercentage = HUDDataPropertyType.AngerPercentage,
        CastSkillHeroId = HUDDataPropertyType.CastSkillHeroId,
        IsActiveTakingSkill = HUDDataPropertyType.IsActiveTakingSkill,
    }

    /// <summary>
    /// CollectRemainTime is the only id here beyond the common relation, state and position.
    /// </summary>
    public enum CollectHUDDataPropertyId
    {
        RelationType = HUDDataPropertyType.RelationType,
        UnitState = HUDDataPropertyType.State,
        Position = HUDDataPropertyType.Position,
        CollectRemainTime = HUDDataPropertyType.CollectRemainTime,
    }

    public enum RallyFuncHUDDataPropertyId
    {
        RelationType = HUDDataPropertyType.RelationType,
        Position = HUDDataPropertyType.Position,
        RallyStatus = HUDDataPropertyType.RallyStatus,
    }

    public enum ScoutFuncHUDDataPropertyId
    {
        RelationType = HUDDataPropertyType.RelationType,
        UnitState = HUDDataPropertyType.State,
        Position = HUDDataPropertyType.Position,
    }

    /// <summary>
    /// The ids as int constants: each is a compile-time constant, so it can serve as a case label
    /// where the property id arrives as an int.
    /// </summary>
    public static class TroopHUDDataPropertyID
    {
        public const int ID = (int)HUDDataPropertyType.Id;
        public const int State = (int)HUDDataPropertyType.State;
        /// <summary>
        /// The relation id under another name; it equals MapObjectHUDConst.RelationType.
        /// </summary>
        public const int ControlRelationType = (int)HUDDataPropertyType.RelationType;
        public const int Name = (int)HUDDataPropertyType.Name;
        public const int GuildName = (int)HUDDataPropertyType.GuildName;
        public const int Position = (int)HUDDataPropertyType.Position;
        public const int IsSelected = (int)HUDDataPropertyType.IsSelected;
        public const int IsInBattle = (int)HUDDataPropertyType.IsInBattle;
        public const int MainHeroSettingId = (int)HUDDataPropertyType.MainHeroSettingId;
        public const int IsAlive = (int)HUDDataPropertyType.IsAlive;
        public const int TroopHpPercentage = (int)HUDDataPropertyType.TroopHpPercentage;
        public const int AngerPercentage = (int)HUDDataPropertyType.AngerPercentage;
        public const int TroopAliveCount = (int)HUDDataPropertyType.TroopAliveCount;
        public const int PathRemainingTime = (int)HUDDataPropertyType.PathRemainingTime;
        public const int CastSkillHeroId = (int)HUDDataPropertyType.CastSkillHeroId;
        public const int IsActiveTakingSkill = (int)HUDDataPropertyType.IsActiveTakingSkill;
    }

    /// <summary>
    /// Ids of standing map objects, including the guild flag type and both flag colours, which
    /// arrive as separate properties.
    /// </summary>
    public static class MapObjectHUDConst
    {
        public const int RelationType = (int)HUDDataPropertyType.RelationType;
        public const int UnitState = (int)HUDDataPropertyType.State;
        public const int Name = (int)HUDDataPropertyType.Name;
        public const int GuildName = (int)HUDDataPropertyType.GuildName;
        public const int Position = (int)HUDDataPropertyType.Position;
        public const int IsInBattle = (int)HUDDataPropertyType.IsInBattle;
        public const int Country = (int)HUDDataPropertyType.Country;
        public const int GuildFlagType = (int)HUDDataPropertyType.GuildFlagType;
        public const int GuildFlagColor = (int)HUDDataPropertyType.GuildFlagColor;
        public const int GuildFlagBackgroundColor = (int)HUDDataPropertyType.GuildFlagBackgroundColor;
    }

    /// <summary>
    /// Bunker HUD ids: whether the local player is among the holders, the holders' main hero and
    /// the bunker level.
    /// </summary>
    public static class BunkerHUDConst
    {
        public const int IsSelfInHelder = (int)HUDDataPropertyType.IsSelfInHelder;
        public const int HelderMainHeroId = (int)HUDDataPropertyType.HelderMainHeroId;
        public const int BunkerLevel = (int)HUDDataPropertyType.BunkerLevel;
    }

    public static class BattlefieldHQHUDConst
    {
        public const int IsInBattlefield = (int)HUDDataPropertyType.IsInBattlefield;
    }

    /// <summary>
    /// Holds only the state id, for code that needs just the unit's state change.
    /// </summary>
    public static class UnitHUDData
    {
        public const int STATE_PROP = (int)HUDDataPropertyType.State;
    }

    /// <summary>
    /// The enum is nested, so callers write WorldUnit.Property.Name and similar.
    /// </summary>
    public static class WorldUnit
    {
        public enum Property
        {
            Name = HUDDataPropertyType.Name,
            Guild = HUDDataPropertyType.GuildName,
            Relation = HUDDataPropertyType.RelationType,
            UnitState = HUDDataPropertyType.State,
            Position = HUDDataPropertyType.Position,
            InBattle = HUDDataPropertyType.IsInBattle,
            CastleLevel = HUDDataPropertyType.CastleLevel,
            Country = HUDDataPropertyType.Country,
            /// <summary>
            /// Both official positions map to shared ids whose names differ from these,
            /// EmpirePosition and CountryPosition.
            /// </summary>
            EmpireOfficialPosition = HUDDataPropertyType.EmpirePosition,
            CountryOfficialPosition = HUDDataPropertyType.CountryPosition,
            GuildFlagType = HUDDataPropertyType.GuildFlagType,
            GuildFlagColor = HUDDataPropertyType.GuildFlagColor,
            GuildFlagBackgroundColor = HUDDataPropertyType.GuildFlagBackgroundColor,
            AvatarIconId = HUDDataPropertyType.AvatarIconId,
            AvatarFrameId = HUDDataPropertyType.AvatarFrameId,
            IsSelfInHelder = HUDDataPropertyType.IsSelfInHelder,
            HelderMainHeroId = HUDDataPropertyType.HelderMainHeroId,
            /// <summary>
            /// The plural name points at the single shared id CurCharacterTitleId.
            /// </summary>
            HUDTitleIds = HUDDataPropertyType.CurCharacterTitleId,
            CaveScoutTimePrecent = HUDDataPropertyType.CaveScoutTimePrecent,
            CaveHoldId = HUDDataPropertyType.CaveHoldId,
        }
    }

    /// <summary>
    /// Names of the parent objects the troop HUD parts are put under.
    /// </summary>
    public static class TroopHUDParentName
    {
        /// <summary>
        /// Each value is compared as an object name, so it must stay identical to the name of the
        /// parent object the matching troop HUD part is placed under.
        /// </summary>
        public const string TroopHUDNormal_LOD0_Parent = "TroopHUDNormal_LOD0_Parent";
        public const string TroopHUDHero_LOD0_Parent = "TroopHUDHero_LOD0_Parent";
        public const string TroopHUDInfo_LOD0_Parent = "TroopHUDInfo_LOD0_Parent";
    }
}
