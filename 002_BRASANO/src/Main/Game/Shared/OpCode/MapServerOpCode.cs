/*
 * Gives each message code handled by the map server a fixed 16-bit number, grouped into numeric
 * bands by feature, such as 1000s for login, 21000s for guild actions and 31000s for zone and
 * battlefield play. Because the underlying type is ushort, every value must fit between 0 and
 * 65535; the largest value here is 32500. The trailing block adds second names that reuse numbers
 * already assigned above rather than adding new codes, so two names can stand for one value.
 */
namespace Main.Game.Shared.OpCode
{
    /// <summary>
    /// Map Server OpCode
    /// </summary>
    public enum MapServerOpCode : ushort
    {
        /// <summary>
        /// Every member has an explicit number, so inserting a member between two others leaves all
        /// existing values unchanged; a member added without a number would take the previous value
        /// plus one, here 3, and could collide with a later explicit value.
        /// </summary>
        C2M_HeartBeat = 1,
        C2M_SyncServerTime = 2,
        
        /// <summary>
        /// The numbering jumps from 2 to 1000; the bands are not contiguous, so walking codes by
        /// incrementing a number reaches values with no name, for which a cast still succeeds while
        /// Enum.IsDefined returns false.
        /// </summary>
        C2M_PlayerLogin = 1000,
        C2M_Logout = 1001,
        C2M_LoadBattleReport = 1002,
        C2M_ShareBattleReport = 1003,
        C2M_PreparEnterGame = 1004,
        C2M_LoadScoutReport = 1005,
        /// <summary>
        /// 1006 has no member, so 1006 cast to this enum is accepted but has no name, and ToString
        /// on it yields just the digits.
        /// </summary>
        C2M_SendFCMToken = 1007,
        
        C2M_ChangeName = 2001,
        C2M_SaveCharacterArmySetting = 2002,
        C2M_DeleteCharacterArmySetting = 2003,
        C2M_TeachingFinish = 2010,
        C2M_ChangeAvatarIcon = 2012,
        C2M_ChangeAvatarFrame = 2013,
        C2M_TeachingReward = 2014,
        C2M_UpdateReMindGold = 2015,
        
        /// <summary>
        /// This run continues the 2000 band from 2016, skipping 2019 and 2026 to 2033 before 2034.
        /// </summary>
        C2M_CharacterRemoveNotify = 2016,
        C2M_GetFirstStored = 2017,
        C2M_SaveCharacterSettingNotify = 2018,
        C2M_CharacterSimpleData = 2020,
        C2M_UseGiftCode = 2021,
        C2M_GetTripleRebate = 2022,
        C2M_FinishTripleRebateMission = 2023,
        C2M_SetAbilitySkin = 2024,
        C2M_SetLookSkin = 2025,
        C2M_ChangeCharacterTitle = 2034,
        C2M_EditorNetCommand = 2099,
        C2M_WorldCityDataList = 2100,
        C2M_EstimateDistance = 2101,
        C2M_QueryEntityLocation = 2102,
        
        
        /// <summary>
        /// 15100 stands alone between the 2000 band and the 20000 band.
        /// </summary>
        C2M_MilestoneReward = 15100,
        
        /// <summary>
        /// Troop codes start at 20003, and 20000 to 20002 have no member; several of these values
        /// reappear under second names in the alias block at the end.
        /// </summary>
        C2M_TroopIdle = 20003,
        C2M_TroopMove = 20004,
        C2M_TroopAttack = 20005,
        C2M_TroopReturn = 20006,
        C2M_TroopFollow = 20007,
        C2M_CastleSendTroop = 20020,
        C2M_CastleTeleportItemUse = 20027,
        C2M_CastleProtectItemUse = 20028,
        C2M_SearchEntity = 20100,
        
        C2M_CastleScoutSetTarget = 20200,
        C2M_ScoutBack = 20201,
        C2M_ScoutChangeTarget = 20202,
        
        C2M_BlockUpdate = 20302,

        C2M_EnterMap = 20900,
        C2M_LeaveMap = 20901,
        
