#pragma warning disable 1591

namespace Main.Game.Shared.OpCode {
    /// <summary>
    /// Members without '=' take the previous value plus one. Inserting a line inside a run
    /// therefore renumbers everything after it, up to the next explicit value. C# does not reject
    /// two members with the same number, so such a shift can silently collide with a later explicit
    /// code.
    /// </summary>
    public enum MapServerToClientOpCode : ushort {
        /// <summary>
        /// HeartBeat through SendNotifyMsg count 1, 2, 3 and 4. No member sits at 0, so
        /// default(MapServerToClientOpCode) names no member.
        /// </summary>
        M2C_HeartBeat = 1,
        M2C_SyncServerTime,
        M2C_SendNote,
        M2C_SendNotifyMsg,
        // Player
        M2C_PlayerLogin = 1000,
        /// <summary>
        /// Logout is set to 1003, which leaves 1001 and 1002 empty after PlayerLogin at 1000. The
        /// run then gives LoadBattleReport 1004 through SendFCMToken 1007.
        /// </summary>
        M2C_Logout = 1003,
        M2C_LoadBattleReport,//SendBattleReportData
        M2C_PreparEnterGame,     
        M2C_LoadScoutReport,        
        M2C_SendFCMToken,
        //Character
        M2C_CreateCharacter = 2000,
        M2C_ChangeName,
        M2C_SendCharacterBaseData,
        M2C_SendCharacterBuilding,
        M2C_SendCharacterCastle,
        M2C_SendCharacterBuildingQueue,
        M2C_CharacterArmySetting,
        M2C_SaveCharacterArmySetting,
        M2C_DeleteCharacterArmySetting,
        M2C_SendCharacteTechnology,
        M2C_TeachingFinish,
        M2C_InformCharacterLogin,
        M2C_ChangeAvatarIcon,
        M2C_ChangeAvatarFrame,
        M2C_TeachingReward,
        /// <summary>
        /// SendCharacterNotify lands on 2015. Adding two members above it would push it to 2017,
        /// the number GetFirstStored claims explicitly on the next line, and the two would then
        /// share a value.
        /// </summary>
        M2C_SendCharacterNotify,
        M2C_GetFirstStored = 2017,
        M2C_SaveCharacterSettingNotfiy,
        M2C_SendCharacterKvKTech,
        M2C_CharacterSimpleData,
        M2C_UseGiftCode,
        M2C_GetTripleRebate,
        /// <summary>
        /// SetAbilitySkin is pinned to 2024, so 2023 stays free after GetTripleRebate at 2022.
        /// SetLookSkin follows at 2025.
        /// </summary>
        M2C_SetAbilitySkin = 2024,
        M2C_SetLookSkin,
        //以後開15個ID保留給角色的功能
        M2C_ChangeCharacterTitle = 2034,

        //Editor
        M2C_EditorNetCommand = 2099,
        //World
        M2C_WorldCityDataList = 2100,
        /// <summary>
        /// World codes run from 2100 to 2105. The alias M2C_EstimateTripTime further down also
        /// resolves to EstimateDistance's 2102.
        /// </summary>
        M2C_WorldCityDataSingle,
        M2C_EstimateDistance,
        M2C_QueryEntityLocation,
        M2C_WorldBunkerDataList,
        M2C_WorldBunkerDataSingle,

        // Boss Event
        M2C_WorldBossSpawn = 2200,
        M2C_WorldBossDisappear,
        /// <summary>
        /// The world boss codes are 2200, 2201 and 2202.
        /// </summary>
        M2C_WorldBossKilled,



        // Data Sync
        M2C_Data_Hero = 10001,
        M2C_Data_Bag,
        M2C_Data_Resource,
        M2C_Data_RelativeEntity,
        M2C_Data_RoomEntity,
        M2C_Data_Guild,
        M2C_Data_Building,
        M2C_Data_Marker,
        M2C_Data_QuestChapter,
        M2C_Data_QuestStage,
        M2C_Data_Mail,
        M2C_Data_MissionClient,
        /// <summary>
        /// ChatRoom is pinned to 10014. This skips 10013 after MissionClient at 10012, which Hero
        /// at 10001 reaches by counting up one per line.
        /// </summary>
        M2C_Data_ChatRoom = 10014,
        M2C_Data_Gacha,
        M2C_Data_StaticBuff,
        M2C_Data_Vip,
        M2C_Data_Store,
        M2C_Data_StoreItem,
        M2C_Data_ActionPoint,
        M2C_Data_CharacterCity,
        M2C_Data_Temple,
        M2C_Data_ActivityWayOfKings,
        M2C_Data_Achievement,
        M2C_Data_AchievementTrigger,
        M2C_Data_ActivityLimitTimeLogin,
        M2C_Data_ActivityMission,
        M2C_Data_StoredFeedBack,
        M2C_Data_GrowFund,
        M2C_Data_ChapterMission,
        /// <summary>
        /// MonthlyCard is pinned to 10034, so ChapterMission ends the previous run at 10030 and
        /// 10031–10033 are unused. CharacterTitle finishes this run at 10041.
        /// </summary>
        M2C_Data_MonthlyCard = 10034,
        M2C_Data_GamePass,
        M2C_Data_Follower,
        M2C_Data_LimitPackage,
        M2C_Data_TurnTable,
        M2C_Data_Skin,
        M2C_Data_HeroBio,
        M2C_Data_CharacterTitle,
        // Shared
        M2C_GoldRequest = 15000,
        M2C_UpdateBuyData,
        M2C_RemoveBuyData,
        /// <summary>
        /// Milestone codes restart at 15100 and run to ChangeGroup at 15107. UpdatePlayerBuff at
        /// 15200 starts its own value.
        /// </summary>
        M2C_MilestoneLogin = 15100,
        M2C_MilestoneSchedule,
        M2C_MilestoneUpdate,
        M2C_MilestoneUpdateReward,
        M2C_MilestoneAddReward,
        M2C_MilestoneReset,
        M2C_MilestoneRewardResult,
        M2C_MilestoneChangeGroup,
        M2C_UpdatePlayerBuff = 15200,

