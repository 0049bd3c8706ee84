// ReSharper disable InconsistentNaming
public class CommonSettingsDefine
{
	/// <summary>
	/// Every field is a const int whose value equals the number written after T in its name, so a
	/// new entry must keep the two the same. Because these are constants, the compiler copies each
	/// value into the code that reads it, and other assemblies see a changed value only after they
	/// are rebuilt.
	/// </summary>
	public const int T7_GuildTechDonateLimit = 7;
	public const int T8_GuildTechDonateRecoverSecond = 8;	
	public const int T9_GuildCastleResourceDonateLimit   = 9;
	public const int T11_GuildCastleGoldDonateCostBase = 11;
	public const int T12_GuildCastleGoldDonateCostGrow = 12;
	public const int T13_GuildCastleGoldDonateCostMax = 13;
	/// <summary>
	/// This block runs from 7 to 84 but skips 10, 19, 20 and 82. No two fields in the class share a
	/// value, so a new entry should take a number no field holds yet.
	/// </summary>
	public const int T14_DailyMissionResetTimeId = 14;
	public const int T15_TeleporPortectBuffId = 15;
	public const int T16_CityTowerHealRate = 16;
	public const int T17_CastleWallHealRate = 17;
	public const int T18_CastleTowerHealRate = 18;
	public const int T21_GuildTechGoldBaseValue = 21;
	public const int T22_GuildTechGoldAddValue = 22;
	public const int T23_GuildTechGoldMaxValue = 23;
	/// <summary>
	/// T24 to T33 carry the suffixes 1 to 10 in order, so the entry for suffix n is 23 plus n. For
	/// example, suffix 4 gives 27, the value of T27_GuildTechDonateCrit4.
	/// </summary>
	public const int T24_GuildTechDonateCrit1 = 24;
	public const int T25_GuildTechDonateCrit2 = 25;
	public const int T26_GuildTechDonateCrit3 = 26;
	public const int T27_GuildTechDonateCrit4 = 27;
	public const int T28_GuildTechDonateCrit5 = 28;
	public const int T29_GuildTechDonateCrit6 = 29;
	public const int T30_GuildTechDonateCrit7 = 30;
	public const int T31_GuildTechDonateCrit8 = 31;
	public const int T32_GuildTechDonateCrit9 = 32;
	public const int T33_GuildTechDonateCrit10 = 33;
	public const int T34_GuildExtraResource = 34;
	public const int T35_GuildRealmSpeedup = 35;
	public const int T36_StageDailyResetTime = 36;
	public const int T37_GachaDailyResetTime = 37;
	public const int T38_ChangeNameCostGold = 38;
	public const int T39_ChangeNameMinBytesCount = 39;
	public const int T40_ChangeNameMaxBytesCount = 40;
	public const int T41_GuildMarkNameMaxBytesCount = 41;
	public const int T42_RiverMoveSpeed = 42;
	public const int T43_SuppliedMaxAmount = 43;
	public const int T44_DailyRaidResetTime = 44;
	public const int T45_ActivityDisplayHallLv = 45;
	public const int T46_ChangeGuildNameCostGold = 46;
	public const int T47_ChangeGuildNameMinBytesCount = 47;
	public const int T48_ChangeGuildNameMaxBytesCount = 48;
	public const int T49_ScoutLevelLimit = 49;
	public const int T50_ScoutMyCastleLevel = 50;
	public const int T51_KingdomWarDailyCheckTime = 51;
	public const int T52_KingdomWarActivityId = 52;
	public const int T53_DailyScoutCaveTimes = 53;
	public const int T54_DailyScoutCaveResetTime = 54;
	public const int T55_ScoutSendableNumber = 55;
	public const int T56_BeginProtectBuffId = 56;
	/// <summary>
	/// T57 to T63 cover the suffixes 2 to 8, so the value for suffix k is 55 plus k. Suffix 5 gives
	/// 60, which is T60_SwarmBy5.
	/// </summary>
	public const int T57_SwarmBy2 = 57;
	public const int T58_SwarmBy3 = 58;
	public const int T59_SwarmBy4 = 59;
	public const int T60_SwarmBy5 = 60;
	public const int T61_SwarmBy6 = 61;
	public const int T62_SwarmBy7 = 62;
	public const int T63_SwarmBy8 = 63;
	public const int T64_WineMaxEntityPerBlock = 64;
	public const int T65_WarFrenzyBuffId = 65;
	public const int T66_MaxPuzzleboxPerBlock = 66;
	public const int T67_PuzzleboxSpawnRange = 67;
	public const int T68_ScoutCaveLevelLimit = 68;
	public const int T69_AssociationFirstBuffThreshold = 69;
	public const int T70_AssociationSecondBuffThreshold = 70;
	public const int T71_BuildArmy_atleasttip = 71;	
	public const int T72_PVPArenaResetTime = 72;
	public const int T73_PVPArenaResetWeekDay = 73;
	public const int T74_PVPArenaSingleAward = 74;
	public const int T75_PVPArenaChallengeTimes = 75;
	public const int T76_PVPArenaMaxTroops = 76;	
	public const int T77_PVPArenaResetTimePeriod = 77;
	public const int T78_PVPArenaRequiredHallLv = 78;
	public const int T79_PVPArenaInitScore = 79;
	public const int T80_LobbyOpenJumpFirstStored = 80;
	public const int T81_GachaDropDefault = 81;
	public const int T83_KillNpcStayDefault = 83;
	public const int T84_UseGuildTeleportMoveToLeaderPosition = 84;