        /// <summary>
        /// Guild codes occupy 21000 to 21100 with gaps such as 21001, 21021 and 21039, and
        /// sub-groups start at 21050, 21080, 21090 and 21100.
        /// </summary>
        C2M_ChangeGuild = 21000,
        C2M_GuildQueryProfile = 21002,
        C2M_GuildList = 21003,
        C2M_GuildJoin = 21004,
        C2M_GuildCreate = 21005,
        C2M_GuildLeave = 21006,
        C2M_GuildConfigUpdate = 21007,
        C2M_GuildApproveJoin = 21008,
        C2M_GuildDataRequest = 21009,
        C2M_GuildKick = 21010,
        C2M_GuildInvite = 21011,
        C2M_GuildFindPlayer = 21012,
        C2M_GuildResponseInvite = 21013,
        C2M_GuildGetInviteList = 21014,
        C2M_GuildJoinCancel = 21015,
        C2M_GuildAnnouncentment = 21016,
        C2M_GuildSetDescription = 21017,
        C2M_GuildSetJob = 21018,
        C2M_GuildMarkerSet = 21019,
        C2M_GuildMarkerRemove = 21020,
        C2M_GuildTechResearch = 21022,
        C2M_GuildTechActive = 21023,
        C2M_GuildRallyCreate = 21024,
        C2M_GuildRallyCancel = 21025,
        C2M_GuildRallyJoin = 21026,
        C2M_GuildRallyData = 21027,
        C2M_GuildRallyCreateJoin = 21028,
        C2M_GuildRallyTroopReturn = 21029,
        C2M_GuildChangeFlag = 21030,
        C2M_GuildTechRecommand = 21033,
        C2M_GuildTechAddExp = 21034,
        C2M_GuildTechAddMultiExp = 21035,
        C2M_GuildHelpProcess = 21037,
        C2M_GuildChangeName = 21038,
        C2M_GuildMarkerEdit = 21040,
        C2M_GuildMarkerViewed = 21041,
        C2M_GuildGuildSubUpdate = 21050,
        C2M_GuildCityDonateResource = 21051,
        C2M_GuildCityDonateSetCommend = 21052,
        C2M_GuildCityChangeLeader = 21053,
        C2M_GuildCityGiveUp = 21054,
        C2M_GuildBunkerChangeLeader = 21055,
        C2M_GuildReturnDefend = 21056,
        C2M_GuildCityMultiDonateResource = 21057,
        C2M_GuildMemberReinforceDataQuery = 21058,

        C2M_GuildDepotDonate = 21080,
        C2M_GuildCastleDonate = 21081,
        C2M_GuildMultiDepotDonate = 21082,
        
        C2M_GuildChestOpen = 21090,
        C2M_GuildMemberChestOpen = 21091,
        C2M_GuildMemberChestOpenAll = 21092,
        C2M_GuildMemberChestDeleteAll = 21093,
        
        C2M_GuildSetDesignation = 21100,

        #region DataModule
        
        /// <summary>
        /// The DataModule region only groups source lines and has no effect on values; it spans
        /// 22001 through 30702 across item, hero, building, quest, mail, store and other codes.
        /// </summary>
        C2M_GetItem = 22001,
        C2M_ItemUse = 22002,
        C2M_MultiItemUse = 22003,
        C2M_MultiItemUseReply = 22004,
        C2M_EquipUpgrade = 22005,
        C2M_EquipUpgrade_Full = 22006,
        C2M_EquipDismantle = 22007,
        C2M_EquipComposite = 22008,
        C2M_ItemSell = 22009,
        C2M_HeroLevelUpItemUse = 22010,
        C2M_ItemBuy = 22011,
        C2M_ItemUseRewardBox = 22012,
        C2M_ItemCompose = 22013,
        C2M_ItemDismantle = 22014,
        C2M_ItemSellByDataId = 22015,
        C2M_FollowerStarUp = 22016,
        C2M_FollowerRecruit = 22017,
        C2M_ItemSkin = 22018,

        /// <summary>
        /// Hero codes run from 24000 to 24015 without gaps.
        /// </summary>
        C2M_HeroRankUp = 24000,
        C2M_HeroRankSlotUp = 24001,
        C2M_HeroRankUpOneClick = 24002,
        C2M_HeroSkillUp = 24003,
        C2M_HeroStarUp = 24004,
        C2M_HeroRecruit = 24005,
        C2M_HeroChangeEquip = 24006,
        C2M_HeroRemoveEquip = 24007,
        C2M_HeroAutoEquip = 24008,
        C2M_HeroRemoveAllEquip = 24009,
        C2M_HeroChangeFollower = 24010,
        C2M_HeroRemoveFollower = 24011,
        C2M_HeroAutoFollower = 24012,
        C2M_HeroRemoveAllFollower = 24013,
        C2M_HeroChangeAssociation = 24014,
        C2M_HeroOverStarUp = 24015,
        