        // Troop
        M2C_TroopIdle = 20003,
        M2C_TroopMove,
        M2C_TroopAttack,
        M2C_TroopReturn,
        M2C_TroopFollow,
        /// <summary>
        /// Troop codes count from 20003 to 20007 for Idle through Follow. CastleSendTroop then
        /// jumps to 20020.
        /// </summary>
        M2C_CastleSendTroop = 20020,

        // Search
        M2C_SearchEntity = 20100,

        //delegate message
        M2C_CastleScoutSetTarget = 20200,
        M2C_ScoutBack,
        M2C_ScoutChangeTarget,

        // Map
        M2C_BlockUpdate = 20302,
        /// <summary>
        /// EnterMap starts the map run at 20900. BlockUpdate above stands alone at 20302.
        /// </summary>
        M2C_EnterMap = 20900,
        M2C_LeaveMap,
        M2C_EntityArea,
        M2C_EntityAdd,
        M2C_EntityRemove,
        M2C_EntitySyncMovingState,
        M2C_EntitySyncMovingProgress,
        M2C_EntitySyncHelderState,
        M2C_EntitySyncTargetState,
        M2C_EntitySyncHolderState,
        M2C_EntitySyncResData,
        M2C_EntitySyncCollectData,
        M2C_EntitySyncCaveData,
        /// <summary>
        /// CastleTeleport is pinned to 20914, skipping 20913 after CaveData at 20912. The run then
        /// continues, so UnderAttackData gets 20934.
        /// </summary>
        M2C_EntitySyncCastleTeleport = 20914,
        M2C_EntitySyncSoldierData,
        M2C_EntitySyncBuffStateData,
        M2C_BattleRoundDamage,
        M2C_BattleSkillDamage,
        M2C_EntityCastSkill,
        M2C_EntitySyncRallyStatus,
        M2C_EntitySyncGuildConfig,
        M2C_EntitySyncEntityLevel,
        M2C_EntitySyncChangeName,
        M2C_EntitySyncTowerHp,
        M2C_EntitySyncDefendTroopHero,
        M2C_EntitySyncSiegeTime,
        M2C_EntitySyncCountry,
        M2C_EntitySyncGuildFlag,
        M2C_EntitySyncAvatar,
        M2C_EntitySyncEmpire,
        M2C_EntitySyncCityFirstOccupied,
        M2C_EntityCollected,
        M2C_EntitySyncSwarm,
        M2C_EntitySyncUnderAttackData,
        /// <summary>
        /// WallData's explicit 20935 equals the value counting would give after UnderAttackData at
        /// 20934. The run stays unbroken into Skin at 20936 and GuildBuildingState at 20937.
        /// </summary>
        M2C_EntitySyncWallData = 20935,
        M2C_EntitySyncSkin,
        M2C_EntitySyncGuildBuildingState,

        // Guild
        M2C_ChangeGuild = 21000,
        M2C_GuildUpdate,
        M2C_GuildQueryProfile,
        M2C_GuildList,
        M2C_GuildJoin,
        M2C_GuildCreate,
        M2C_GuildLeave,
        M2C_GuildConfigUpdate,
        M2C_GuildApproveJoin,
        M2C_GuildDataRequest,
        M2C_GuildKick,
        M2C_GuildInvite,
        M2C_GuildFindPlayer,
        M2C_GuildResponseInvite,
        M2C_GuildGetInviteList,
        M2C_GuildJoinCancel,
        M2C_GuildAnnouncentment,
        M2C_GuildSetDescription,
        M2C_GuildSetJob,
        M2C_GuildMarkerSet,
        M2C_GuildMarkerRemove,
        M2C_GuildSingleUpdate,
        M2C_GuildTechResearch,
        M2C_GuildTechActive,