	/// <summary>
	/// Each number from 101 to 145 appears exactly once in this block, in order, with no gaps.
	/// </summary>
	public const int T101_TroopColliderRadius = 101;
	public const int T102_CastleColliderRadius = 102;
	public const int T103_FortressColliderRadius = 103;
	public const int T104_NormalCityColliderRadius = 104;
	public const int T105_CapitalColliderRadius = 105;
	public const int T106_ImperialCityColliderRadius = 106;
	public const int T107_PassColliderRadius = 107;
	public const int T108_ResourceColliderRadius = 108;
	public const int T109_BuffColliderRadius = 109;
	/// <summary>
	/// The space radius entries repeat the order of the collider entries above, Troop through Buff,
	/// so each is the matching collider value plus 9. Castle goes from 102 to 111.
	/// </summary>
	public const int T110_TroopSpaceRadius = 110;
	public const int T111_CastleSpaceRadius = 111;
	public const int T112_FortressSpaceRadius = 112;
	public const int T113_NormalCitySpaceRadius = 113;
	public const int T114_CapitalSpaceRadius = 114;
	public const int T115_ImperialCitySpaceRadius = 115;
	public const int T116_PassSpaceRadius = 116;
	public const int T117_ResourceSpaceRadius = 117;
	public const int T118_BuffSpaceRadius = 118;
	/// <summary>
	/// The path-find entries follow the same order from Castle to Pass and sit 17 above the
	/// matching collider value. For example, Pass goes from 107 to 124.
	/// </summary>
	public const int T119_PathFindCastleRadius = 119;
	public const int T120_PathFindFortressRadius = 120;
	public const int T121_PathFindNormalCityRadius = 121;
	public const int T122_PathFindCapitalRadius = 122;
	public const int T123_PathFindImperialCityRadius = 123;
	public const int T124_PathFindPassRadius = 124;
	public const int T125_CastleCoverDecorationRadius = 125;
	public const int T126_ResourceNodeCoverDecorationRadius = 126;
	public const int T127_FortressDecorationRadius = 127;
	public const int T128_SearchMapNpcRadius = 128;
	public const int T129_SearchMapResourceRadius = 129;
	public const int T130_ArrivedMapResourceRadius = 130;
	public const int T131_ArrivedMapPlayCastleRadius = 131;
	public const int T132_ResourceSpawnRadius = 132;
	public const int T133_FortressSpawnRadius = 133;
	public const int T134_NPCSpawnRadius = 134;
	public const int T135_SearchMapFortressRadius = 135;
	public const int T136_WineSpawnRadius = 136;
	/// <summary>
	/// The plus-9 offset does not hold from here on. Wine, Puzzlebox and Bunker each place their
	/// collider and space entries side by side, so space is collider plus 1, as with 137 and 138.
	/// </summary>
	public const int T137_WineColliderRadius = 137;
	public const int T138_WineSpaceRadius = 138;
	public const int T139_PuzzleboxColliderRadius = 139;
	public const int T140_PuzzleboxSpaceRadius = 140;
	public const int T141_BunkerColliderRadius = 141;
	public const int T142_BunkerSpaceRadius = 142;
	public const int T143_PathFindBunkerRadius = 143;
	public const int T144_BunkerDecorationRadius = 144;
	public const int T145_CastleDefendTroopMaxCount = 145;

