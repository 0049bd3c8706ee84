/*
 * Numbers every HUD data property so it can serve as an int property id; IArmyInfoHUDData and
 * ICommonMapHUDData cast members to int for this. Each HUD data group starts at its own round
 * block, and a member without an initializer takes the previous value plus one, so inserting a
 * member in the middle of a block renumbers everything after it in that block.
 */
namespace BRASANO.Game.HUD
{
    public enum HUDDataPropertyType
    {
        /// <summary>
        /// Error holds 0, so Id through IsInBattle become 1 to 8.
        /// </summary>
        Error = 0,

        // CommonMapHUDData
        Id,
        State,
        RelationType,
        Name,
        GuildName,
        Position,
        IsSelected,
        IsInBattle,
        
        // TroopInfoHUDData
        MainHeroSettingId = 1000,
        MainHeroSettingName,
        IsAlive,
        TroopHpPercentage,
        AngerPercentage,
        TroopAliveCount,
        PathRemainingTime,
        TroopTargetPurpose,
        
        // TroopFuncHUD 
        IsQuestStage,
        UICameraForward,
        
        // TroopHeroSkillFuncHUD
        CastSkillHeroId,
        IsActiveTakingSkill,
        IsPlayLoseAnim,

        // ZoneTroopFuncHUD
        IsZoneWarring,

        // CommonCityHUDData
        CastleLevel = 2000,
        /// <summary>
        /// Counts on from CastleLevel 2000; the guild group continues in the same block, ending
        /// with CurCharacterTitleId at 2012.
        /// </summary>
        Country,
        EmpirePosition,
        CountryPosition,
        GuildFlagType,
        GuildFlagColor,
        GuildFlagBackgroundColor,
        AvatarIconId,
        AvatarFrameId,
        IsSelfInHelder,
        HelderMainHeroId,
        
        // CommonGuildHUDData
        IsGuildLeader,
        CurCharacterTitleId,
        
        // WorldBossHUDData
        IsWorldBoss = 3001,
        
        // CityHUDData
        CityLevel = 4000,
        IsProtected,
        SiegeShowTime,
        CityStar,
        HasFirstOccupied,
        
        // ResourfceCityHUDData
        ResourceLevel = 5000,
        ResourceHoldId,

        // RallyHUDData
        RallyStatus = 6000,
        
        // HeroHUDData
        HeroId = 7000,
        
        // CollectHUDData
        CollectHoldId = 8000,
        CollectRemainTime = 8001,
        
        // CaveHUDData
        CaveScoutTimePrecent = 9000,
        CaveHoldId,
        
        // TargetHUDData
        IsAttackingTarget = 10000,
        TargetPosition,
        
        // UnderAttackHUDData
        IsUnderAttack = 11000,
        AttackerPosition,

        // BunkerHUDData
        BunkerLevel = 12000,
        
        // ArmyHUDData
        ArmyInfoDisplayType = 13000,
        ArmyLevel,
        ArmyTeamTitle,
        ArmyIconName,
        
        // BattlefeildHUDData
        IsInBattlefield = 14000,
        Points,
        IsWalledCity,
        /// <summary>
        /// Set explicitly, so no member takes 14003 and counting resumes here, which makes
        /// ScoreHasSent 14014.
        /// </summary>
        CurrentOccupationDuration = 14004,
        BrivarioOccupationDuration,
        CaoOccupationDuration,
        BrivarioGuildFlagType,
        BrivarioGuildFlagColor,
        CaoGuildFlagType,
        CaoGuildFlagColor,
        IsRunning,
        BrivarioGuildFlagBackgroundColor,
        CaoGuildFlagBackgroundColor,
        ScoreHasSent,


        // ProtectedTerritoryFuncHUD
        WarAndProtectionVisible = 15000
    }
}