        /// <summary>
        /// The blank line above does not break the count: RallyCreate continues at 21024 after
        /// TechActive at 21023.
        /// </summary>
        M2C_GuildRallyCreate,
        M2C_GuildRallyCancel,
        M2C_GuildRallyJoin,
        M2C_GuildRallyData,
        M2C_GuildRallyCreateJoin,
        M2C_GuildRallyTroopReturn,
        M2C_GuildChangeFlag,
        M2C_GuildTechUpdate,
        M2C_GuildTechGroupUpdate,
        M2C_GuildTechRecommand,
        M2C_GuildTechAddExp,
        M2C_GuildResourceUpdate,
        M2C_GuildTechActiveNotify,
        M2C_GuildHelpProcess,
        M2C_GuildHelpUpdate,
        M2C_GuildCityUpdate,
        M2C_GuildMarkerEdit,
        M2C_GuildMarkerUpdate,
        M2C_GuildMarkerViewTime,
        M2C_GuildCityReinforceUpdate,
        M2C_GuildCityLeaderUpdate,
        M2C_GuildCitySoldierUpdate,
        M2C_GuildChangeName,
        M2C_GuildBatchUpdate,
        M2C_GuildBunkerUpdate,
        /// <summary>
        /// GuildGuildSubUpdate is pinned to 21050, leaving 21049 free after BunkerUpdate at 21048.
        /// </summary>
        M2C_GuildGuildSubUpdate = 21050,
        M2C_GuildCityDonateResource,
        M2C_GuildCityDonateSetCommend,
        M2C_GuildCityChangeLeader,
        M2C_GuildCityGiveUp,
        M2C_GuildBunkerChangeLeader,
        M2C_GuildReturnDefend,
        /// <summary>
        /// MemberReinforceDataQuery takes 21058 and RallyTroopUpdate below takes 21060, so 21057
        /// and 21059 are unused. The rally run then reaches RallyFullNotify at 21071.
        /// </summary>
        M2C_GuildMemberReinforceDataQuery = 21058,
        M2C_GuildRallyTroopUpdate = 21060,
        M2C_GuildRallyTroopJoinNotify,
        M2C_GuildRallyTroopLeaveNotify,
        M2C_GuildRallyTroopArriveNotify,
        M2C_GuildRallyStatusNotify,
        M2C_GuildRallyPathUpdate,
        M2C_GuildRallySoldierUpdate,
        M2C_GuildRallyCloseNotify,
        M2C_GuildRallyCreateNotify,
        M2C_GuildMemberDefendHeroUpdate,
        M2C_GuildMemberTowerLevelUpdate,
        M2C_GuildRallyFullNotify,

        M2C_GuildDepotDonate = 21080,
        M2C_GuildAutoInvite = 21081,
        M2C_GuildChestOpen = 21090,
        M2C_GuildMemberChestOpen,
        M2C_GuildMemberChestOpenAll,
        M2C_GuildSetDesignation = 21100,
        /// <summary>
        /// The guild band closes with single explicit values at 21080, 21081, 21090–21092, 21100
        /// and 21110.
        /// </summary>
        M2C_GuildLeaderLocationRealmUpdate = 21110,

        // Store
        M2C_GetItemReply = 22001,
        M2C_ItemUse,
        M2C_MultiItemUse,
        M2C_MultiItemUseReply,
        M2C_EquipUpgradeReply,
        M2C_EquipUpgrade_FullReply,
        M2C_EquipDismantleReply,
        M2C_EquipCompositeReply,
        M2C_ItemSell,
        /// <summary>
        /// ItemBuy is pinned to 22011 after ItemSell at 22009, leaving 22010 free. The run ends
        /// with ItemSkin at 22018.
        /// </summary>
        M2C_ItemBuy = 22011,
        M2C_ItemUseRewardBox,
        M2C_ItemCompose,
        M2C_ItemDismantle,
        M2C_ItemExceed,
        M2C_FollowerStarUp,
        M2C_FollowerRecruit,
        M2C_ItemSkin,

        /// <summary>
        /// RecoverBlockUpdate is set apart at 23999, just below the hero band that starts at 24000.
        /// </summary>
        M2C_RecoverBlockUpdate = 23999,

        //Hero
        M2C_HeroRankUp = 24000,
        M2C_HeroRankSlotUp,
        M2C_HeroRankUpOneClick,
        M2C_HeroSkillUp,
        M2C_HeroStarUp,
        M2C_HeroRecruit,
        M2C_HeroChangeEquip,
        M2C_HeroRemoveEquip,
        M2C_HeroAutoEquip,
        M2C_HeroRemoveAllEquip,
        M2C_HeroChangeFollower,
        M2C_HeroRemoveFollower,
        M2C_HeroAutoFollower,
        M2C_HeroRemoveAllFollower,
        M2C_HeroChangeAssociation,
        /// <summary>
        /// Hero codes count from RankUp at 24000 to OverStarUp at 24015.
        /// </summary>
        M2C_HeroOverStarUp,