	/// <summary>
	/// 201 to 209 here and 301 to 314 in the next block each form a full run without gaps.
	/// </summary>
	public const int T201_ShowResourceBubleID = 201;
	public const int T202_RecruitWorkerCost = 202;
	public const int T203_MilestoneOpenLevel = 203;
	public const int T204_MilestoneRewardLevel = 204;
	public const int T205_MilestoneGroup = 205;
	public const int T206_CouncilofAgricultureMinProgress = 206;
	public const int T207_ShowMarketBubbleSecond = 207;
	public const int T208_DefaultMaxNPCLevel = 208;
	public const int T209_DefaultMaxFortressLevel = 209;
	
	public const int T301_ChatLevelRequirement = 301;
	public const int T302_ChatCoolDown = 302;
	public const int T303_ChatMaxFriends = 303;
	public const int T304_ChatMaxFriendRequestReceived = 304;
	public const int T305_ChatMaxFriendRequestSend = 305;
	public const int T306_ChatMaxBlackList = 306;
	public const int T307_ChatMaxGroupChatMembers = 307;
	public const int T308_ChatMaxGroupChatChannels = 308;
	public const int T309_ChatMaxSelection = 309;
	public const int T310_ChatMaxGroupChatTitleWordCount = 310;
	public const int T311_ChatMaxGroupChatTitleWordCount = 311;
	public const int T312_FriendSendInivit = 312;
	public const int T313_ChatHistoryMax = 313;
	public const int T314_ChatUpdateNum = 314;

	/// <summary>
	/// The stamina entries take the odd numbers 401, 403 and 405, and the matching command entries
	/// take the even numbers 402, 404 and 406. Each command value is therefore its stamina
	/// counterpart plus 1.
	/// </summary>
	public const int T401_StaminaPointAddTime = 401;
	public const int T402_CommandPointAddTime = 402;
	public const int T403_StaminaPointMaxLimit = 403;
	public const int T404_CommandPointMaxLimit = 404;
	public const int T405_StaminaPointBaseLimit = 405;
	public const int T406_CommandPointBaseLimit = 406;
	public const int T407_RallySoldierLimit = 407;
	public const int T408_RallyTroopsLimit = 408;