        /// <summary>
        /// Building codes run from 25000 to 25022 without gaps.
        /// </summary>
        C2M_BuildingUpgrade = 25000,
        C2M_BuildingUpgradeCancel = 25001,
        C2M_BuildingUpgradeFinished = 25002,
        C2M_BuildingHarvest = 25003,
        C2M_BuildingHospitalCure = 25004,
        C2M_BuildingHospitalCancelCure = 25005,
        C2M_BuildingCampProductSolider = 25006,
        C2M_BuildingCampCancelProductSolider = 25007,
        C2M_BuildingHospitalReceiveCure = 25008,
        C2M_BuildingCampReciveProductSolider = 25009,
        C2M_BuildingWallSetHero = 25010,
        C2M_BuildingRecruitWorker = 25011,
        C2M_BuildingAcademyResearchTech = 25012,
        C2M_BuildingAcademyCancelResearchTech = 25013,
        C2M_BuildingAcademyReceiveTech = 25014,
        C2M_BuildingSpeedUp = 25015,
        C2M_BuildingMarketAddProduct = 25016,
        C2M_BuildingMarketCancel = 25017,
        C2M_BuildingMarketCollect = 25018,
        C2M_BuildingQueryDefendPower = 25019,
        C2M_BuildingManorResearchTech = 25020,
        C2M_BuildingManorCancelResearchTech = 25021,
        C2M_BuildingManorReceiveTech = 25022,

        /// <summary>
        /// Quest codes 26000 to 26010 are contiguous, and the zone-stage codes continue at 26100.
        /// </summary>
        C2M_QuestGetAllData = 26000,
        C2M_QuestEnterStage = 26001,
        C2M_QuestStageReady = 26002,
        C2M_QuestSetStageTroop = 26003,
        C2M_QuestRemoveStageTroop = 26004,
        C2M_QuestStartStage = 26005,
        C2M_QuestEndStage = 26006,
        C2M_QuestQuitStage = 26007,
        C2M_QuestAutoStage = 26008,
        C2M_QuestRewardChapterStar = 26009,
        C2M_QuestChapterSweep = 26010,
        
        C2M_ZoneStageEnterStage = 26100,
        C2M_ZoneStageStartStage = 26101,
        C2M_ZoneStageSendTroop = 26102,
        C2M_ZoneStageLeaveStage = 26103,
        
        // mail
        C2M_MailRead = 27000,
        C2M_MailGetReward = 27001,
        /// <summary>
        /// These members still hold 27002 and 27003; the compiler does not stop another member from
        /// reusing either number, it just makes that member an alias of the deprecated one.
        /// </summary>
        Deprecated_C2M_MailShare = 27002, // Deprecated
        Deprecated_C2M_MailGetShare = 27003, // Deprecated
        C2M_MailSend = 27004,
        C2M_MailBlockMail = 27005,
        C2M_MailQueryContact = 27006,
        C2M_MailDelete = 27007,
        C2M_MailSetFavorite = 27008,
        C2M_MailRecoverBlock = 27009,

        C2M_TempleWorship = 27100,
        C2M_TempleWorshipAll = 27101,

        C2M_MissionFinish = 28000,
        C2M_MissionMultiFinish = 28001,
        
        C2M_GachaDraw = 29000,
        C2M_GachaTestDraw = 29001,

        C2M_MarkerSet = 29100,
        C2M_MarkerEdit = 29101,
        C2M_MarkerRemove = 29102,
        
        /// <summary>
        /// From 29300 the codes step in tens per feature, with 29301 and 29371 sharing a ten with
        /// 29300 and 29370.
        /// </summary>
        C2M_WayOfKing_GetChest = 29300,
        C2M_WayOfKing_CompleteMission = 29301,
        C2M_LimitTimeLogin_GetReward = 29310,
        C2M_Activity_CompleteMission = 29320,

        C2M_StoredFeedBack_CompleteMission = 29330,
        
        C2M_GrowFund_CompleteMission = 29340,
        C2M_CyclePackage_CompleteMission = 29350,
        C2M_MonthlyCard_GetReward = 29360,
        C2M_LimitPackageUpdateData = 29370,
        C2M_LimitPackageCheckBuyPackage = 29371,
        
        C2M_ActivityAllFighting_Query = 29400,
        C2M_ActivityAllFighting_GetReward = 29401,
        C2M_ActivityAllFighting_QueryLeaderboard = 29402,
        C2M_ActivityAllFighting_QueryReddotCount = 29403,

        /// <summary>
        /// 30000 opens a band of hundreds: chat at 30100 and 30200, VIP at 30300, store at 30400,
        /// country at 30500, empire at 30600 and trade at 30700.
        /// </summary>
        C2M_GMInstruction = 30000,