        //Building
        M2C_BuildingUpgrade = 25000,
        M2C_BuildingUpgradeCancel,
        M2C_BuildingUpgradeFinished,
        M2C_BuildingHarvest,
        M2C_BuildingHospitalCure,
        M2C_BuildingHospitalCancelCure,
        M2C_BuildingCampProductSolider,
        M2C_BuildingCampCancelProductSolider,
        M2C_BuildingHospitalReceiveCure,
        M2C_BuildingCampReciveProductSolider,
        M2C_BuildingWallSetHero,
        M2C_BuildingRecruitWorker,
        M2C_BuildingAcademyResearchTech,
        M2C_BuildingAcademyCancelResearchTech,
        M2C_BuildingAcademyReceiveTech,
        M2C_BuildingSpeedUp,
        M2C_BuildingMarketAddProduct,
        M2C_BuildingMarketCancel,
        M2C_BuildingMarketCollect,
        M2C_BuildingQueryDefendPower,
        /// <summary>
        /// The manor research trio continues the building count at 25020, 25021 and 25022.
        /// </summary>
        M2C_BuildingManorResearchTech, // 領地政策研究
        M2C_BuildingManorCancelResearchTech, //  取消領地政策研究
        M2C_BuildingManorReceiveTech, // 接收領地政策研究
        //Quest
        M2C_QuestChapterGetAllData = 26000,
        M2C_QuestEnterStage,
        M2C_QuestStageReady,
        M2C_QuestSetStageTroop,
        M2C_QuestRemoveStageTroop,
        M2C_QuestStartStage,
        M2C_QuestEndStage,
        M2C_QuestQuitStage,
        M2C_QuestAutoStage,
        M2C_QuestRewardChapterStar,
        M2C_QuestResetStage,
        M2C_QuestChapterSweep,
        //Zone Stage
        M2C_ZoneStageEnterStage = 26100,
        M2C_ZoneStageStartStage,
        /// <summary>
        /// Zone stage codes take 26100 to 26102, a hundred above the quest run that ends at 26011.
        /// </summary>
        M2C_ZoneStageSendTroop,
        //Mail
        M2C_MailSendMail = 27000,
        M2C_MailDelete,
        M2C_MailRead,
        M2C_MailGetReward,
        M2C_MailGetAllReward,
        M2C_MailSetFavorite,
        M2C_MailReply,
        /// <summary>
        /// The deprecated member still holds 27007. Removing it would shift RecentContactProfile,
        /// BlockMail and QueryContact down by one from 27008–27010.
        /// </summary>
        Deprecated_M2C_MailGetShare,
        M2C_MailRecentContactProfile,
        M2C_MailBlockMail,
        M2C_MailQueryContact,

        M2C_TempleWorship = 27100,
        M2C_TempleWorshipAll,

        M2C_MissionFinish = 28000,
        M2C_MissionLoginData,
        M2C_MissionUpdateData,
        M2C_MissionMultiFinish,

        M2C_GachaDraw = 29000,
        M2C_GachaTestDraw,

        M2C_MarkerSet = 29100,
        M2C_MarkerEdit,
        M2C_MarkerRemove,

        M2C_ActivityStart = 29200,
        M2C_ActivityEnd,

        // 特殊活動開始結束
        M2C_PurchaseActivityStart = 29210,
        M2C_PurchaseActivityEnd,

        // 溪谷之王活動獲取寶箱
        M2C_WayOfKing_GetChest = 29300,

        // 溪谷之王活動完成任務
        M2C_WayOfKing_CompleteMission,

        //LimitTime_Login Reward
        M2C_LimitTimeLogin_GetReward = 29310,

        // 活動完成任務
        M2C_Activity_CompleteMission = 29320,

        /// <summary>
        /// The activity completion codes step by tens from 29300 to 29360. StoredFeedBack sits at
        /// 29330, between Activity at 29320 and GrowFund at 29340.
        /// </summary>
        M2C_StoredFeedBack_CompleteMission = 29330,

        //GrowFund complete
        M2C_GrowFund_CompleteMission = 29340,

        //Package Mission 
        M2C_Package_CompleteMission = 29350,
        M2C_DailyPackageUpdateData,
        M2C_WeeklyPackageUpdateData,
        M2C_MonthlyPackageUpdateData,

        /// <summary>
        /// MonthlyCardUpdateData opens at 29360, and the limit-package codes continue the same
        /// count to FinishBuyPackage at 29365.
        /// </summary>
        M2C_MonthlyCardUpdateData = 29360,
        M2C_MonthlyCard_BuyReply,
        M2C_MonthlyCard_GetReward,
        M2C_LimitPackageUpdateData,
        M2C_LimitPackageCheckBuyPackage,
        M2C_LimitPackageFinishBuyPackage,