	/// <summary>
	/// After the unbroken run from 501 to 517, this block jumps to 523, 525 and 527, and no field
	/// holds the numbers in between.
	/// </summary>
	public const int T501_GuildCreateCost = 501;
	public const int T502_GuildBasicOccupyCityMaxCount = 502;
	public const int T503_GuildHelpBaseTime = 503;
	public const int T504_GuildHelpAcceleratePercent = 504;
	public const int T505_GuildHelpMinAccelerateSec = 505;
	/// <summary>
	/// Food, Wood, Stone and Metal appear here in the same order as among the T701 entries. There
	/// they sit at 702 to 705, after Gold at 701.
	/// </summary>
	public const int T506_GuildCastleDonateCostFood = 506;
	public const int T507_GuildCastleDonateCostWood = 507;
	public const int T508_GuildCastleDonateCostStone = 508;
	public const int T509_GuildCastleDonateCostMetal = 509;
	public const int T510_GuildLeaderValue = 510;
	public const int T511_GuildSecondLeaderValue = 511;
	public const int T512_GuildThirdLeaderValue = 512;
	public const int T513_GuildMemberBaseValue = 513;	
	public const int T514_GuildNormalGiftKeepTime = 514;
	public const int T515_GuildRareGiftKeepTime = 515;
	public const int T516_GuildAnnouncementLength = 516;
	public const int T517_GuildDescriptionLength = 517;	
	public const int T523_GuildAttackCityNotifyCDTime = 523;	
	public const int T525_CityChagneGuildNotifyCDTime = 525;
	public const int T527_GuildSiegeCityNotifyCDTime = 527;	

	/// <summary>
	/// 601 to 603 give the Type, Amount and Id entries under one shared Recommend prefix.
	/// </summary>
	public const int T601_RecommendRewardType = 601;
	public const int T602_RecommendRewardAmount = 602;
	public const int T603_RecommendRewardId = 603;
	
	public const int T701_BeginResourceGold = 701;
	public const int T702_BeginResourceFood = 702;
	public const int T703_BeginResourceWood = 703;
	public const int T704_BeginResourceStone = 704;
	public const int T705_BeginResourceMetal = 705;
	public const int T706_BeginResourceMoney = 706;
	public const int T707_BeginResourceSoldierUnLockCamp = 707;

	/// <summary>
	/// Numbering here starts at 801 and resumes at 803, so no field holds 802.
	/// </summary>
	public const int T801_CityFirstOccupyRewardMail = 801;
	public const int T803_RallyCancelByLeaderMail = 803;
	public const int T804_RallyCancelTargetGoneMail = 804;
	public const int T805_RallyCancelTargetCantAttackMail = 805;
	public const int T806_RallyCancelPathBlockMail = 806;
	public const int T807_CommandReturnMail = 807;
	public const int T808_ScoutReport = 808;
	public const int T809_ScoutWarning = 809;
	public const int T810_ScoutFail = 810;
	public const int T811_BattleReport = 811;
	public const int T812_ResReport = 812;
	public const int T813_GuildMarker = 813;
	public const int T814_RallyCancelGuildCityFullMail = 814;
	public const int T815_BagFull = 815;
	public const int T816_SystemMail = 816;
	public const int T817_KingdomWarFirstStageRewardMail = 817;
	public const int T818_KingdomWarSecondStageRewardMail = 818;
	public const int T819_MailExpiredTime = 819;
	public const int T820_DailyMailVerifyTimeId = 820;
	public const int T821_AllFightingDailyRankReward = 821;
	public const int T822_AllFightingOverallRankReward = 822;

	public const int T901_HeroShopRefreshToken = 901;
	public const int T902_HeroShopRefreshDontRemindToday = 902;
	public const int T903_HeroShopToken = 903;
	public const int T904_AdHeroUpdateInterval = 904;

	/// <summary>
	/// 1001 to 1010 form an unbroken run under the AutoInvite prefix. The block after it stops at
	/// 1104, followed by the lone 1110.
	/// </summary>
	public const int T1001_AutoInviteCount = 1001;
	public const int T1002_AutoInviteResendTime = 1002;
	public const int T1003_AutoInviteHallRestrictLevel = 1003;
	public const int T1004_AutoInviteLoginTriggerTime = 1004;
	public const int T1005_AutoInviteQuitGuildTriggerTIme = 1005;
	public const int T1006_AutoInviteGuildCount = 1006;
	public const int T1007_AutoInviteGuildMinMemberCount = 1007;
	public const int T1008_AutoInviteGuildEmptyMemberCount = 1008;
	public const int T1009_AutoInviteGuildManagerLogin = 1009;
	public const int T1010_AutoInviteCloseTime = 1010;