        // Chat
        C2M_ChatInfoRequest = 30100,
        C2M_QueryPlayerProfile = 30102,
        
        C2M_ChatRoomCreate = 30200,
        C2M_ChatRoomSetSetting = 30201,
        C2M_ChatRooomSetState = 30202,

        C2M_VipGetDailyPoint = 30300,
        C2M_VipGetDailyGift = 30301,
        C2M_VipBuyGift = 30302,

        C2M_StoreCheck = 30400,
        C2M_StoreFreeRefresh = 30401,
        C2M_StoreManualRefresh = 30402,
        C2M_StoreBuyItem = 30403,
        C2M_StoreTokenRefresh = 30404,
        
        /// <summary>
        /// 30405 to 30407 continue directly after 30404 inside the same hundred instead of opening
        /// a new band.
        /// </summary>
        C2M_UpdateTrackHero = 30405,
        C2M_UpdateAutoBuyHero = 30406,
        C2M_UpdateAutoBuySetting = 30407,

        C2M_CountrySetLord = 30500,
        C2M_CountrySetPosition = 30501,
        C2M_CountrySetPolicy = 30502,
        C2M_CountryQueryPlayer = 30503,
        C2M_CountrySelect = 30504,
        
        C2M_EmpireSetPosition = 30600,
        C2M_EmpireSetPolicy = 30601,
        C2M_EmpireQueryPlayer = 30602,
        C2M_EmpireQueryGuild = 30603,

        C2M_TradeResource = 30700,
        C2M_TradeResourceCancel = 30701,
        C2M_TradeResourceReceive = 30702,

        #endregion

        
        #region PVEZoneManager

        /// <summary>
        /// This region shares the same ushort space as the rest; its values 31000 to 31008 are also
        /// exposed through the C2BZ aliases at the end.
        /// </summary>
        C2BZ_StartZone = 31000,
        C2BZ_JoinZone = 31001,
        C2BZ_ZoneAddTroop = 31002,
        C2BZ_ZoneAddArmy = 31003,
        C2BZ_ZoneTroopIdle = 31004,
        C2BZ_ZoneTroopMove = 31005,
        C2BZ_ZoneTroopAttack = 31006,
        C2BZ_ZoneTroopReturn = 31007,
        C2BZ_ZoneSearchEntity = 31008,
        
        #endregion
        
        
        #region PVPModule
        
        /// <summary>
        /// PVP codes 31100 to 31110 are contiguous and none of them has an alias.
        /// </summary>
        C2M_PVPStart = 31100,
        C2M_PVPSetTroop = 31101,
        C2M_PVPSaveTroops = 31102,
        C2M_PVPChallenge = 31103,
        C2M_PVPProtect = 31104,
        C2M_PVPQueryChallenge = 31105,
        C2M_PVPQuery = 31106,
        C2M_PVPQueryHistory = 31107,
        C2M_PVPReplay = 31108,
        C2M_PVPQueryRanks = 31109,
        C2M_PVPQueryResult = 31110,
        #endregion
        
        
        #region BattleField
        
        /// <summary>
        /// 31423 is skipped between SignUp and SendTroop, and SendTroop is later aliased as
        /// C2MBattlefieldSendTroop.
        /// </summary>
        C2M_Battlefield_Open = 31420,
        C2M_Battlefield_Enter = 31421,
        C2M_Battlefield_SignUp = 31422,
        C2M_Battlefield_SendTroop = 31424,

        /// <summary>
        /// Values 31450 to 31458 match the 31000 region name by name, offset by 450, except that
        /// 31451 is CheckJoinZone where 31001 is JoinZone; 31459 EnterZone has no counterpart
        /// there.
        /// </summary>
        C2BF_StartZone = 31450,
        C2BF_CheckJoinZone = 31451,
        C2BF_ZoneAddTroop = 31452,
        C2BF_ZoneAddArmy = 31453,
        C2BF_ZoneTroopIdle = 31454,
        C2BF_ZoneTroopMove = 31455,
        C2BF_ZoneTroopAttack = 31456,
        C2BF_ZoneTroopReturn = 31457,
        C2BF_ZoneSearchEntity = 31458,
        C2BF_EnterZone = 31459,

        /// <summary>
        /// Follow sits at 31500, outside the 31450 to 31459 run, so a range check over that run
        /// would not include it.
        /// </summary>
        C2BF_ZoneTroopFollow = 31500,
        
        #endregion

        // LeaderBoard
        C2M_LeaderBoardGetTop = 32000,
        C2M_LeaderBoardGetRange = 32001,
        C2M_LeaderBoardGetSelfRank = 32002,