        M2C_ActivityAllFighting_Query = 29400,
        M2C_ActivityAllFighting_GetReward,
        M2C_ActivityAllFighting_QueryLeaderboard,
        /// <summary>
        /// The AllFighting codes take 29400 to 29403.
        /// </summary>
        M2C_ActivityAllFighting_QueryReddotCount,


        M2C_GMInstruction = 30000,
        M2C_GMMessage,

        M2C_ChatInfoResponse = 30100,
        /// <summary>
        /// QueryPlayerProfile's explicit 30101 matches what counting after ChatInfoResponse would
        /// give.
        /// </summary>
        M2C_QueryPlayerProfile = 30101,

        M2C_ChatRoomCreate = 30200,
        M2C_ChatRoomSetSetting,
        M2C_ChatRoomSetState,

        M2C_VipGetDailyPoint = 30300,
        M2C_VipGetDailyGift,
        M2C_VipBuyGift,
        M2C_VipUpdateData,

        M2C_StoreCheck = 30400,
        M2C_StoreFreeRefresh,
        M2C_StoreManualRefresh,
        M2C_StoreBuyItem,
        M2C_StoreTokenRefresh,
        M2C_UpdateTrackHero,
        M2C_UpdateAutoBuyHero,
        M2C_UpdateStoreItem,
        M2C_RemoveStoreItem,

        M2C_CountrySetLord = 30500,
        M2C_CountrySetPosition,
        M2C_CountrySetPolicy,
        M2C_CountryQueryPlayer,
        M2C_CountrySelect,
        /// <summary>
        /// CountryLoginUpdate's explicit 30505 also matches the count after CountrySelect at 30504.
        /// </summary>
        M2C_CountryLoginUpdate = 30505,
        M2C_CountryClearAllPosition,
        M2C_CountryUpdateOccupyGuild,
        M2C_CountryUpdatePosition,
        M2C_CountryUpdatePolicy,

        M2C_ActionPointLoginUpdate = 30600,
        M2C_ActionPointUpdate,

        M2C_TradeResource = 30700,
        M2C_TradeResourceCancel,
        M2C_TradeResourceReceive,

        M2C_EmpireLoginUpdate = 30800,
        M2C_EmpireUpdateOccupyGuild,
        M2C_EmpireClearAllPosition,
        M2C_EmpireUpdatePosition,
        M2C_EmpireSetPosition,
        M2C_EmpireSetPolicy,
        M2C_EmpireClearAllPolicy,
        M2C_EmpireUpdatePolicy,
        M2C_EmpireQueryPlayer,
        /// <summary>
        /// WarningUpdate stands alone at 30900, after the Empire codes end at QueryPlayer 30808.
        /// </summary>
        M2C_WarningUpdate = 30900,

        //Battle Zone
        BZ2C_StartZone = 31000,
        /// <summary>
        /// Battle zone codes count from StartZone at 31000 to EntitySyncUnderAttackData at 31022.
        /// For example, ZoneTroopMove is 31007.
        /// </summary>
        BZ2C_JoinZone, //E->M
        BZ2C_EnterZone, //M->E
        BZ2C_RunZone, //E->M
        BZ2C_ZoneAddTroop,
        BZ2C_ZoneAddArmy,
        BZ2C_ZoneTroopIdle,
        BZ2C_ZoneTroopMove,
        BZ2C_ZoneTroopAttack,
        BZ2C_ZoneTroopReturn,
        BZ2C_ZoneSearchEntity,
        BZ2C_ZoneEntityAddOrUpdate,
        BZ2C_ZoneEntityRemove,
        BZ2C_ZoneEntitySyncMovingState,
        BZ2C_ZoneEntitySyncMovingProgress,
        BZ2C_ZoneEntitySyncTargetState,
        BZ2C_ZoneEntitySyncSoldierData,
        BZ2C_ZoneBattleRoundDamage,
        BZ2C_ZoneBattleSkillDamage,
        BZ2C_ZoneEntityCastSkill,
        BZ2C_ZoneEntitySyncBuffStateData,
        BZ2C_ZoneEntitySyncSwarm,
        BZ2C_EntitySyncUnderAttackData,

        //PVP
        M2C_PVPStart = 31100,
        M2C_PVPSetTroop,
        M2C_PVPSaveTroops,
        M2C_PVPChallenge,
        M2C_PVPProtect,
        M2C_PVPQueryChallenge,
        M2C_PVPQuery,
        M2C_PVPQueryHistory,
        M2C_PVPReplay,
        M2C_PVPQueryRanks,
        /// <summary>
        /// PVP codes count from 31100 to 31110, below the battlefield run that starts at 31421.
        /// </summary>
        M2C_PVPQueryResult,