	public const int T1101_CharacterDefaultAvatarIcon = 1101;
	public const int T1102_CharacterDefaultAvatarFrame = 1102;
	public const int T1103_DuplicateAvatarFrameGetItemId = 1103;
	public const int T1104_DuplicateAvatarFrameGetItemAmount = 1104;

	public const int T1110_PermissionOpenSettingTime = 1110;

	public const int T1201_MainHeroRequireLevelToBringOneSubHero = 1201;
	public const int T1202_MainHeroRequireLevelToBringTwoSubHero = 1202;

	public const int T1305_MarketExchangeRate = 1305;
	
	/// <summary>
	/// Min and max entries alternate in this block, so each min entry's partner is the next number:
	/// 1501 with 1502 for level, and 1503 with 1504 for time.
	/// </summary>
	public const int T1501_SearchSpawnNpcMinLevel = 1501;
	public const int T1502_SearchSpawnNpcMaxLevel = 1502;
	public const int T1503_SearchSpawnNpcMinTime = 1503;
	public const int T1504_SearchSpawnNpcMaxTime = 1504;
	public const int T1505_SearchSpawnNpcCountInInterval = 1505;
	public const int T1506_SearchSpawnNpcInterval = 1506;
	
	public const int T1603_Setting_GoldRemind = 1603;
	public const int T1604_Setting_WarFrenzyRemind = 1604;
	
	/// <summary>
	/// 1801 sits above the 1700 block, and 1802 and 1803 come after it, so source order is not
	/// numeric order. Find an entry by its value, not by its position.
	/// </summary>
	public const int T1801_RandomCastleDefeatDistance = 1801;
	
	public const int T1701_LoadingLong_RandomTextChangeInterval = 1701;
	public const int T1702_LoadingLong_RandomTextIDRangeMin = 1702;
	public const int T1703_LoadingLong_RandomTextIDRangeMax = 1703;
	
	public const int T1802_TeachingRealProductSolider = 1802;
	public const int T1803_TroopAttackRallyUseNormalAtkDistance = 1803;

	public const int T1901_ShowOverUpStar = 1901;
	public const int T1902_CanOverUpStar = 1902;

	/// <summary>
	/// The four skin level entries are 2000 plus the level, so level 3 is 2003.
	/// </summary>
	public const int T2001_SkinLevel1 = 2001;
	public const int T2002_SkinLevel2 = 2002;
	public const int T2003_SkinLevel3 = 2003;
	public const int T2004_SkinLevel4 = 2004;
	public const int T2005_DefaultSkin = 2005;
	public const int T2006_SkinDropDefault = 2006;

	public const int T2051_CtiyDailyRewardType = 2051;
	public const int T2052_CtiyDailyRewardTime = 2052;
	public const int T2053_CtiyDailyMailId = 2053;
	/// <summary>
	/// 2244 stands alone between the 2051 entries and the 2751 entries.
	/// </summary>
	public const int T2244_UJ_Ver_A = 2244;

	//行军用时
	public const int T2751_NormalRallyTime_1 = 2751;
	/// <summary>
	/// T2751 through T2758 give the suffixes 1 to 4 twice. The normal entry for suffix n is 2750
	/// plus n, and the battlefield entry is 2754 plus n, so suffix 3 yields 2753 and 2757.
	/// </summary>
	public const int T2752_NormalRallyTime_2 = 2752;
	public const int T2753_NormalRallyTime_3 = 2753;
	public const int T2754_NormalRallyTime_4 = 2754;
	public const int T2755_BattlefieldRallyTime_1 = 2755;
	public const int T2756_BattlefieldRallyTime_2 = 2756;
	public const int T2757_BattlefieldRallyTime_3 = 2757;
	public const int T2758_BattlefieldRallyTime_4 = 2758;
}