        // TriggerPackage
        C2M_TriggerPackageInit = 32100,
        C2M_TriggerPackageUpdate = 32101,
        C2M_TriggerPackageRemove = 32102,
        C2M_TriggerPackageBuy = 32103,

        C2M_ChapterMissionFinish = 32300,

        C2M_GamePassFinishMission = 32400,
        C2M_GamePassGetLevelReward = 32401,
        C2M_GamePassBuyExp = 32402,
        C2M_GamePassGetBoxReward = 32403,
        C2M_GamePassUpdateIpaMission = 32404,
        C2M_GamePassGetMaxLevelReward = 32405,
        
        /// <summary>
        /// 32500 is the highest value in the enum.
        /// </summary>
        C2M_TurnTableDraw = 32500,

        // The names NetSystem and the modules use for codes listed above.
        C2BZJoinZone = C2BZ_JoinZone,
        /// <summary>
        /// Each alias takes the value of the member on its right, so C2BZStartZone equals 31000,
        /// and a switch cannot list it and C2BZ_StartZone as separate cases because they are the
        /// same constant.
        /// </summary>
        C2BZStartZone = C2BZ_StartZone,
        C2BZZoneAddArmy = C2BZ_ZoneAddArmy,
        C2BZZoneAddTroop = C2BZ_ZoneAddTroop,
        C2BZZoneSearchEntity = C2BZ_ZoneSearchEntity,
        /// <summary>
        /// Unlike its neighbours, this alias takes its value from C2M_ZoneStageSendTroop, 26102 in
        /// the zone-stage band, not from the 31000 region.
        /// </summary>
        C2BZZoneSendTroop = C2M_ZoneStageSendTroop,
        C2BZZoneTroopAttack = C2BZ_ZoneTroopAttack,
        C2BZZoneTroopIdle = C2BZ_ZoneTroopIdle,
        C2BZZoneTroopMove = C2BZ_ZoneTroopMove,
        C2BZZoneTroopReturn = C2BZ_ZoneTroopReturn,
        /// <summary>
        /// The C2Bf aliases point into the 31450 run, with C2BfTroopFollow resolving to 31500.
        /// </summary>
        C2BfBattlefieldSearchEntity = C2BF_ZoneSearchEntity,
        C2BfBattlefieldTroopAttack = C2BF_ZoneTroopAttack,
        C2BfBattlefieldTroopIdle = C2BF_ZoneTroopIdle,
        C2BfBattlefieldTroopMove = C2BF_ZoneTroopMove,
        C2BfBattlefieldTroopReturn = C2BF_ZoneTroopReturn,
        C2BfCheckJoinZone = C2BF_CheckJoinZone,
        C2BfEnterZone = C2BF_EnterZone,
        C2BfTroopFollow = C2BF_ZoneTroopFollow,
        /// <summary>
        /// These aliases drop the underscore but keep the value; C2MScout, for example, is 20200,
        /// the value of C2M_CastleScoutSetTarget.
        /// </summary>
        C2MBattlefieldSendTroop = C2M_Battlefield_SendTroop,
        C2MCastleTeleportItemUse = C2M_CastleTeleportItemUse,
        C2MCitySendTroop = C2M_CastleSendTroop,
        C2MEstimateDistance = C2M_EstimateDistance,
        C2MScout = C2M_CastleScoutSetTarget,
        C2MScoutBack = C2M_ScoutBack,
        C2MScoutChangeTarget = C2M_ScoutChangeTarget,
        C2MSearchEntity = C2M_SearchEntity,
        C2MSyncServerTime = C2M_SyncServerTime,
        C2MTroopAttack = C2M_TroopAttack,
        C2MTroopFollow = C2M_TroopFollow,
        C2MTroopIdle = C2M_TroopIdle,
        C2MTroopMove = C2M_TroopMove,
        C2MTroopReturn = C2M_TroopReturn,
        /// <summary>
        /// This alias resolves to 20302, the value of C2M_BlockUpdate.
        /// </summary>
        C2MUpdatePlayerMapPosition = C2M_BlockUpdate,
        /// <summary>
        /// These three carry an M2C prefix yet equal the chat room codes 30200, 30201 and 30202, so
        /// a value of 30200 matches both M2CCreateChatRoom and C2M_ChatRoomCreate.
        /// </summary>
        M2CCreateChatRoom = C2M_ChatRoomCreate,
        M2CSetChatRoomSetting = C2M_ChatRoomSetSetting,
        M2CSetChatRoomState = C2M_ChatRooomSetState,
    }
}