        //Battlefield
        M2C_Battlefield_Enter = 31421,
        /// <summary>
        /// Each battlefield code from SignUp to SyncInBattlefieldHero carries an explicit value,
        /// 31422 to 31427, so reordering these lines keeps their numbers.
        /// </summary>
        M2C_Battlefield_SignUp = 31422,
        M2C_Battlefield_QueryMemebers = 31423,
        M2C_Battlefield_SendTroop = 31424,
        M2C_Battlefield_ZoneData = 31425,
        M2C_Battlefield_ZoneSyncScore = 31426,
        M2C_Battlefield_SyncInBattlefieldHero = 31427,
        BF2C_UpdateLobbyInfo = 31430,
        /// <summary>
        /// BF2C codes restart at 31450 and count to EntitySyncSiegeTime at 31478. A BZ2C member and
        /// a BF2C member with similar names never share a number, because the two runs start 450
        /// apart.
        /// </summary>
        BF2C_StartZone = 31450,
        BF2C_CheckJoinZone,
        BF2C_EnterZone,
        BF2C_RunZone,
        BF2C_ZoneAddTroop,
        BF2C_ZoneAddArmy,
        BF2C_ZoneTroopIdle,
        BF2C_ZoneTroopMove,
        BF2C_ZoneTroopAttack,
        BF2C_ZoneTroopReturn,
        BF2C_ZoneSearchEntity,
        BF2C_ZoneEntityAddOrUpdate,
        BF2C_ZoneEntityRemove,
        BF2C_ZoneEntitySyncMovingState,
        BF2C_ZoneEntitySyncMovingProgress,
        BF2C_ZoneEntitySyncTargetState,
        BF2C_ZoneEntitySyncSoldierData,
        BF2C_ZoneBattleRoundDamage,
        BF2C_ZoneBattleSkillDamage,
        BF2C_ZoneEntityCastSkill,
        BF2C_ZoneEntitySyncBuffStateData,
        BF2C_ZoneEntitySyncSwarm,
        BF2C_EntitySyncUnderAttackData,
        BF2C_EntitySyncHolderState,
        BF2C_EntitySyncHelderState,
        BF2C_EntitySyncDefendTroopHero,
        BF2C_EntitySyncTowerHp,
        BF2C_EntitySyncGuildData,
        BF2C_EntitySyncSiegeTime,
        /// <summary>
        /// ZoneTimeChange is pinned to 31480, leaving 31479 free. RallyStatus and CityScoreSend
        /// follow at 31481 and 31482.
        /// </summary>
        BF2C_ZoneTimeChange = 31480,
        BF2C_EntitySyncRallyStatus,
        BF2C_EntitySyncCityScoreSend,

        //公會排行榜用
        M2C_LeaderBoardGetTop = 32000,
        M2C_LeaderBoardGetRange,
        M2C_LeaderBoardGetSelfRank,

        //Trigger Package
        M2C_TriggerPackageInit = 32100,
        M2C_TriggerPackageUpdate,
        M2C_TriggerPackageRemove,
        /// <summary>
        /// The trigger package codes are 32100 to 32103.
        /// </summary>
        M2C_TriggerPackageBuy,


        M2C_KingdomWarLoginUpdate = 32200,
        M2C_KingdomWarUpdate,
        M2C_KingdomWarSiegeTimeUpdate,

        //Chapter Mission
        M2C_ChapterMissionFinish = 32300,

        //GamePass
        M2C_GamePassFinishMission = 32400,
        M2C_GamePassGetLevelReward,
        M2C_GamePassBuyExp,
        M2C_GamePassGetBoxReward,
        M2C_GamePassUpdateIpaMission,
        /// <summary>
        /// GamePass codes run from FinishMission at 32400 to GetMaxLevelReward at 32405.
        /// </summary>
        M2C_GamePassGetMaxLevelReward,

        //角色設定
        M2C_CharacterSettingLogin = 32500,

        //TurnTable
        M2C_TurnTableDraw = 32600,

        /// <summary>
        /// OLDVersionExitGame at 60000 is the highest value here and still fits the ushort range,
        /// which tops out at 65535.
        /// </summary>
        M2C_OLDVersionExitGame = 60000,

        // The names NetSystem and the modules use for codes listed above.
        BZ2CEnterZone = BZ2C_EnterZone,
        BZ2CJoinZone = BZ2C_JoinZone,
        BZ2CRunZone = BZ2C_RunZone,
        BZ2CStartZone = BZ2C_StartZone,
        BZ2CZoneAddArmy = BZ2C_ZoneAddArmy,
        BZ2CZoneAddTroop = BZ2C_ZoneAddTroop,
        BZ2CZoneBattleRoundDamage = BZ2C_ZoneBattleRoundDamage,
        BZ2CZoneBattleSkillDamage = BZ2C_ZoneBattleSkillDamage,
        BZ2CZoneEntityAddOrUpdate = BZ2C_ZoneEntityAddOrUpdate,
        BZ2CZoneEntityCastSkill = BZ2C_ZoneEntityCastSkill,
        BZ2CZoneEntityRemove = BZ2C_ZoneEntityRemove,
        BZ2CZoneEntitySyncBuffStateData = BZ2C_ZoneEntitySyncBuffStateData,
        BZ2CZoneEntitySyncMovingProgress = BZ2C_ZoneEntitySyncMovingProgress,
        BZ2CZoneEntitySyncMovingState = BZ2C_ZoneEntitySyncMovingState,
        BZ2CZoneEntitySyncSoldierData = BZ2C_ZoneEntitySyncSoldierData,
        BZ2CZoneEntitySyncSwarm = BZ2C_ZoneEntitySyncSwarm,
        BZ2CZoneEntitySyncTargetState = BZ2C_ZoneEntitySyncTargetState,
        /// <summary>
        /// BZ2CZoneEntityUnderAttackData resolves to 31022, even though its target,
        /// BZ2C_EntitySyncUnderAttackData, is named without Zone.
        /// </summary>
        BZ2CZoneEntityUnderAttackData = BZ2C_EntitySyncUnderAttackData,
        BZ2CZoneSearchEntity = BZ2C_ZoneSearchEntity,
        BZ2CZoneTroopAttack = BZ2C_ZoneTroopAttack,
        BZ2CZoneTroopIdle = BZ2C_ZoneTroopIdle,
        BZ2CZoneTroopMove = BZ2C_ZoneTroopMove,
        BZ2CZoneTroopReturn = BZ2C_ZoneTroopReturn,
        /// <summary>
        /// BZ2M_JoinZone is another alias of BZ2C_JoinZone, so it also equals 31001.
        /// </summary>
        BZ2M_JoinZone = BZ2C_JoinZone,
        BfzoenStart = BF2C_StartZone,
        BfzoneEnter = BF2C_EnterZone,
        BfzoneRun = BF2C_RunZone,
        /// <summary>
        /// These two C2 names take the values of BZ2C_ZoneSearchEntity (31010) and
        /// BF2C_ZoneSearchEntity (31460).
        /// </summary>
        C2BZZoneSearchEntity = BZ2C_ZoneSearchEntity,
        C2BfBattlefieldSearchEntity = BF2C_ZoneSearchEntity,
        C2BfCheckJoinZone = BF2C_CheckJoinZone,
        C2BfEnterZone = BF2C_EnterZone,
        M2CSearchEntity = M2C_SearchEntity,
        /// <summary>
        /// The upper-case M2C_ENTITY_ names resolve into the map entity run. For example,
        /// M2C_ENTITY_ADD is 20903 and M2C_ENTITY_WALL_DATA is 20935.
        /// </summary>
        M2C_ENTITY_ADD = M2C_EntityAdd,
        M2C_ENTITY_BUFF_BATTLE_ROUND_DATA = M2C_BattleRoundDamage,
        M2C_ENTITY_BUFF_BATTLE_SKILL_DATA = M2C_BattleSkillDamage,
        M2C_ENTITY_BUFF_STATE_DATA = M2C_EntitySyncBuffStateData,
        M2C_ENTITY_CASTLE_TELEPORT = M2C_EntitySyncCastleTeleport,
        M2C_ENTITY_CAST_SKILL = M2C_EntityCastSkill,
        M2C_ENTITY_CAVE_DATA = M2C_EntitySyncCaveData,
        M2C_ENTITY_CHANGE_AVATAR = M2C_EntitySyncAvatar,
        M2C_ENTITY_CHANGE_COUNTRY = M2C_EntitySyncCountry,
        M2C_ENTITY_CHANGE_EMPIRE = M2C_EntitySyncEmpire,
        M2C_ENTITY_CHANGE_NAME = M2C_EntitySyncChangeName,
        M2C_ENTITY_CITY_FIRST_OCCUPIED = M2C_EntitySyncCityFirstOccupied,
        M2C_ENTITY_COLLECTED = M2C_EntityCollected,
        M2C_ENTITY_COLLECT_DATA = M2C_EntitySyncCollectData,
        M2C_ENTITY_DEFEND_TROOP_HERO_CHANGE = M2C_EntitySyncDefendTroopHero,
        M2C_ENTITY_ENTER_AREA = M2C_EntityArea,
        M2C_ENTITY_GUILD_BUILDING_STATE = M2C_EntitySyncGuildBuildingState,
        M2C_ENTITY_GUILD_CONFIG = M2C_EntitySyncGuildConfig,
        M2C_ENTITY_GUILD_FLAG = M2C_EntitySyncGuildFlag,
        /// <summary>
        /// HELDER and HOLDER are separate codes, 20907 and 20909, so the two names are not
        /// interchangeable.
        /// </summary>
        M2C_ENTITY_HELDER_STATE = M2C_EntitySyncHelderState,
        M2C_ENTITY_HOLDER_STATE = M2C_EntitySyncHolderState,
        M2C_ENTITY_LEVEL_DATA = M2C_EntitySyncEntityLevel,
        M2C_ENTITY_MOVING_PROGRESS = M2C_EntitySyncMovingProgress,
        M2C_ENTITY_MOVING_STATE = M2C_EntitySyncMovingState,
        M2C_ENTITY_RALLY_STATUS = M2C_EntitySyncRallyStatus,
        M2C_ENTITY_REMOVE = M2C_EntityRemove,
        M2C_ENTITY_RESOURCE_NODE_DATA = M2C_EntitySyncResData,
        M2C_ENTITY_SIEGE_TIME_CHANGE = M2C_EntitySyncSiegeTime,
        M2C_ENTITY_SKIN_CHANGE = M2C_EntitySyncSkin,
        M2C_ENTITY_SOLDIER_DATA = M2C_EntitySyncSoldierData,
        M2C_ENTITY_SWARM = M2C_EntitySyncSwarm,
        M2C_ENTITY_TARGET_STATE = M2C_EntitySyncTargetState,
        M2C_ENTITY_TOWER_HP_CHANGE = M2C_EntitySyncTowerHp,
        M2C_ENTITY_UNDER_ATTACK_DATA = M2C_EntitySyncUnderAttackData,
        M2C_ENTITY_WALL_DATA = M2C_EntitySyncWallData,
        /// <summary>
        /// M2C_EstimateTripTime equals M2C_EstimateDistance, 2102.
        /// </summary>
        M2C_EstimateTripTime = M2C_EstimateDistance,
        /// <summary>
        /// The unprefixed Zone names point at the BF2C codes, not the BZ2C ones. ZoneTroopMove is
        /// 31457, while BZ2CZoneTroopMove is 31007.
        /// </summary>
        ZoneAddArmy = BF2C_ZoneAddArmy,
        ZoneAddTroop = BF2C_ZoneAddTroop,
        ZoneBattleRoundDamage = BF2C_ZoneBattleRoundDamage,
        ZoneBattleSkillDamage = BF2C_ZoneBattleSkillDamage,
        ZoneEntityAddOrUpdate = BF2C_ZoneEntityAddOrUpdate,
        ZoneEntityCastSkill = BF2C_ZoneEntityCastSkill,
        ZoneEntityMovingProgress = BF2C_ZoneEntitySyncMovingProgress,
        ZoneEntityRemove = BF2C_ZoneEntityRemove,
        ZoneEntitySwarmStateData = BF2C_ZoneEntitySyncSwarm,
        ZoneEntitySyncBuffState = BF2C_ZoneEntitySyncBuffStateData,
        ZoneEntitySyncCityScoreSend = BF2C_EntitySyncCityScoreSend,
        ZoneEntitySyncDefendTroopHero = BF2C_EntitySyncDefendTroopHero,
        ZoneEntitySyncGuildData = BF2C_EntitySyncGuildData,
        ZoneEntitySyncHelder = BF2C_EntitySyncHelderState,
        ZoneEntitySyncHolder = BF2C_EntitySyncHolderState,
        ZoneEntitySyncMovingState = BF2C_ZoneEntitySyncMovingState,
        ZoneEntitySyncRallyStatus = BF2C_EntitySyncRallyStatus,
        ZoneEntitySyncSiegeTime = BF2C_EntitySyncSiegeTime,
        ZoneEntitySyncSoldierData = BF2C_ZoneEntitySyncSoldierData,
        ZoneEntitySyncTargetState = BF2C_ZoneEntitySyncTargetState,
        ZoneEntitySyncTowerHp = BF2C_EntitySyncTowerHp,
        ZoneEntityUnderAttack = BF2C_EntitySyncUnderAttackData,
        ZoneSearchEntity = BF2C_ZoneSearchEntity,
        /// <summary>
        /// ZoneTimeChange has no BZ2C counterpart and resolves to 31480.
        /// </summary>
        ZoneTimeChange = BF2C_ZoneTimeChange,
        ZoneTroopAttack = BF2C_ZoneTroopAttack,
        ZoneTroopIdle = BF2C_ZoneTroopIdle,
        ZoneTroopMove = BF2C_ZoneTroopMove,
        /// <summary>
        /// ZoneTroopReturn ends the alias list at 31459, the value of BF2C_ZoneTroopReturn.
        /// </summary>
        ZoneTroopReturn = BF2C_ZoneTroopReturn,
        // The answer to C2M_CastleTeleportItemUse, numbered like the other M2C answers after their C2M request.
        C2MCastleTeleportItemUse = 20027,
    }
}
