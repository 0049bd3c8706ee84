/*
 * Gathers several hundred named numeric ids as public constants, typed int or long, plus four
 * static helpers that turn a game value into one of those ids. Two helpers add an offset to a base
 * constant (equipment parts, guild markers). The other two switch over fixed cases (guild jobs,
 * weekdays) and return 0, a value no constant here holds, when no case matches. One static
 * readonly array lists six ids by rank index. That array is the only stored data besides the
 * constants, so members can be used in any order without setup.
 */
using System;

/// <summary>
/// Every member is static, so the class is used without instances. Const fields are copied into
/// calling code at compile time, so a caller built separately keeps an old number after a value
/// changes here until it is rebuilt. Int and long constants are mixed freely. An int constant
/// widens to long on its own, but a long constant needs an explicit cast wherever an int is
/// expected, as the rank array does.
/// </summary>
public class UIStringTable
{
    /// <summary>
    /// Maps an equipment part index to its id by adding the index to T503_EquipPartWeapon. The four
    /// part constants must therefore stay contiguous and in weapon, hat, clothes, shoes order. No
    /// range check is made, and the sum uses the default unchecked int arithmetic.
    /// </summary>
    public static int GetEquipPartId(int partId)
    {
        // Trace: partId 0 gives 503 (weapon), 2 gives 505 (clothes) and 3 gives 506 (shoes). A
        // partId of 4 would give 507, which is T507_Warrior, and -1 would give 502, which is
        // T502_EquipBaseAttr.
        return UIStringTable.T503_EquipPartWeapon + partId;
    }

    /// <summary>
    /// Picks the guild job id with a switch rather than an offset, so the four job constants need
    /// not follow the enum's numbering. The parameter is a plain int, so callers can pass a raw job
    /// number as well as a cast enum value. The result is long because the four guild job constants
    /// are declared long.
    /// </summary>
    public static long GetGuildJobStringId(int job)
    {
        switch (job)
        {
            // Each case label casts a GuildJob member to int. The cast of an enum member is a
            // compile-time constant, which is what lets it serve as a case label against the int
            // parameter.
            case (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.Member:
            {
                return UIStringTable.T1271_GuildMember;
            }
            case (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.Corporal:
            {
                return UIStringTable.T1272_GuildCorporal;
            }
            case (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.CoLeader:
            {
                return UIStringTable.T1273_GuildCoLeader;
            }
            case (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.Leader:
            {
                return UIStringTable.T1274_GuildLeader;
            }
        }
        // Reached for any job number that matches none of the four cases. No constant in this
        // class has the value 0, so a caller can test for 0 to detect an unknown job.
        return 0L;
    }

    /// <summary>
    /// Offsets T2905_MarkTypeGuildAttack by the mark type. Marker ids therefore depend on the
    /// mark-type numbering lining up with consecutive constants from 2905 upward.
    /// </summary>
    public static long GetGuildMarkerName(int markType)
    {
        // The int markType widens to long before the addition. Trace: markType 0 returns 2905, and
        // markType 10 returns 2915, which equals T2915_MarkTypePlayerStar. Negative or large
        // values are not rejected; they simply produce other numbers.
        return UIStringTable.T2905_MarkTypeGuildAttack + markType;
    }

    /// <summary>
    /// Returns the weekday id for a System.DayOfWeek value. The result is int because the seven
    /// weekday constants it returns are int.
    /// </summary>
    public static int DayOfWeekStringId(DayOfWeek dayOfWeek)
    {
        // A switch is needed instead of base plus offset. DayOfWeek numbers Sunday as 0 and
        // Saturday as 6, but these ids run Monday 3415 through Saturday 3420, with Sunday last at
        // 3421. Adding (int)dayOfWeek to 3415 would give Sunday 3415 and shift every other day by
        // one; Wednesday (3) would give 3418, which is Thursday's id.
        switch (dayOfWeek)
        {
            case DayOfWeek.Sunday:
                return UIStringTable.T3421_Sunday;
            case DayOfWeek.Monday:
                return UIStringTable.T3415_Monday;
            case DayOfWeek.Tuesday:
                return UIStringTable.T3416_Tuesday;
            case DayOfWeek.Wednesday:
                return UIStringTable.T3417_Wednesday;
            case DayOfWeek.Thursday:
                return UIStringTable.T3418_Thursday;
            case DayOfWeek.Friday:
                return UIStringTable.T3419_Friday;
            case DayOfWeek.Saturday:
                return UIStringTable.T3420_Saturday;
            // Reached only when an int outside 0 to 6 has been cast to DayOfWeek, since every
            // defined member has a case. It returns 0, which no constant in this class uses.
            default:
                return 0;
        }
    }

    /// <summary>
    /// These seven-digit ids are declared long although each would fit in an int. Using one where
    /// an int is expected needs an explicit cast.
    /// </summary>
    public const long T1000321_LoginDataError = 1000321L;

    public const long T1000322_ReturnToLogin = 1000322L;

    public const long T1000323_Retry = 1000323L;

    /// <summary>
    /// Eight constants share the GuildList suffix and differ only in the leading number and the
    /// value, 1000501 through 1000508. Callers choose among them by the full name, so each name
    /// must stay tied to its own value.
    /// </summary>
    public const long T1000501_GuildList = 1000501L;

    public const long T1000502_GuildList = 1000502L;

    public const long T1000503_GuildList = 1000503L;

    public const long T1000504_GuildList = 1000504L;

    public const long T1000505_GuildList = 1000505L;

    public const long T1000506_GuildList = 1000506L;

    public const long T1000507_GuildList = 1000507L;

    public const long T1000508_GuildList = 1000508L;

    /// <summary>
    /// Smallest id in the class. Ids here are not dense: gaps such as 4 to 7 and 17 to 19 have no
    /// constant. Code that steps through a range by adding one can therefore land on a number with
    /// no name here.
    /// </summary>
    public const int T1_LevelBuilding = 1;

    public const int T2_AddValue = 2;

    public const int T3_BuildingLevelUpTo = 3;

    public const int T8_SpeedUp = 8;

    /// <summary>
    /// T11_NormalLevel, T13_Level and T16_Level are three separate level ids. The Level suffix
    /// recurs across the class (1112, 1252, 1951, 2548 and others), each with its own value, so the
    /// full name decides which one is meant.
    /// </summary>
    public const int T11_NormalLevel = 11;

    public const int T12_CancelInfo = 12;

    public const int T13_Level = 13;

    public const int T14_OpenBuildingQueueVip = 14;

    public const int T15_BuildingWorkerLimit = 15;

    public const int T16_Level = 16;

    public const int T20_VipLimit = 20;

    public const int T21_IdleTip = 21;

    public const int T22_HireExtraWorkerTip = 22;

    public const int T23_ReachVipTip = 23;

    public const int T25_SignContract = 25;

    public const int T27_Upgrading = 27;

    public const int T28_WorkerWorking = 28;

    public const int T29_RecruitWorkerRemainTime = 29;

    public const int T30_NowVip = 30;

    public const int T31_ClickUnLockBuildingHint = 31;

    public const int T33_TechCancel = 33;

    public const int T35_ServerMaintain = 35;

    public const int T36_BuildingBusy = 36;

    public const int T38_CouncilofAgricultureIsLocked = 38;

    public const int T39_CouncilofAgricultureIsBuilding = 39;

    public const int T101_UseGoldCheckText = 101;

    public const int T104_Day = 104;

    public const int T105_Hour = 105;

    public const int T106_Minutes = 106;

    public const int T107_Seconds = 107;

    /// <summary>
    /// T109_TenThousand, T110_HundredMillion and T153_Trillion name number-size units but are not
    /// evenly spaced. A unit cannot be chosen by adding a fixed step to the first one.
    /// </summary>
    public const int T109_TenThousand = 109;

    public const int T110_HundredMillion = 110;

    public const int T111_ItemCountFormt = 111;

    public const int T113_FulfillResource = 113;

    public const int T114_Notice = 114;

    public const int T117_Confirm = 117;

    public const int T118_Cancel = 118;

    /// <summary>
    /// Food, Wood, Stone, Metal and Money sit at 124 through 128. Some resource blocks below use a
    /// different order (Food, Stone, Wood, Metal), so an index that works for this block does not
    /// carry over to them.
    /// </summary>
    public const int T124_Food = 124;

    public const int T125_Wood = 125;

    public const int T126_Stone = 126;

    public const int T127_Metal = 127;

    public const int T128_Money = 128;

    public const int T129_HaveCount = 129;

    public const int T130_ItemXCount = 130;

    public const int T131_CurrentCount_RequestCount = 131;

    public const int T133_IgnotNotEngouh = 133;

    public const int T134_NotThisVersion = 134;

    public const int T136_MultiAmount = 136;

    public const int T137_CurrentResourceWithRequire = 137;

    /// <summary>
    /// Teleport and attack restriction ids are scattered between 140 and 188 rather than grouped.
    /// For example, the teleport ids sit at 141, 146, 159, 160, 161, 185 and 187.
    /// </summary>
    public const int T140_CannotAttackWhenProtected = 140;

    public const int T141_CannotTeleportWhenNoPlace = 141;

    public const int T142_GetReward = 142;

    public const int T143_GetRewardCount = 143;

    public const int T144_UseOneItem = 144;

    public const int T145_UseManyItems = 145;

    public const int T146_CannotTeleportWhenInRally = 146;

    public const int T147_AlreadyHaveSameBuff = 147;

    public const int T148_CannotAttackProtectedCastle = 148;

    public const int T149_AttackWillCancelProtection = 149;

    public const int T151_OnCityLookAtCoordinateNotice = 151;

    public const int T153_Trillion = 153;

    public const int T157_DisconnectionNotice = 157;

    public const int T158_CannotProtectWhenInWarFrenzy = 158;

    public const int T159_CannotTeleportWhenIdle = 159;

    public const int T160_CannotTeleportWhenGathering = 160;

    public const int T161_CannotTeleportWhenMovingOrBattling = 161;

    public const int T162_ActivateWarFrenzy = 162;

    public const int T165_ActivateWarFrenzyWhenProtected = 165;

    public const int T168_Max = 168;

    public const int T170_CommandNotEnough = 170;

    public const int T172_FulfillStamina = 172;

    public const int T173_CurrentAmountAndRequireAmount = 173;

    public const int T174_OverMaxStamina = 174;

    public const int T175_TipHaveCount = 175;

    public const int T176_Random = 176;

    public const int T177_RankNotReady = 177;

    public const int T178_ContainSensitiveContent = 178;

    public const int T179_TriggerPackage = 179;

    public const int T180_ServerClose = 180;

    public const int T182_SystemNotify = 182;

    public const int T183_FulfillCommand = 183;

    public const int T184_NotOwnedHeroCharacteristicColor = 184;

    public const int T185_CantTeleportNotOwnRealm = 185;

    public const int T186_CantUseTerritorialWithoutGuild = 186;

    public const int T187_CastleTeleportFailed = 187;

    public const int T188_CantTeleportImperialWithoutOccupied = 188;

    public const int T191_ConvertFragmentDataError = 191;

    public const int T193_AreYouSureYouWantToQuit = 193;

    public const int T194_TimeForever = 194;

    public const int T195_TimeHourMinSec = 195;

    public const int T196_TimeDayHour = 196;

    public const int T198_ErrorCode = 198;

    public const int T198_InGameNeedUpdateVersionExitMsg = 200;

    public const int T220_ServerKickClientMsg = 220;

    /// <summary>
    /// Permission ids come in three matched sets: authorize at 225 to 227, reject at 228 to 230,
    /// and open-setting at 231 to 233. Each set runs record, camera, then a third slot (named File
    /// in the first set and Pic in the others). The same kind therefore sits three apart in each
    /// set; record is at 225, 228 and 231.
    /// </summary>
    public const int T223_RejectPermissionInfo = 223;

    public const int T224_PermissionNotEnoughTitle = 224;

    public const int T225_AuthorizeRecordPermission = 225;

    public const int T226_AuthorizeCamPermission = 226;

    public const int T227_AuthorizeFilePermission = 227;

    public const int T228_RejectRecordPermission = 228;

    public const int T229_RejectCamPermission = 229;

    public const int T230_RejectPicPermission = 230;

    public const int T231_OpenSettingRejectRecordPermission = 231;

    public const int T232_OpenSettingRejectCamPermission = 232;

    public const int T233_OpenSettingPicCamPermission = 233;

    public const int T234_ToSystemSetting = 234;

    public const int T235_GachaNotifyMsg = 235;

    public const int T236_GachaNotifyMsgInChat = 236;

    /// <summary>
    /// T237 through T241 name gacha notices for ranks 1 to 5 in order, so 236 plus the rank gives
    /// the id; rank 3 gives 239. Rank 0 would give 236, which is T236_GachaNotifyMsgInChat, not a
    /// rank entry.
    /// </summary>
    public const int T237_GachaNofifyRank1Item = 237;

    public const int T238_GachaNofifyRank2Item = 238;

    public const int T239_GachaNofifyRank3Item = 239;

    public const int T240_GachaNofifyRank4Item = 240;

    public const int T241_GachaNofifyRank5Item = 241;

    public const int T254_GachaNotifyChatColor = 254;

    public const int T325_RecentContact = 325;

    public const int T327_GetReward = 327;

    public const int T328_RewardGotten = 328;

    public const int T329_GatherPos = 329;

    public const int T330_GatherName = 330;

    public const int T333_DataTime = 333;

    public const int T334_Coordinate = 334;

    public const int T343_SeverelyWoundedTip = 343;

    public const int T344_SlightlyWoundedTip = 344;

    public const int T347_BattleVictory = 347;

    public const int T348_BattleDefeat = 348;

    public const int T349_BattleReport = 349;

    public const int T353_GatherTitle = 353;

    public const int T354_GatherSubTitle = 354;

    public const int T355_GatherName = 355;

    /// <summary>
    /// Land resource sites run Farm 356, Sawmill 357, Quarry 358 and MineGround 359. The water
    /// variants at 360 to 363 follow in the same order, so each water id is its land id plus 4.
    /// T364_WaterGold has no land counterpart.
    /// </summary>
    public const int T356_Farm = 356;

    public const int T357_Sawmill = 357;

    public const int T358_Quarry = 358;

    public const int T359_MineGround = 359;

    public const int T360_WatherFarm = 360;

    public const int T361_WatehrSawmill = 361;

    public const int T362_WaterQuarry = 362;

    public const int T363_WaterMineGround = 363;

    public const int T364_WaterGold = 364;

    public const int T365_BattleSubtitle = 365;

    public const int T366_Replace = 366;

    public const int T367_EnemyLevel = 367;

    public const int T368_MultipleEnemy = 368;

    public const int T375_ReplaceBrace = 375;

    public const int T376_DuesText = 376;

    /// <summary>
    /// T377 through T388 cover dues levels 1 to 12 with no gaps, so level n maps to 376 + n. That
    /// puts T376_DuesText just below level 1; level 5 gives 381 and level 12 gives 388.
    /// </summary>
    public const int T377_DuesLv1 = 377;

    public const int T378_DuesLv2 = 378;

    public const int T379_DuesLv3 = 379;

    public const int T380_DuesLv4 = 380;

    public const int T381_DuesLv5 = 381;

    public const int T382_DuesLv6 = 382;

    public const int T383_DuesLv7 = 383;

    public const int T384_DuesLv8 = 384;

    public const int T385_DuesLv9 = 385;

    public const int T386_DuesLv10 = 386;

    public const int T387_DuesLv11 = 387;

    public const int T388_DuesLv12 = 388;

    public const int T389_JoinWar = 389;

    public const int T390_LeaveWar = 390;

    public const int T391_PlayerName = 391;

    public const int T392_TroopAmount = 392;

    public const int T393_CityTroop = 393;

    /// <summary>
    /// T394 through T396 are the three raid dues colors in order, so color n is 393 + n.
    /// </summary>
    public const int T394_RaidDuesColor1 = 394;

    public const int T395_RaidDuesColor2 = 395;

    public const int T396_RaidDuesColor3 = 396;

    public const int T397_MailItemExceed = 397;

    public const int T398_ReportTopSectionDate = 398;

    public const int T399_GuildMailPreTitle = 399;

    public const int T401_BlockMailTip = 401;

    public const int T402_OpenLink = 402;

    public const int T405_AllMembers = 405;

    /// <summary>
    /// T501_EquipLvAttr and T502_EquipBaseAttr sit directly below the part block that
    /// GetEquipPartId indexes from 503.
    /// </summary>
    public const int T501_EquipLvAttr = 501;

    public const int T502_EquipBaseAttr = 502;

    /// <summary>
    /// Base of GetEquipPartId. Weapon, hat, clothes and shoes must stay at 503 to 506 in this
    /// order, or part indexes 0 to 3 will resolve to other ids.
    /// </summary>
    public const int T503_EquipPartWeapon = 503;

    public const int T504_EquipPartHat = 504;

    public const int T505_EquipPartClothes = 505;

    public const int T506_EquipPartShoes = 506;

    /// <summary>
    /// Directly follows the last part id, so it is what a part index of 4 reaches through
    /// GetEquipPartId.
    /// </summary>
    public const int T507_Warrior = 507;

    public const int T508_Mage = 508;

    public const int T510_IntensifyLevel = 510;

    public const int T514_LackOfMoney = 514;

    public const int T515_LvIsMax = 515;

    public const int T516_DataError = 516;

    public const int T517_NoEquipInBag = 517;

    public const int T518_EquipHeroOut = 518;

    public const int T519_UpgradeHeroOut = 519;

    public const int T601_Sell = 601;

    public const int T602_Get = 602;

    public const int T603_Composite = 603;

    public const int T604_Use = 604;

    /// <summary>
    /// Declared long among int constants. Its value is unaffected, but assigning it to an int needs
    /// a cast.
    /// </summary>
    public const long T616_Slash = 616L;

    /// <summary>
    /// Rank item ids 617 to 621 fill slots 1 to 5 of RankTextColor below, green through red.
    /// Renumbering them changes what each rank index returns.
    /// </summary>
    public const int T617_GreenRankItem = 617;

    public const int T618_BlueRankItem = 618;

    public const int T619_PurpleRankItem = 619;

    public const int T620_OrangeRankItem = 620;

    public const int T621_RedRankItem = 621;

    /// <summary>
    /// Indexed by rank. Slot 0 holds T703_DefaultCount and slots 1 to 5 hold the five rank item
    /// ids, so RankTextColor[3] is 619. Any index below 0 or from 6 up throws
    /// IndexOutOfRangeException. T703 is long, so the int cast is required; the compiler checks
    /// that the constant 703 fits. Readonly fixes only the array reference; callers can still
    /// overwrite its elements.
    /// </summary>
    public static readonly int[] RankTextColor = new int[]
    {
        (int)UIStringTable.T703_DefaultCount,
        UIStringTable.T617_GreenRankItem,
        UIStringTable.T618_BlueRankItem,
        UIStringTable.T619_PurpleRankItem,
        UIStringTable.T620_OrangeRankItem,
        UIStringTable.T621_RedRankItem
    };

    /// <summary>
    /// Item error and warning ids start at 627. Gaps such as 629 and 632 to 635 have no constant.
    /// </summary>
    public const int T627_ItemNotExist = 627;

    public const int T628_ItemActionIncorrect = 628;

    public const int T630_ItemStackFullSendMail = 630;

    public const int T631_BagFullSendMail = 631;

    public const int T636_ItemErrorCanNotUse = 636;

    public const int T639_EquipFragmentNotEnough = 639;

    public const int T641_HeroFragmentReturn = 641;

    public const int T642_FragmentComposeWarning = 642;

    public const int T643_HeroFragmentReturnWarning = 643;

    public const int T644_CannotSellWhenEquipping = 644;

    public const int T645_SellUpgradedEquipmentWarning = 645;

    public const int T646_Num = 646;

    public const int T647_Get = 647;

    public const int T648_SellEquipmentWarning = 648;

    /// <summary>
    /// Hero ids in this block are declared long, unlike the neighboring item ids, so they convert
    /// to int only with an explicit cast.
    /// </summary>
    public const long T701_HeroLevelMax = 701L;

    /// <summary>
    /// Also serves as slot 0 of RankTextColor through an int cast. Changing its value changes what
    /// rank index 0 returns.
    /// </summary>
    public const long T703_DefaultCount = 703L;

    public const long T705_HeroCanRankUp = 705L;

    public const long T706_HeroNextRank = 706L;

    public const long T707_HeroTalentCanActive = 707L;

    public const long T708_HeroSkillRemainPoint = 708L;

    public const long T709_HeroSkillUp = 709L;

    public const long T710_HeroAllTypeLevelMax = 710L;

    /// <summary>
    /// T711_GreenSlash and T759_GreenSlash share a suffix but hold 711 and 759. The number in the
    /// name is what tells them apart.
    /// </summary>
    public const long T711_GreenSlash = 711L;

    public const long T712_RedSlash = 712L;

    public const long T713_RedCount = 713L;

    public const long T716_SkillPointPlus = 716L;

    public const long T721_SoldierLevelType = 721L;

    public const long T723_HeroLevel = 723L;

    public const long T724_DefaultSlash = 724L;

    public const long T725_Power = 725L;

    public const long T726_Intellect = 726L;

    public const long T727_Lead = 727L;

    public const long T728_Command = 728L;

    public const long T730_Attack = 730L;

    public const long T731_Defence = 731L;

    public const long T736_HeroPlusZero = 736L;

    public const long T741_HeroStarUp = 741L;

    public const long T756_HeroTalentAbilityPlus = 756L;

    public const long T757_HaveCountSlash = 757L;

    public const long T758_HeroPlusRankLevel = 758L;

    public const long T759_GreenSlash = 759L;

    public const long T763_EquipSetBonusLevel = 763L;

    public const long T766_Skill = 766L;

    public const long T774_HeroRecrui = 774L;

    public const long T774_HeroGet = 775L;

    public const long T779_HeroRankMax = 779L;

    public const long T780_HeroNextStarAbility = 780L;

    public const long T783_HeroStarMax = 783L;

    public const long T796_ArcherS = 799L;

    public const long T797_CalvalryS = 798L;

    public const long T798_ShieldS = 796L;

    public const long T799_SpearS = 797L;

    /// <summary>
    /// Hospital ids start here. T843 and T844 name the receive and select-count steps for healing.
    /// The camp's T932 and T933 name the same two steps for training.
    /// </summary>
    public const int T807_CureTextIndex = 807;

    public const int T811_CantCureTxt = 811;

    public const int T826_CureOverCamp = 826;

    public const int T829_CureCapLimt = 829;

    public const int T830_OneTimeCureLimit = 830;

    public const int T843_ReceiveCuredSoldier = 843;

    public const int T844_PleaseSelectCureSoldierCount = 844;

    public const int T846_AttackingCannotCure = 846;

    public const int T847_AttackingCannotProduce = 847;

    public const int T850_HospitalIsLockedCanNotOpen = 850;

    /// <summary>
    /// Camp training ids. The spacing is irregular, with gaps at 913 to 925 and 934 to 950, so no
    /// fixed offset from T911 reaches them.
    /// </summary>
    public const int T911_RecruitTextIndex = 911;

    public const int T912_SpeedUpTextIndex = 912;

    public const int T926_CampMax = 926;

    public const int T927_CancelProductSolider = 927;

    public const int T928_SoldierMax = 928;

    public const int T929_ProductOneTimeLimit = 929;

    public const int T932_ReceiveNewSoldier = 932;

    public const int T933_PleaseSelectProductSoldierCount = 933;

    public const int T951_CampLvTxt = 951;

    public const int T974_CampIsLockedCanNotOpen = 974;

    public const int T975_AcademyIsResearching = 975;

    public const int T976_AcademyFinished = 976;

    public const int T977_CampOverMax = 977;

    /// <summary>
    /// T1020_ZhTwTxt and T1021_ZhCnTxt are separate from the language ids at 5104 to 5106 further
    /// down, which cover the same two variants plus an English one.
    /// </summary>
    public const int T1020_ZhTwTxt = 1020;

    public const int T1021_ZhCnTxt = 1021;

    public const int T1052_CommandReachMax = 1052;

    public const int T1053_StaminaReachMax = 1053;

    public const int T1065_Mile = 1065;

    /// <summary>
    /// Resource building ids come in hour/max pairs: farmland 1101/1102, sawmill 1104/1105, mining
    /// farm 1106/1107, quarry 1108/1109 and folk house 1110/1111. In each pair the max id is the
    /// hour id plus one. T1103_BuildingPowerUp sits after the first pair, so the pairs themselves
    /// are not evenly spaced.
    /// </summary>
    public const int T1101_FarmlandHour = 1101;

    public const int T1102_FarmlandMax = 1102;

    public const int T1103_BuildingPowerUp = 1103;

    public const int T1104_SawmillHour = 1104;

    public const int T1105_SawmillMax = 1105;

    public const int T1106_MiningFarmHour = 1106;

    public const int T1107_MiningFarmMax = 1107;

    public const int T1108_QuarryHour = 1108;

    public const int T1109_QuarryMax = 1109;

    public const int T1110_FolkHouseHour = 1110;

    public const int T1111_FolkHouseMax = 1111;

    public const int T1114_HarvestAmountNotEnough = 1114;

    public const int T1115_BuildingLvMax = 1115;

    public const int T1116_BuildingDataError = 1116;

    public const int T1117_FrontBuildingIncompatible = 1117;

    public const int T1118_ItemIncompatible = 1118;

    public const int T1119_BuildingAlreadyUpgrade = 1119;

    /// <summary>
    /// Declared after T1119 but holds 1112. Member order in the class has no bearing on const
    /// values.
    /// </summary>
    public const int T1112_Level = 1112;

    /// <summary>
    /// Guild ids from here to T1299 are long, so an int variable needs an explicit cast to hold
    /// one.
    /// </summary>
    public const long T1201_GuildList = 1201L;

    public const long T1202_GuildInvite = 1202L;

    public const long T1203_GuildJoin = 1203L;

    public const long T1204_GuildSlash = 1204L;

    public const long T1205_GuildApply = 1205L;

    public const long T1206_GuildJoin = 1206L;

    public const int T1213_BuildingPower = 1213;

    public const long T1222_GuildSearchEmpty = 1222L;

    public const long T1223_GuildInviteEmpty = 1223L;

    public const long T1224_Name_Level = 1224L;

    public const long T1225_GuildCity = 1225L;

    public const long T1226_GuildBuild = 1226L;

    /// <summary>
    /// Four guild castle statuses run 1227 to 1230. The city statuses at 2020 to 2022 use a
    /// different order (normal, repair, war), so the two sets cannot share an offset.
    /// </summary>
    public const long T1227_GuildCastleStatus_Normal = 1227L;

    public const long T1228_GuildCastleStatus_War = 1228L;

    public const long T1229_GuildCastleStatus_Damage = 1229L;

    public const long T1230_GuildCastleStatus_Fix = 1230L;

    public const long T1252_Level = 1252L;

    public const long T1260_GuildPower = 1260L;

    public const long T1263_LastLogin = 1263L;

    public const long T1270_GuildPosition = 1270L;

    /// <summary>
    /// T1271 to T1274 are what GetGuildJobStringId returns for member, corporal, co-leader and
    /// leader. That method names each one directly, so their values can change without touching the
    /// switch.
    /// </summary>
    public const long T1271_GuildMember = 1271L;

    public const long T1272_GuildCorporal = 1272L;

    public const long T1273_GuildCoLeader = 1273L;

    public const long T1274_GuildLeader = 1274L;

    public const long T1278_GuildContribution = 1278L;

    public const long T1283_Rank = 1283L;

    public const long T1284_Contribution = 1284L;

    public const long T1285_Power = 1285L;

    public const long T1299_AnyOneCanJoin = 1299L;

    /// <summary>
    /// March states prepared, waiting, marching and fighting run 1315 to 1318 in that order.
    /// </summary>
    public const int T1315_Prepared = 1315;

    public const int T1316_Waiting = 1316;

    public const int T1317_Marching = 1317;

    public const int T1318_Fighting = 1318;

    public const int T1319_GoRally = 1319;

    public const int T1320_RallyIsSent = 1320;

    public const int T1321_TroopSentFull = 1321;

    public const int T1322_JoinGuildForGather = 1322;

    public const int T1323_RallyTroopMax = 1323;

    public const int T1324_RallySoldierMax = 1324;

    public const int T1325_AttackByRallyOnly = 1325;

    public const int T1326_StageNeedGuild = 1326;

    public const int T1328_CancelRallyConfirm = 1328;

    public const int T1401_BuildArmyTitle = 1401;

    public const int T1407_SendMarch = 1407;

    public const int T1408_Max = 1408;

    public const int T1409_Clear = 1409;

    public const int T1411_All = 1411;

    /// <summary>
    /// Troop types run Shield 1412, Spear 1413, Cavalry 1414 and Archer 1415, with T1411_All just
    /// before them.
    /// </summary>
    public const int T1412_Shield = 1412;

    public const int T1413_Spear = 1413;

    public const int T1414_Cavalry = 1414;

    public const int T1415_Archer = 1415;

    public const int T1416_Collect = 1416;

    public const int T1419_ArmyCount = 1419;

    public const int T1426_SelectSaveCell = 1426;

    public const int T1427_SelectLoadCell = 1427;

    public const int T1428_ArmySettingCountSlash = 1428;

    public const int T1434_NotYetSelectHero = 1434;

    public const int T1435_NoArmy = 1435;

    public const int T1436_Arm = 1436;

    /// <summary>
    /// Hero slots main, sub 1 and sub 2 run 1438 to 1440, so adding a slot index from 0 to 2 to
    /// 1438 gives the slot id. T1444 is the level gate for opening the sub slots.
    /// </summary>
    public const int T1438_SelectHero_Main = 1438;

    public const int T1439_SelectHero_Sub1 = 1439;

    public const int T1440_SelectHero_Sub2 = 1440;

    public const int T1444_OpenSubHeroWhenReachLevel = 1444;

    /// <summary>
    /// Skill labels and two style ids are long here, even though the surrounding blocks are int.
    /// </summary>
    public const long T1504_ActiveSkill = 1504L;

    public const long T1505_PassiveSkill = 1505L;

    public const long T1506_BrownBold = 1506L;

    public const long T1507_Gray = 1507L;

    public const int T1602_Cost = 1602;

    public const int T1603_Go = 1603;

    public const int T1606_ArmyCount = 1606;

    public const int T1611_PartyCount = 1611;

    public const int T1619_Minute = 1619;

    public const int T1620_Hour = 1620;

    public const int T1623_GuildName = 1623;

    public const int T1626_TroopDeadCantUse = 1626;

    public const int T1627_TroopRallyCantUse = 1627;

    public const int T1628_NPCLoseText = 1628;

    public const int T1629_TroopLoseText = 1629;

    public const int T1630_HallLevelOpen = 1630;

    /// <summary>
    /// T1717_EquipLevel and T1720_EquipLevel share a suffix but hold different values. Pick them by
    /// full name.
    /// </summary>
    public const int T1717_EquipLevel = 1717;

    public const int T1719_EquipAttr = 1719;

    public const int T1720_EquipLevel = 1720;

    public const int T1721_EquipRedColor = 1721;

    public const int T1722_EquipGreenColor = 1722;

    public const int T1825_StageResetTime = 1825;

    public const int T1831_ConfirmStageQuit = 1831;

    public const int T1834_FreeTimes = 1834;

    public const int T1835_ExtraTimes = 1835;

    public const int T1836_NeedUpVIP = 1836;

    public const int T1841_PrimaryHeroInBattlefield = 1841;

    public const int T1842_SubHeroInBattlefield = 1842;

    public const int T1951_Level = 1951;

    public const int T1952_Position = 1952;

    public const int T1953_Suggest = 1953;

    public const int T1954_Enter = 1954;

    public const int T1955_SendResources = 1955;

    public const int T1956_Reinforce = 1956;

    public const int T1957_Detect = 1957;

    public const int T1958_Gather = 1958;

    /// <summary>
    /// T1959, T1961 and T1962 all carry the Attack suffix. They are distinct ids (1959, 1961 and
    /// 1962), told apart only by the number in the name.
    /// </summary>
    public const int T1959_Attack = 1959;

    public const int T1960_No = 1960;

    public const int T1961_Attack = 1961;

    public const int T1962_Attack = 1962;

    public const int T1969_TowerHp = 1969;

    public const int T1970_PleaseKillLevelNpcFirst = 1970;

    public const int T1975_PathBlocked = 1975;

    public const int T2004_DividDisplay = 2004;

    public const int T2005_TimeReduce = 2005;

    public const int T2007_Miles = 2007;

    public const int T2008_GuildName = 2008;

    public const int T2009_HeroLevel = 2009;

    public const int T2010_position = 2010;

    public const long T2011_GoldString = 2011L;

    public const long T2012_BrownString = 2012L;

    public const long T2013_GreenString = 2013L;

    public const long T2014_Online = 2014L;

    public const long T2018_Information = 2018L;

    public const long T2019_Donate = 2019L;

    public const long T2020_CityStatus_Normal = 2020L;

    public const long T2021_CityStatus_Repair = 2021L;

    public const long T2022_CityStatus_War = 2022L;

    public const long T2023_Storage = 2023L;

    public const long T2024_Full = 2024L;

    public const long T2025_RefreshTime = 2025L;

    public const long T2075_Storehouse = 2075L;

    public const int T2092_DefendHoldMax = 2092;

    public const int T2101_WareHouse = 2101;

    /// <summary>
    /// Warehouse protection amounts run Food 2104, Wood 2105, Stone 2106 and Metal 2107. This is
    /// the same order as T124 to T127, so a resource index from 0 to 3 lines up with both blocks.
    /// The 4106 and 4806 blocks use Food, Stone, Wood, Metal instead.
    /// </summary>
    public const int T2104_FoodProtectAmount = 2104;

    public const int T2105_WoodProtectAmount = 2105;

    public const int T2106_StoneProtectAmount = 2106;

    public const int T2107_MetalProtectAmount = 2107;

    public const int T2108_Power = 2108;

    public const int T2109_WareHouseTitle = 2109;

    public const int T2207_TechDevelop = 2207;

    public const int T2209_TechLevelTitle = 2209;

    public const int T2218_TechWar = 2218;

    public const int T2252_TechLevel = 2252;

    /// <summary>
    /// Hero soul and book ids are long. Some names repeat a meaning with distinct values; T2306 and
    /// T2312 are both named HeroLevelNotEnough.
    /// </summary>
    public const long T2301_GreenSoulItemSlash = 2301L;

    public const long T2302_RedSoulItemSlash = 2302L;

    public const long T2303_FirstNameSize = 2303L;

    public const long T2305_IsActivated = 2305L;

    public const long T2306_HeroLevelNotEnough = 2306L;

    public const long T2307_RankMax = 2307L;

    public const long T2310_BookExp = 2310L;

    public const long T2311_BookCount = 2311L;

    public const long T2312_HeroLevelNotEnough = 2312L;

    public const long T2313_ItemOrMoneyNotEnough = 2313L;

    public const long T2314_NoMoneyOrTalentNotActive = 2314L;

    public const long T2316_OverTip = 2316L;

    /// <summary>
    /// Mission-can-finish ids run main, sub and daily at 2401 to 2403.
    /// </summary>
    public const int T2401_MissionCanFinishMain = 2401;

    public const int T2402_MissionCanFinishSub = 2402;

    public const int T2403_MissionCanFinishDaily = 2403;

    public const int T2407_MissionGetReward = 2407;

    public const int T2408_MissionGo = 2408;

    public const int T2412_DailyRewaedContent = 2412;

    public const int T2413_GenralMission = 2413;

    public const int T2414_DailyMission = 2414;

    public const int T2415_DailyRewaedGot = 2415;

    public const int T2509_CollectSlashTime = 2509;

    public const int T2510_CollectSlashCount = 2510;

    public const int T2539_Slash = 2539;

    public const int T2542_Return = 2542;

    public const int T2543_Collect = 2543;

    public const int T2544_EnterCity = 2544;

    public const int T2545_HelpDefend = 2545;

    public const int T2548_Level = 2548;

    public const int T2550_FirstOccupyTitle = 2550;

    public const int T2551_FirstContent = 2551;

    public const int T2609_Garrison = 2609;

    public const int T2616_WallHp = 2616;

    public const int T2618_WatchTowerHp = 2618;

    public const int T2626_WatchTowerAtk = 2626;

    public const int T2627_RepairDone = 2627;

    public const int T2628_Repairing = 2628;

    public const int T2629_RepairStopped = 2629;

    /// <summary>
    /// Battle report ids from 2701 to 2744 are int, with gaps such as 2733 to 2736 and 2739.
    /// </summary>
    public const int T2701_MyTroopOrHero = 2701;

    public const int T2702_EnemyTroopOrHero = 2702;

    public const int T2703_Value = 2703;

    public const int T2704_Buff = 2704;

    public const int T2705_DeBuff = 2705;

    public const int T2706_Default = 2706;

    public const int T2707_Title = 2707;

    public const int T2708_Bold = 2708;

    public const int T2709_Brackets = 2709;

    public const int T2710_TroopSolidSquareBrackets = 2710;

    public const int T2711_BattleIntroduction = 2711;

    public const int T2712_NoramlBattleAndCoordiate = 2712;

    public const int T2713_RallyBattleAndCoordiate = 2713;

    public const int T2714_MyTroop = 2714;

    public const int T2715_TroopInfo = 2715;

    public const int T2716_RallyLeaderInfo = 2716;

    public const int T2717_RallyMemberInfo = 2717;

    public const int T2718_EnemyTroop = 2718;

    public const int T2719_Round = 2719;

    public const int T2720_PincerAttackAndDamageBonus = 2720;

    public const int T2721_AttackAndDeadTroops = 2721;

    public const int T2722_CounterAttackAndDeadTroops = 2722;

    public const int T2723_RallyAndDeadTroops = 2723;

    public const int T2724_SkillActiveAndDeadTroops = 2724;

    public const int T2725_SkillActive = 2725;

    public const int T2726_SkillActiveAndHealTroops = 2726;

    public const int T2727_SolidSquareBrackets = 2727;

    public const int T2728_BattleEnd = 2728;

    public const int T2729_TroopDefeat = 2729;

    public const int T2730_TroopVictory = 2730;

    public const int T2731_TowerTransferDamage = 2731;

    public const int T2732_TowerIsDestroyed = 2732;

    public const int T2737_NoDefendTroop = 2737;

    public const int T2738_AttackCity = 2738;

    public const int T2740_NoDefendTroop = 2740;

    public const int T2741_NoDefendTroopResult = 2741;

    public const int T2742_AttackCastle = 2742;

    public const int T2744_PlayerTowerLevelAndHealth = 2744;

    public const int T2819_Empty = 2819;

    public const int T2829_Lv = 2829;

    public const int T2836_RoundNoFight = 2836;

    public const int T2837_TroopRetreatNoFight = 2837;

    /// <summary>
    /// Original and alive troop counts sit next to each other at 2838 and 2839.
    /// </summary>
    public const int T2838_TroopOriginalCount = 2838;

    public const int T2839_TroopAliveCount = 2839;

    /// <summary>
    /// T2840 and T2845 switch back to long, as does the whole marker block that follows.
    /// </summary>
    public const long T2840_BattleReportExpire = 2840L;

    public const long T2845_BattleTroopCompareHero = 2845L;

    /// <summary>
    /// Base for GetGuildMarkerName: mark type 0 maps here and each further type adds one. Changing
    /// this value shifts every marker id that method returns.
    /// </summary>
    public const long T2905_MarkTypeGuildAttack = 2905L;

    /// <summary>
    /// Equals the base plus 10, so GetGuildMarkerName returns it for mark type 10.
    /// </summary>
    public const long T2915_MarkTypePlayerStar = 2915L;

    public const long T2926_MarkOverLimit = 2926L;

    public const long T2927_MarkGuildPermissionDeny = 2927L;

    public const long T2928_MarkNoticeView = 2928L;

    public const long T2930_MarkAddSuccess = 2930L;

    public const long T2931_MailTitleAddMark = 2931L;

    public const long T2932_MailSubTitleAddMark = 2932L;

    public const long T2933_GuildMarkSet = 2933L;

    public const long T2934_GuildMarkRemove = 2934L;

    public const long T2935_GuildMark = 2935L;

    public const long T2936_GuildMarkStringAttention = 2936L;

    public const long T2937_GuildMarkAttention = 2937L;

    public const long T2938_MyMarkTitle = 2938L;

    public const long T2939_GuildMarkTitle = 2939L;

    public const long T2940_NoMark = 2940L;

    public const long T2941_SpecialNoMark = 2941L;

    public const long T2942_FriendNoMark = 2942L;

    public const long T2943_EnemyNoMark = 2943L;

    public const long T2944_GuildNoMark = 2944L;

    public const long T2945_MapSearchPosInvalid = 2945L;

    public const long T2946_MapCoordinateFormat = 2946L;

    /// <summary>
    /// Battle log ids from 3101 to 3134 are int. The pairs 3104/3105 and 3106/3107 each match a
    /// promote text with its reduce counterpart, and 3109/3110 do the same without a qualifier.
    /// </summary>
    public const int T3101_StartRound = 3101;

    public const int T3102_ActiveDeclare = 3102;

    public const int T3103_Common = 3103;

    public const int T3104_PromotePercent = 3104;

    public const int T3105_ReducePercent = 3105;

    public const int T3106_PromoteCommon = 3106;

    public const int T3107_ReduceCommon = 3107;

    public const int T3108_All = 3108;

    public const int T3109_Promote = 3109;

    public const int T3110_Reduce = 3110;

    public const int T3111_CritChance = 3111;

    public const int T3112_CritDamageRate = 3112;

    public const int T3113_BlockChance = 3113;

    public const int T3114_BlockDamageRate = 3114;

    public const int T3115_SoldierAtk = 3115;

    public const int T3116_SoldierHp = 3116;

    public const int T3117_SoldierMoveSpeed = 3117;

    public const int T3118_AttackDamage = 3118;

    public const int T3119_CounterAttackDamage = 3119;

    public const int T3120_SkillDamage = 3120;

    public const int T3121_Heal = 3121;

    public const int T3122_TakenAttackDamage = 3122;

    public const int T3123_TakenCounterAttackDamage = 3123;

    public const int T3124_TakenSkillDamage = 3124;

    public const int T3125_TakenHeal = 3125;

    public const int T3126_EnergyPromote = 3126;

    public const int T3127_DamageSkillAddition = 3127;

    public const int T3128_HealSkillAddition = 3128;

    public const int T3129_Stack = 3129;

    public const int T3130_StartBattle = 3130;

    public const int T3131_DueTime = 3131;

    /// <summary>
    /// Buff polarity positive, negative and neutral runs 3132 to 3134. A second positive/negative
    /// pair sits at 3203 and 3204, next to T3202_AllBuff.
    /// </summary>
    public const int T3132_PositiveBuff = 3132;

    public const int T3133_NegativeBuff = 3133;

    public const int T3134_NeutralBuff = 3134;

    public const int T3201_Immune = 3201;

    public const int T3202_AllBuff = 3202;

    public const int T3203_PositiveBuff = 3203;

    public const int T3204_NegativeBuff = 3204;

    public const int T3205_OnceSkillHeal = 3205;

    public const int T3206_OnceSkillDamage = 3206;

    public const int T3207_ExHealRate = 3207;

    public const int T3208_ExDamageRate = 3208;

    public const int T3209_ThisRoundAttributeChange = 3209;

    public const int T3210_InstantlyAttributeChange = 3210;

    public const int T3211_EnergyChange = 3211;

    public const int T3212_GiveBuffToTarget = 3212;

    public const int T3213_Infinite = 3213;

    public const int T3214_AllDamageShield = 3214;

    public const int T3215_CommonDamageShield = 3215;

    public const int T3216_SkillDamageShield = 3216;

    public const int T3217_BlockHealShield = 3217;

    public const int T3218_Silence = 3218;

    public const int T3219_ForbidHeal = 3219;

    public const int T3220_ForbidAttack = 3220;

    public const int T3221_ForbidEnergy = 3221;

    public const int T3222_HealOverTime = 3222;

    public const int T3223_DamageOverTime = 3223;

    public const int T3224_EnergyOverTime = 3224;

    /// <summary>
    /// AddAttr ids 3225 to 3245 run without gaps. Taken-damage kinds come first (3225 to 3229),
    /// then dealt kinds (3230 to 3234), then soldier and hero stats. T3244_IgnoreAttr sits between
    /// the skill additions and T3245_AddAttrEnergyRate.
    /// </summary>
    public const int T3225_AddAttrTakenAllDamage = 3225;

    public const int T3226_AddAttrTakenAttackDamage = 3226;

    public const int T3227_AddAttrTakenCounterAttackDamage = 3227;

    public const int T3228_AddAttrTakenSkillDamage = 3228;

    public const int T3229_AddAttrTakenHeal = 3229;

    public const int T3230_AddAttrAllDamage = 3230;

    public const int T3231_AddAttrAttackDamage = 3231;

    public const int T3232_AddAttrCounterAttackDamage = 3232;

    public const int T3233_AddAttrSkillDamage = 3233;

    public const int T3234_AddAttrHeal = 3234;

    public const int T3235_AddAttrSoldierAttack = 3235;

    public const int T3236_AddAttrSoldierHp = 3236;

    public const int T3237_AddAttrSoldierSpeed = 3237;

    public const int T3238_AddAttrHeroCritiChance = 3238;

    public const int T3239_AddAttrHeroCritiDamageRate = 3239;

    public const int T3240_AddAttrHeroBlockChance = 3240;

    public const int T3241_AddAttrHeroBlockDamageRate = 3241;

    public const int T3242_AddAttrDamageSkillAddition = 3242;

    public const int T3243_AddAttrHealSkillAddition = 3243;

    public const int T3244_IgnoreAttr = 3244;

    public const int T3245_AddAttrEnergyRate = 3245;

    public const int T3414_GachaEndTime = 3414;

    /// <summary>
    /// These weekdays start with Monday at 3415 and end with Sunday at 3421. Because of this order,
    /// DayOfWeekStringId names all seven through a switch.
    /// </summary>
    public const int T3415_Monday = 3415;

    public const int T3416_Tuesday = 3416;

    public const int T3417_Wednesday = 3417;

    public const int T3418_Thursday = 3418;

    public const int T3419_Friday = 3419;

    public const int T3420_Saturday = 3420;

    public const int T3421_Sunday = 3421;

    public const int T3422_GachaAccumulationCount = 3422;

    public const int T3423_GachaPoolRemainingDay = 3423;

    public const int T3424_GachaDailyFreeDrawnCount = 3424;

    public const int T3425_GachaFreeDrawnRemainingTime_D_H = 3425;

    public const int T3426_GachaFreeDrawnRemainingTime_H_M_S = 3426;

    /// <summary>
    /// Fragment tiers ascend from Advanced 3430 to Mythic 3434.
    /// </summary>
    public const int T3430_AdvancedFragment = 3430;

    public const int T3431_EliteFragment = 3431;

    public const int T3432_EpicFragment = 3432;

    public const int T3433_LegendaryFragment = 3433;

    public const int T3434_MythicFragment = 3434;

    public const int T3435_GachaCanFreeDrawnReturnMain = 3435;

    public const int T3436_AutoConvert = 3436;

    public const int T3437_Comma = 3437;

    public const int T3438_AllProbability = 3438;

    public const int T3439_DetailProbability = 3439;

    /// <summary>
    /// Hero tiers descend from Mythic 3440 to Advanced 3444, the opposite of the fragment order
    /// above. The same tier index cannot be added to both bases; Legendary is 3441 here but 3433
    /// there.
    /// </summary>
    public const int T3440_MythicHero = 3440;

    public const int T3441_LegendaryHero = 3441;

    public const int T3442_EpicHero = 3442;

    public const int T3443_EliteHero = 3443;

    public const int T3444_AdvancedHero = 3444;

    /// <summary>
    /// Hero fragment tiers follow the hero order, Mythic 3445 down to Advanced 3449, so each one is
    /// its hero id plus 5.
    /// </summary>
    public const int T3445_MythicHeroFragment = 3445;

    public const int T3446_LegendaryHeroFragment = 3446;

    public const int T3447_EpicHeroFragment = 3447;

    public const int T3448_EliteHeroFragment = 3448;

    public const int T3449_AdvancedHeroFragment = 3449;

    public const int T3450_Faster = 3450;

    public const int T3451_Resource = 3451;

    public const int T3452_Hero_ExpBook = 3452;

    public const int T3453_Other = 3453;

    public const int T3454_GoldNotEnough = 3454;

    public const int T3455_SendBonusReward = 3455;

    /// <summary>
    /// Turn ids ascend from Advanced 3457 to Mythic 3461. This matches the fragment order at 3430,
    /// not the hero order.
    /// </summary>
    public const int T3457_TurnAdvanced = 3457;

    public const int T3458_TurnElite = 3458;

    public const int T3459_TurnEpic = 3459;

    public const int T3460_TurnLegendary = 3460;

    public const int T3461_TurnMythic = 3461;

    /// <summary>
    /// Follower tiers descend from Mythic 3462 to Advanced 3466. Follower fragments at 3467 to 3471
    /// repeat that order, so each is the follower id plus 5.
    /// </summary>
    public const int T3462_MythicFollower = 3462;

    public const int T3463_LegendaryFollower = 3463;

    public const int T3464_EpicFollower = 3464;

    public const int T3465_EliteFollower = 3465;

    public const int T3466_AdvancedFollower = 3466;

    public const int T3467_MythicFollowerFragment = 3467;

    public const int T3468_LegendaryFollowerFragment = 3468;

    public const int T3469_EpicFollowerFragment = 3469;

    public const int T3470_EliteFollowerFragment = 3470;

    public const int T3471_AdvancedFollowerFragment = 3471;

    /// <summary>
    /// Guild ids in this block are int, starting at 3504. The long guild ids from 3665 onward sit
    /// in the same number range but have a different type.
    /// </summary>
    public const int T3504_InvalidGuildName = 3504;

    public const int T3505_DuplicatedGuildName = 3505;

    public const int T3506_CannotAttackWhenNoGuild = 3506;

    public const int T3507_CannotAttackProtectedCity = 3507;

    public const int T3508_CityProtecting = 3508;

    public const int T3509_CityProtectingDescrition = 3509;

    public const int T3510_CitySieging = 3510;

    public const int T3511_CitySiegingDescrition = 3511;

    public const int T3512_CityCreateCostFail = 3512;

    public const int T3513_GuildTechActiveDescript = 3513;

    public const int T3514_GuildTechAttr = 3514;

    public const int T3515_GuildTechAttrConti = 3515;

    public const int T3516_GuildDepotDonateCountSlash = 3516;

    public const int T3517_GuildResourceNotEnoughRedCount = 3517;

    public const int T3518_GuildDepotPlusResource = 3518;

    public const int T3519_GuildDepotResourceFull = 3519;

    public const int T3520_GuildTechEconmy = 3520;

    public const int T3521_GuildTechWar = 3521;

    public const int T3522_GuildTechStrategy = 3522;

    public const int T3523_GuildTechOtherUpgrading = 3523;

    public const int T3524_GuildTechLevel = 3524;

    public const int T3525_GuildTechActive = 3525;

    public const int T3526_GuildTechCooldown = 3526;

    public const int T3527_GuildTechResearch = 3527;

    public const int T3528_GuildCityMax = 3528;

    public const int T3531_GuildResourceNotEnough = 3531;

    public const int T3532_GuildHelpFormat = 3532;

    public const int T3534_GuildTowerLevel = 3534;

    public const int T3535_GuildResourceDonateBatting = 3535;

    public const int T3539_GuildLeaderMustBehind = 3539;

    public const int T3540_GuildJobMax = 3540;

    public const int T3543_GuildApplyFullMember = 3543;

    public const int T3544_GuildAlreadyIn = 3544;

    public const int T3545_GuildJoinUnqualified = 3545;

    public const int T3546_GuildJoinFullMember = 3546;

    public const int T3547_GuildRallyDuplicated = 3547;

    public const int T3548_GuildInRallyNoLeave = 3548;

    /// <summary>
    /// Guild chest ids run 3557 to 3561. The expired, over-a-day and within-a-day variants sit at
    /// 3558 to 3560.
    /// </summary>
    public const int T3557_GuildChestNameAndRank = 3557;

    public const int T3558_GuildChestExpired = 3558;

    public const int T3559_GuildChestExpiredOverDay = 3559;

    public const int T3560_GuildChestExpiredWithinDay = 3560;

    public const int T3561_GuildChestBuyInfo = 3561;

    /// <summary>
    /// Back to long from here through T3757.
    /// </summary>
    public const long T3665_GuildAlreadyInvite = 3665L;

    public const long T3667_GiveUpCityConfirm = 3667L;

    public const long T3669_TechExp = 3669L;

    public const long T3670_TechAp = 3670L;

    public const long T3679_CityExp = 3679L;

    public const long T3680_GiveUpInWar = 3680L;

    public const long T3681_CityCount = 3681L;

    public const long T3694_GuildHelpTip = 3694L;

    public const long T3698_GuildRatio = 3698L;

    public const long T3715_Unclaimed = 3715L;

    public const long T3716_GuildInvitePlayer = 3716L;

    public const long T3718_GuildApplication = 3718L;

    /// <summary>
    /// T3722 to T3724 and T3755 to T3757 both run attack, change guild, siege in the same order.
    /// Each guild-city id is the matching city id plus 33; for example, 3722 + 33 = 3755.
    /// </summary>
    public const long T3722_AttackCity = 3722L;

    public const long T3723_CityChangeGuild = 3723L;

    public const long T3724_CitySiege = 3724L;

    public const long T3732_GuildChest = 3732L;

    public const long T3755_AttackGuildCity = 3755L;

    public const long T3756_GuildCityChangeGuild = 3756L;

    public const long T3757_GuildCitySiege = 3757L;

    public const int T4004_WorshipMax = 4004;

    public const int T4005_DailyWorshipCount = 4005;

    /// <summary>
    /// Resource yields run Food 4106, Stone 4107, Wood 4108 and Metal 4109. This differs from the
    /// Food, Wood, Stone, Metal order at 124 and 2104.
    /// </summary>
    public const int T4106_FoodFoison = 4106;

    public const int T4107_StoneFoison = 4107;

    public const int T4108_WoodFoison = 4108;

    public const int T4109_MetalFoison = 4109;

    public const int T4110_Proportion = 4110;

    /// <summary>
    /// Trade ids run from 4116 to 4127, with a gap at 4126.
    /// </summary>
    public const int T4116_CancelTradeConfirm = 4116;

    public const int T4117_AlreadyTrading = 4117;

    public const int T4118_LessRate = 4118;

    public const int T4119_ResourceNotEnough = 4119;

    public const int T4120_NoTrading = 4120;

    public const int T4121_TradingNotFinish = 4121;

    public const int T4122_TradingFaild = 4122;

    public const int T4123_Rate = 4123;

    public const int T4124_TradeMoneyPreSecond = 4124;

    public const int T4125_Power = 4125;

    public const int T4127_ReceiveMoney = 4127;

    /// <summary>
    /// Scout and march-warning ids fill 4201 to 4315 with scattered gaps, such as 4245, 4247 to
    /// 4257 and 4259 to 4262.
    /// </summary>
    public const int T4201_TargetLevelLimit = 4201;

    public const int T4202_CastleLevelLimit = 4202;

    public const int T4203_ScoutCant = 4203;

    public const int T4204_TargetDisAppear = 4204;

    public const int T4205_Unknow = 4205;

    public const int T4206_ScoutTip = 4206;

    public const int T4207_Scouting = 4207;

    public const int T4208_Back = 4208;

    public const int T4209_Idle = 4209;

    public const int T4210_Send = 4210;

    public const int T4211_ScoutFrom = 4211;

    public const int T4212_MyCastle = 4212;

    public const int T4213_Resource = 4213;

    public const int T4214_MyTroop = 4214;

    public const int T4215_CityName = 4215;

    public const int T4216_RallyTroop = 4216;

    public const int T4217_ScoutWarn = 4217;

    public const int T4218_WhoScout = 4218;

    public const int T4219_HasSoutTip = 4219;

    public const int T4220_ScoutReport = 4220;

    public const int T4221_GetScoutReport = 4221;

    /// <summary>
    /// Report types castle, resource, troop and city at 4222 to 4225 match the target order at 4227
    /// to 4230. Each target id is the report id plus 5.
    /// </summary>
    public const int T4222_ScoutCastleReport = 4222;

    public const int T4223_ScoutResReport = 4223;

    public const int T4224_ScoutTroopReport = 4224;

    public const int T4225_ScoutCityReport = 4225;

    public const int T4226_RallyTroop = 4226;

    public const int T4227_TargetCastle = 4227;

    public const int T4228_TargetRes = 4228;

    public const int T4229_TargetTroop = 4229;

    public const int T4230_TargetCity = 4230;

    public const int T4231_RallyTroop = 4231;

    public const int T4232_WallHp = 4232;

    public const int T4233_CastleNoRes = 4233;

    public const int T4234_TroopNoSoldier = 4234;

    public const int T4235_ReinforceNum = 4235;

    public const int T4236_ReinforceNoSoldier = 4236;

    public const int T4237_RallyNum = 4237;

    public const int T4238_RallyNoSoldier = 4238;

    public const int T4239_NoRally = 4239;

    public const int T4240_WatchTower = 4240;

    public const int T4241_WatchTowerHp = 4241;

    public const int T4242_TroopDisappear = 4242;

    public const int T4243_Troop = 4243;

    public const int T4244_num = 4244;

    public const int T4246_CostStamina = 4246;

    public const int T4258_CityForceTroop = 4258;

    public const int T4263_WarningFrom = 4263;

    /// <summary>
    /// Select and unselect colors form an adjacent pair at 4264 and 4265. The four action ids
    /// (attack, rally, detect, help) follow at 4266 to 4269.
    /// </summary>
    public const int T4264_ActionSelectColor = 4264;

    public const int T4265_ActionUnSelectColor = 4265;

    public const int T4266_ActionAttack = 4266;

    public const int T4267_ActionRally = 4267;

    public const int T4268_ActionDetect = 4268;

    public const int T4269_ActionHelp = 4269;

    public const int T4270_From = 4270;

    public const int T4271_Goto = 4271;

    /// <summary>
    /// Enemy and ally colors come in two pairs, plain at 4272/4273 and selected at 4284/4285, with
    /// enemy first in both.
    /// </summary>
    public const int T4272_InfoEnemyColor = 4272;

    public const int T4273_InfoAllyColor = 4273;

    public const int T4274_YourCastle = 4274;

    public const int T4275_YourTroop = 4275;

    public const int T4276_Resource = 4276;

    public const int T4277_YourRally = 4277;

    public const int T4278_RallyTroopAndMaxCount = 4278;

    public const int T4279_HeroInfo = 4279;

    public const int T4280_HeroPlusRank = 4280;

    public const int T4282_UnknownRallyTime = 4282;

    public const int T4283_WarningFromWithoutGuild = 4283;

    public const int T4284_SelectedInfoEnemyColor = 4284;

    public const int T4285_SelectedInfoAllyColor = 4285;

    public const int T4286_NeedOccupyPassFirst = 4286;

    public const int T4287_playerName = 4287;

    public const int T4288_playerAndGuildName = 4288;

    public const int T4289_scoutReportContent = 4289;

    public const int T4290_scoutTroop = 4290;

    public const int T4291_scoutTroop = 4291;

    public const int T4292_scoutCost = 4292;

    public const int T4298_pos = 4298;

    public const int T4299_ScoutOut = 4299;

    public const int T4300_ScoutProtectTarget = 4300;

    public const int T4303_SelectHero = 4303;

    public const int T4304_ScoutOneHeroLimit = 4304;

    public const int T4305_SendScout = 4305;

    public const int T4306_ScoutCost = 4306;

    /// <summary>
    /// Scout failure ids for castle, troop, reinforce and rally info run 4307 to 4310.
    /// </summary>
    public const int T4307_ScoutCastleInfoFail = 4307;

    public const int T4308_ScoutTroopInfoFail = 4308;

    public const int T4309_ScoutReinforceInfoFail = 4309;

    public const int T4310_ScoutRallyInfoFail = 4310;

    public const int T4311_ScoutFailProtected = 4311;

    public const int T4312_ScoutResNotEnough = 4312;

    public const int T4313_HeroInfo = 4313;

    public const int T4314_ScoutAnti = 4314;

    public const int T4315_ScoutFailAnti = 4315;

    public const int T4401_ThisSaveIsEmpty = 4401;

    public const int T4402_PrimaryHeroNotInCastle = 4402;

    public const int T4403_SubHeroNotInCastle = 4403;

    public const int T4404_LoadSuccess = 4404;

    public const int T4405_ReplaceArmySetting = 4405;

    public const int T4406_ArmyWeaken = 4406;

    public const int T4407_SoldierNotEnough = 4407;

    public const int T4408_SaveSuccess = 4408;

    public const int T4414_AutoBuildPowerPriority = 4414;

    public const int T4415_AutoBuildGatherPriority = 4415;

    public const int T4425_SoldierLevelType = 4425;

    public const int T4501_CityName = 4501;

    public const int T4502_CityLevel = 4502;

    public const int T4503_CityGuildName = 4503;

    public const int T4504_ArrowTowerLevel = 4504;

    public const int T4505_ArrowTowerAtk = 4505;

    public const int T4506_ArrowTowerHp = 4506;

    public const int T4508_TroopSoldierMax = 4508;

    /// <summary>
    /// Hero rows come in triples of name-plus-rank, level and arm level: primary 4511 to 4513,
    /// secondary 4514 to 4516, tertiary 4517 to 4519. For slot s (0 to 2) and field f (0 to 2) the
    /// id is 4511 + 3s + f. The secondary hero's level is 4511 + 3 + 1 = 4515.
    /// </summary>
    public const int T4511_PrimaryHeroNamePlusRank = 4511;

    public const int T4512_PrimaryHeroLevel = 4512;

    public const int T4513_PrimaryHeroArmLevel = 4513;

    public const int T4514_SecondaryHeroNamePlusRank = 4514;

    public const int T4515_SecondaryHeroLevel = 4515;

    public const int T4516_SecondaryHeroArmLevel = 4516;

    public const int T4517_TertiaryHeroNamePlusRank = 4517;

    public const int T4518_TertiaryHeroLevel = 4518;

    public const int T4519_TertiaryHeroArmLevel = 4519;

    public const int T4520_CharacterName = 4520;

    public const int T4521_CharacterLevel = 4521;

    public const int T4522_ArmLevel = 4522;

    public const int T4523_SoldierCount = 4523;

    public const int T4524_BattlePower = 4524;

    public const int T4529_LeaderChange = 4529;

    public const int T4530_ReinforceTroopMax = 4530;

    public const int T4531_ReinforceProtected = 4531;

    public const int T4532_ReinforceSoldierMax = 4532;

    public const int T4601_BelongGuild = 4601;

    public const int T4602_Country = 4602;

    public const int T4604_CountryPolicy = 4604;

    public const int T4605_CastleName = 4605;

    /// <summary>
    /// Guild name variants (plain, none, own, ally, enemy) run 4606 to 4610.
    /// </summary>
    public const int T4606_GuildName = 4606;

    public const int T4607_GuildName_NoGuild = 4607;

    public const int T4608_GuildName_SelfGuild = 4608;

    public const int T4609_GuildName_AllyGuild = 4609;

    public const int T4610_GuildName_EnemyGuild = 4610;

    public const int T4611_NoPolicy = 4611;

    public const int T4612_SelectPolicy = 4612;

    public const int T4613_Policy = 4613;

    public const int T4615_NoLord = 4615;

    public const int T4616_SelectLord = 4616;

    public const int T4618_CourtContent = 4618;

    public const int T4619_ContentTitle = 4619;

    public const int T4620_NoLord = 4621;

    public const int T4621_SelectLord = 4622;

    public const int T4631_PlayerName = 4631;

    public const int T4642_AppointTitle = 4642;

    public const int T4643_AppointPlayerName = 4643;

    public const int T4645_AppointGuildMember = 4645;

    public const int T4646_AppointOthers = 4646;

    public const int T4647_Appoint = 4647;

    public const int T4648_AppointPlaceHolder = 4648;

    public const int T4649_ConfirmPolicy = 4649;

    public const int T4652_ResignPositionSuccess = 4652;

    public const int T4653_ResignPositionFailed = 4653;

    /// <summary>
    /// Three policy titles at 4701 to 4703 are followed by their texts at 4704 to 4706. Policy n
    /// has title 4700 + n and text 4703 + n.
    /// </summary>
    public const int T4701_PolicyTitle1 = 4701;

    public const int T4702_PolicyTitle2 = 4702;

    public const int T4703_PolicyTitle3 = 4703;

    public const int T4704_Policy1 = 4704;

    public const int T4705_Policy2 = 4705;

    public const int T4706_Policy3 = 4706;

    public const int T4750_HasHigherCountryPosition = 4750;

    /// <summary>
    /// Country position results put success (4751) before failure (4752). The decree results at
    /// 4771/4772 and the resign results at 4652/4653 follow the same order.
    /// </summary>
    public const int T4751_SetCountryPositionSuccess = 4751;

    public const int T4752_SetCountryPositionFailed = 4752;

    public const int T4761_NoEmperor = 4761;

    public const int T4770_SetEmpireDecree = 4770;

    public const int T4771_SetEmpireDecreeSuccess = 4771;

    public const int T4772_SetEmpireDecreeFailed = 4772;

    public const int T4803_NPC = 4803;

    public const int T4804_Gray_TextFormat = 4804;

    public const int T4805_NPC_Description = 4805;

    /// <summary>
    /// Resource descriptions use the Food, Stone, Wood, Metal order at 4806 to 4809, the same as
    /// the yields at 4106.
    /// </summary>
    public const int T4806_Food_Description = 4806;

    public const int T4807_Stone_Description = 4807;

    public const int T4808_Wood_Description = 4808;

    public const int T4809_Metal_Description = 4809;

    public const int T4810_Level_TextFormat = 4810;

    public const int T4811_CanAttackNpcMaxLevel_TextFormat = 4811;

    public const int T4812_TargetNotFound = 4812;

    public const int T4813_Fortress_Description = 4813;

    public const int T4814_Fortress = 4814;

    /// <summary>
    /// March and target ids from 4904 to 4954 are int. They are sparse at the start (4904, 4910,
    /// 4912, 4914, 4915) and denser from 4918.
    /// </summary>
    public const int T4904_Res = 4904;

    public const int T4910_idle = 4910;

    public const int T4912_LoadMark = 4912;

    public const int T4914_Time = 4914;

    public const int T4915_LoadVaule = 4915;

    public const int T4918_LoadTroops = 4918;

    public const int T4919_LoadHurt = 4919;

    public const int T4920_LoadDead = 4920;

    public const int T4921_TroopBack = 4921;

    public const int T4922_DetectBack = 4922;

    public const int T4923_Detail = 4923;

    public const int T4924_TargetLevel = 4924;

    public const int T4925_TargetPlayer = 4925;

    public const int T4926_TargetCastle = 4926;

    public const int T4927_TargetMyCastle = 4927;

    public const int T4928_TargetBack = 4928;

    public const int T4929_TargetAttack = 4929;

    /// <summary>
    /// Fight target kinds NPC, player, castle and city run 4930 to 4933. Their selected forms run
    /// 4946 to 4949 in the same order, each 16 higher.
    /// </summary>
    public const int T4930_FightNpc = 4930;

    public const int T4931_FightPlayer = 4931;

    public const int T4932_FightCastle = 4932;

    public const int T4933_FightCity = 4933;

    public const int T4934_RallyPrepare = 4934;

    public const int T4935_RallyMove = 4935;

    public const int T4936_Death = 4936;

    public const int T4937_GoRes = 4937;

    public const int T4938_GoDetect = 4938;

    public const int T4939_BackNow = 4939;

    public const int T4940_GoReinforce = 4940;

    public const int T4941_Reinforce = 4941;

    public const int T4942_MoveNoTarget = 4942;

    public const int T4943_FightNoGuildPlayer = 4943;

    public const int T4944_FightNoGuildCastle = 4944;

    public const int T4945_TargetNoGuildCastle = 4945;

    public const int T4946_SelectFightNpc = 4946;

    public const int T4947_SelectFightPlayer = 4947;

    public const int T4948_SelectFightCastle = 4948;

    public const int T4949_SelectFightCity = 4949;

    public const int T4950_SelectReinforce = 4950;

    public const int T4951_SelectFightNoGuildPlayer = 4951;

    public const int T4952_SelectFightNoGuildCastle = 4952;

    public const int T4953_FightRally = 4953;

    public const int T4954_WaitRally = 4954;

    /// <summary>
    /// Server and character-select ids are long. T5011 to T5013 name server load levels (smooth,
    /// crowd, full) in rising order.
    /// </summary>
    public const long T5003_ServerName = 5003L;

    public const long T5011_Smooth = 5011L;

    public const long T5012_Crowd = 5012L;

    public const long T5013_Full = 5013L;

    /// <summary>
    /// Declared before T5021 though their values are higher; const members may appear in any order.
    /// The languages run TW, CN, EN at 5104 to 5106.
    /// </summary>
    public const long T5104_LangTextTW = 5104L;

    public const long T5105_LangTextCN = 5105L;

    public const long T5106_LangTextEN = 5106L;

    public const long T5021_MyCharacter = 5021L;

    public const long T5022_Recommend = 5022L;

    public const long T5023_NewServer = 5023L;

    public const long T5027_Load_Prograss_Text = 5027L;

    public const long T5038_CharacterPower = 5038L;

    public const long T5201_WeiTitleTxt = 5201L;

    public const long T5202_ShuTitleTxt = 5202L;

    public const long T5203_ShuTitleTxt = 5203L;

    public const long T5204_RecCountryBunsTxt = 5204L;

    /// <summary>
    /// Color ids for Wei, Shu and Wu run 5211 to 5213. The chat channels at 300002 to 300004 and
    /// the location ids at 300501 to 300503 use the same order.
    /// </summary>
    public const long T5211_WeiColorTxt = 5211L;

    public const long T5212_ShuColorTxt = 5212L;

    public const long T5213_WuColorTxt = 5213L;

    public const long T5214_BunsGoldCountTxt = 5214L;

    /// <summary>
    /// Store filters All, Resource, SpeedUp, Buff and Other run 5301 to 5305 with no gaps. Adding a
    /// filter index from 0 to 4 to 5301 gives its id.
    /// </summary>
    public const int T5301_FilterAll = 5301;

    public const int T5302_FilterResource = 5302;

    public const int T5303_FilterSpeedUp = 5303;

    public const int T5304_FilterBuff = 5304;

    public const int T5305_FilterOther = 5305;

    public const int T5306_Buy = 5306;

    public const int T5307_Discount = 5307;

    public const int T5308_NextRefresh = 5308;

    public const int T5309_Remain = 5309;

    public const int T5310_NormalTip = 5310;

    public const int T5311_VIPTip = 5311;

    public const int T5312_ConfirmBuy = 5312;

    public const int T5313_Buy = 5313;

    public const int T5314_FreeRefresh = 5314;

    public const int T5315_RefreshRightNow = 5315;

    public const int T5316_NeedVipLevel = 5316;

    public const int T5317_OwnAmount = 5317;

    public const int T5318_RequirePrestige = 5318;

    public const int T5319_ItemSoldOut = 5319;

    public const int T5321_GuildCreditsNotEnough = 5321;

    public const int T5322_BuyItemNoice = 5322;

    /// <summary>
    /// VIP privilege ids 5401 to 5404 are contiguous, followed by the separate ids 5410, 5418 and
    /// 5424.
    /// </summary>
    public const int T5401_PrivilegeBuff = 5401;

    public const int T5402_PrivilegeTreasure = 5402;

    public const int T5403_PrivilegeCanGet = 5403;

    public const int T5404_PrivilegeCanBuy = 5404;

    public const int T5410_EncourageLogin = 5410;

    public const int T5418_CurrentVipWithNextVip = 5418;

    public const int T5424_BuyPrivilege = 5424;

    public const int T5535_RealmCollectSpeedUp = 5535;

    public const int T5691_ExecuteTeachError = 5691;

    public const int T6007_Slash = 6007;

    public const int T6010_KillPtsStartCalculateTime = 6010;

    public const int T6020_PlayerChangeTile = 6020;

    public const int T6021_PlayerChangeNameDetail = 6021;

    public const int T6022_PlayerChangeNamePlaceholder = 6022;

    public const int T6023_PlayerChangeNameConfirm = 6023;

    /// <summary>
    /// Name validation results spread across 6027 to 6036, with the timing ids 6031 to 6034 in
    /// between, so they are not one contiguous block.
    /// </summary>
    public const int T6027_NameLessBytes = 6027;

    public const int T6028_NameWhiteSpace = 6028;

    public const int T6029_NameAlreadyUsed = 6029;

    public const int T6030_NameGreaterBytes = 6030;

    /// <summary>
    /// Command and stamina add-time ids come in single/all pairs: command at 6031/6032 and stamina
    /// at 6033/6034.
    /// </summary>
    public const int T6031_CommandAddTime = 6031;

    public const int T6032_CommandAddALLTime = 6032;

    public const int T6033_StaminaAddTime = 6033;

    public const int T6034_StaminaAddALLTime = 6034;

    public const int T6035_NameIllegalChar = 6035;

    public const int T6036_NameIsSame = 6036;

    public const int T6037_NoGuild = 6037;

    public const int T6038_NoPermission = 6038;

    public const int T6040_GuildChangeNameDetail = 6040;

    public const int T6041_ChangeSuccess = 6041;

    /// <summary>
    /// Stats ids 6046 to 6054 run without gaps.
    /// </summary>
    public const int T6046_BattleStats = 6046;

    public const int T6047_ResourceStats = 6047;

    public const int T6048_HighestPower = 6048;

    public const int T6049_BattleWin = 6049;

    public const int T6050_BattleFail = 6050;

    public const int T6051_SoldierDeadCount = 6051;

    public const int T6052_ScoutCount = 6052;

    public const int T6053_CollectResourceCount = 6053;

    public const int T6054_HelpGuildCount = 6054;

    public const int T6132_ProtectionItemName = 6132;

    /// <summary>
    /// Avatar head and frame ids come in pairs, head first each time: select at 6303/6304 and
    /// change success at 6310/6311. The matching failures are at 9720/9721.
    /// </summary>
    public const int T6303_AvatarHeadSelect = 6303;

    public const int T6304_AvatarFrameSelect = 6304;

    public const int T6305_GainedSlashCount = 6305;

    public const int T6306_Used = 6306;

    public const int T6310_AvatarIconChangeSuccess = 6310;

    public const int T6311_AvatarFrameChangeSuccess = 6311;

    public const int T6501_PVPHome = 6501;

    public const int T6503_Defend = 6503;

    public const int T6507_Challenge = 6507;

    /// <summary>
    /// Time-ago ids rise with the unit: minutes 6516, hours 6517, days 6518.
    /// </summary>
    public const int T6516_MinutesAgo = 6516;

    public const int T6517_HoursAgo = 6517;

    public const int T6518_DaysAgo = 6518;

    public const int T6527_AskExitChallenge = 6527;

    public const int T6538_AskExitDefense = 6538;

    public const int T6546_Refresh = 6546;

    public const int T6548_TokenRemainingTime = 6548;

    public const int T6553_RefreshRemainingTime = 6553;

    public const int T6555_Ranking = 6555;

    public const int T6556_RankingRange = 6556;

    /// <summary>
    /// These weekdays start with Sunday at 6562 and end with Saturday at 6568, matching
    /// System.DayOfWeek. So 6562 plus (int)dayOfWeek gives the id; Wednesday (3) gives 6565. The
    /// Monday-first block at 3415 cannot be addressed this way.
    /// </summary>
    public const int T6562_Sunday = 6562;

    public const int T6563_Monday = 6563;

    public const int T6564_Tuesday = 6564;

    public const int T6565_Wednesday = 6565;

    public const int T6566_Thursday = 6566;

    public const int T6567_Friday = 6567;

    public const int T6568_Saturday = 6568;

    public const int T6570_TxtDay = 6570;

    public const int T6571_Prepare = 6571;

    public const int T6576_ChallengeTimes = 6576;

    /// <summary>
    /// Win and lose come in pairs, win first each time: 6577/6578 for results, 6585/6586 for score
    /// with difference, and 6598/6599 for shared results.
    /// </summary>
    public const int T6577_PVPWin = 6577;

    public const int T6578_PVPLose = 6578;

    public const int T6579_RankingOwn = 6579;

    public const int T6580_WeekDate = 6580;

    public const int T6581_NameAndGuildName = 6581;

    public const int T6582_Save = 6582;

    public const int T6583_TroopNum = 6583;

    public const int T6585_WinScoreWithDiff = 6585;

    public const int T6586_LoseScoreWithDiff = 6586;

    public const int T6587_TokenPlus = 6587;

    public const int T6589_Skip = 6589;

    public const int T6590_SetDefenceTroopFirst = 6590;

    public const int T6591_SetAtLeastOneDefenceTroop = 6591;

    public const int T6592_SetAtLeastOnAttackTroop = 6592;

    public const int T6593_TokenRequired = 6593;

    public const int T6596_IsInSettlement = 6596;

    public const int T6597_PlayerIsNotQualified = 6597;

    public const int T6598_PVPShareBattleWin = 6598;

    public const int T6599_PVPShareBattleFailed = 6599;

    public const int T6600_PVPShareContext = 6600;

    /// <summary>
    /// Load progress ids run 6602 to 6604.
    /// </summary>
    public const int T6602_LoadVersion = 6602;

    public const int T6603_LoadBundle = 6603;

    public const int T6604_LoadTime = 6604;

    public const int T6701_NowStoredGold = 6701;

    public const int T6702_CumulateStoredGold = 6702;

    public const int T6702_ShowNum = 6703;

    public const int T6706_RechargeSuccess = 6706;

    public const int T7004_HasBlock = 7004;

    /// <summary>
    /// Leaderboard values at 7101 to 7107 and their subjects at 7125 to 7131 list the same seven
    /// kinds in different orders. Hall level is first among the values but second to last among the
    /// subjects. Guild kill comes before guild power in one block and after it in the other, so no
    /// fixed offset turns a value id into its subject id.
    /// </summary>
    public const int T7101_HallLevel = 7101;

    public const int T7102_GuildKill = 7102;

    public const int T7103_GuildPower = 7103;

    public const int T7104_PersonalKill = 7104;

    public const int T7105_PersonalPower = 7105;

    public const int T7106_MissionCompleteCount = 7106;

    public const int T7107_PersonalResourceCollect = 7107;

    public const int T7124_LeaderBoard = 7124;

    public const int T7125_GuildPowerSubject = 7125;

    public const int T7126_GuildKillSubject = 7126;

    public const int T7127_PersonalPowerSubject = 7127;

    public const int T7128_PersonalKillSubject = 7128;

    public const int T7129_MissionCompleteCountSubject = 7129;

    public const int T7130_HallLevelSubject = 7130;

    public const int T7131_PersonalResourceCollectSubject = 7131;

    public const int T7208_ActivityGetReward = 7208;

    public const int T7219_RewardAllGot = 7219;

    /// <summary>
    /// First-purchase ids sit at 7420 to 7422, plus 7439 for the gift-pack tip.
    /// </summary>
    public const int T7420_FirstStoredTip = 7420;

    public const int T7421_FirstStored = 7421;

    public const int T7422_OnlyOnce = 7422;

    public const int T7439_FirstGiftPackTip = 7439;

    public const int T7701_GuildLeaderName = 7701;

    public const int T7702_GuildInviteContent = 7702;

    public const int T7703_JoinGuild = 7703;

    public const int T7704_CheckGuildInfo = 7704;

    public const int T7816_NoGuildStoreTip = 7816;

    public const int T7817_GuildStoreTip = 7817;

    public const int T915_PageDay = 7915;

    public const int T7917_AchieveNum = 7917;

    public const int T7920_RemainingTime = 7920;

    public const int T8003_RewardHadGotten = 8003;

    public const int T8004_RewardIsPreparing = 8004;

    public const int T8307_SweapCount = 8307;

    /// <summary>
    /// Timed reward ids run 8401 to 8408. The three LImitTime ids at 8406 to 8408 are the tip, the
    /// reward tip and the got tip.
    /// </summary>
    public const int T8401_RemainTime = 8401;

    public const int T8402_RewardProgress = 8402;

    public const int T8403_RewardGot = 8403;

    public const int T8404_RewardCanGet = 8404;

    public const int T8405_RewardDay = 8405;

    public const int T8406_LImitTimeTip = 8406;

    public const int T8407_LImitTimeRewardTip = 8407;

    public const int T8408_LImitTimeGotTip = 8408;

    public const int T8502_Stored = 8502;

    /// <summary>
    /// Milestone ids start at 9001. Ids 9005 and 9006 mark the unopened and finished ends; 9012 and
    /// 9013 are the claimable and claimed reward states.
    /// </summary>
    public const int T9001_ServerMilestone = 9001;

    public const int T9005_MilestoneUnopened = 9005;

    public const int T9006_MilestoneFinish = 9006;

    public const int T9007_RemainTime = 9007;

    public const int T9008_Day = 9008;

    public const int T9009_Time = 9009;

    public const int T9010_Fail = 9010;

    public const int T9011_GuildFail = 9011;

    public const int T9012_CanReward = 9012;

    public const int T9013_Rewarded = 9013;

    public const int T9014_RewardLevelLimit = 9014;

    public const int T9019_Processing = 9019;

    public const int T9020_TargetReach = 9020;

    public const int T9021_MilestoneTip = 9021;

    /// <summary>
    /// Occupation point ids for first and continued occupation sit at 9202 and 9203.
    /// </summary>
    public const int T9202_FirstOccupyPoints = 9202;

    public const int T9203_ContinueOccupyPoints = 9203;

    public const int T9301_CityName = 9301;

    public const int T9302_GuildName = 9302;

    public const int T9303_NotOccupied = 9303;

    public const int T9304_ToTheStartOfTheEvent = 9304;

    public const int T9305_ToTheEndOfTheEvent = 9305;

    public const int T9306_FirstStageInfo = 9306;

    public const int T9307_EventEnd = 9307;

    public const int T9308_SecondStageInfo = 9308;

    public const int T9309_PassOccupyReward = 9309;

    public const int T9310_LuoyabgOccupyReward = 9310;

    public const int T9311_KingdomWarEventTip = 9311;

    public const int T9502_HallLevel = 9502;

    public const int T9601_ManorName = 9601;

    public const int T9622_TodayCaveScoutTime = 9622;

    public const int T9623_ManorSilverNotEnough = 9623;

    public const int T9628_MarketHour = 9628;

    public const int T9629_MarketMax = 9629;

    /// <summary>
    /// Ids 9701 to 9722 form one contiguous block of error-style names covering login, buildings,
    /// healing, training, currency, army settings and avatar changes. T9702 and T9703 carry the
    /// same names as T1115 and T1116 under different values.
    /// </summary>
    public const int T9701_CharacterRepeatedLogin = 9701;

    public const int T9702_BuildingLevelMax = 9702;

    public const int T9703_BuildingDataError = 9703;

    public const int T9704_BuildingPreconditionNotAchieved = 9704;

    public const int T9705_BuildingLevelUpResourceNotEnough = 9705;

    public const int T9706_BuildingLevelUpItemNotEnough = 9706;

    public const int T9707_BuildingIsLevelingUp = 9707;

    public const int T9708_BuildingProductionNotEnough = 9708;

    public const int T9709_BuildingIsNotLevelingUp = 9709;

    public const int T9710_HospitalIsHealing = 9710;

    public const int T9711_BuildingIsNotHealing = 9711;

    public const int T9712_CampIsTraining = 9712;

    public const int T9713_CampIsNotTraning = 9713;

    public const int T9714_GoldNotEnough = 9714;

    public const int T9715_ResourceNotEnough = 9715;

    public const int T9716_ArmySettingIdNotInRange = 9716;

    public const int T9717_ArmySettingPrimaryHeroCantNull = 9717;

    public const int T9718_ArmySettingHeroNotExist = 9718;

    public const int T9719_ArmySettingHeroNotGotten = 9719;

    public const int T9720_ChangeAvatarIconFailed = 9720;

    public const int T9721_ChangeAvatarFrameFailed = 9721;

    public const int T9722_AcademyIsResearching = 9722;

    /// <summary>
    /// Follower ids start at 9801. The two require-num colors at 9802 and 9803 are the not-achieved
    /// and achieved forms.
    /// </summary>
    public const int T9801_FollowerJobStart = 9801;

    public const int T9802_RequireNumNotAchieveColor = 9802;

    public const int T9803_RequireNumColor = 9803;

    public const int T9804_FollowerCanStarUp = 9804;

    public const int T9806_FollowerMatchTip = 9806;

    public const int T9807_OwnedFollowerCount = 9807;

    public const int T9812_NoAssociation = 9812;

    public const int T9821_Match = 9821;

    /// <summary>
    /// Follower ranks descend Legend 9822, Epic 9823, Elite 9824 and Excellent 9825, with
    /// T9821_Match just before them.
    /// </summary>
    public const int T9822_Legend = 9822;

    public const int T9823_Epic = 9823;

    public const int T9824_Elite = 9824;

    public const int T9825_Excellent = 9825;

    public const int T9829_FollowerStarMax = 9829;

    public const int T9830_StarUp = 9830;

    public const int T9831_Get = 9831;

    public const int T9832_Have = 9832;

    public const int T9833_Rank = 9833;

    public const int T9834_Star = 9834;

    public const int T9835_Job = 9835;

    public const int T9840_FollowerCanRecruit = 9840;

    public const int T9845_FollowerArrNumStart = 9845;

    public const int T9867_AskToChangeEquipedFollower = 9867;

    /// <summary>
    /// T9879_None and the association ids at 9883 to 9887 are separate from T9812_NoAssociation
    /// above.
    /// </summary>
    public const int T9879_None = 9879;

    public const int T9883_AssociationTitle = 9883;

    public const int T9884_AssociationInfo = 9884;

    public const int T9885_ChooseAssociation = 9885;

    public const int T9886_ChangeAssociation = 9886;

    public const int T9887_AssociationBuffThreshold = 9887;

    public const int T9893_ChangeFollowerInOtherHero = 9893;

    public const int T9894_FollowerInOtherHero = 9894;

    public const int T9895_FollowerInOtherHeroWithNewLine = 9895;

    public const int T9896_AskToChangeFollowerInOtherHero = 9896;

    public const int T9906_FollowerOutTip = 9906;

    public const int T9907_FollowerJobName = 9907;

    /// <summary>
    /// Declared after the 9906/9907 pair but holds 9901; placement in the class does not affect the
    /// value.
    /// </summary>
    public const int T9901_WineInstruction = 9901;

    /// <summary>
    /// Castle defense ids run 10203 to 10210 with no gaps. Tower level, attack and HP sit at 10208
    /// to 10210.
    /// </summary>
    public const int T10203_CastleSoilderNum = 10203;

    public const int T10204_CastleReinforceSoilderNum = 10204;

    public const int T10205_CastleDefenseDistance = 10205;

    public const int T10206_CastleDefenseLevel = 10206;

    public const int T10207_CastleDefenseGuild = 10207;

    public const int T10208_CastleDefenseTowerLevel = 10208;

    public const int T10209_CastleDefenseTowerATK = 10209;

    public const int T10210_CastleDefenseTowerHP = 10210;

    public const int T10301_ChestInfo = 10301;

    public const int T10302_ChestCollectMsg = 10302;

    public const int T11074_CannotAttackBarbInvadeFortress = 11074;

    /// <summary>
    /// World boss spawn, killed and disappear appear twice in the same order, at 12001 to 12003 and
    /// 12004 to 12006. The second set is the first plus 3.
    /// </summary>
    public const int T12001_WorldBossSpawn = 12001;

    public const int T12002_WorldBossKilled = 12002;

    public const int T12003_WorldBossDisappear = 12003;

    public const int T12004_WorldBossSpawn = 12004;

    public const int T12005_WorldBossKilled = 12005;

    public const int T12006_WorldBossDisappear = 12006;

    public const int T12007_SystemBossTitile = 12007;

    public const int T12008_SystemBossTitileColor = 12008;

    public const int T12009_SystemBossContentColor = 12009;

    public const int T12011_SystemBossProtectionEnd = 12011;

    /// <summary>
    /// Gift code ids run 12427 to 12433: dialog texts at 12427 to 12430 and three outcome texts at
    /// 12431 to 12433.
    /// </summary>
    public const int T12427_GiftCodeTitle = 12427;

    public const int T12428_GiftCodeContent = 12428;

    public const int T12429_GiftCodePlaceholder = 12429;

    public const int T12430_GiftCodeConfirm = 12430;

    public const int T12431_GiftCodeNoGiftCode = 12431;

    public const int T12432_GiftCodeTimeout = 12432;

    public const int T12433_GiftCodeEnterError = 12433;

    public const int T12804_SeasonRule = 12804;

    /// <summary>
    /// Reconnect ids (exceed, reconnect, cancel) run 12901 to 12903.
    /// </summary>
    public const int T12901_ReconnectExceed = 12901;

    public const int T12902_Reconnect = 12902;

    public const int T12903_ReconnectCancel = 12903;

    /// <summary>
    /// Placed after the 12000 range but holds 10001. The tier-with-color ids follow at 10002 to
    /// 10006, ascending from Advanced to Mythic.
    /// </summary>
    public const int T10001_TroopsUp = 10001;

    public const int T10002_AdvancedWithColor = 10002;

    public const int T10003_EliteWithColor = 10003;

    public const int T10004_EpicWithColor = 10004;

    public const int T10005_LegendaryWithColor = 10005;

    public const int T10006_MythicWithColor = 10006;

    public const int T10007_HeroStoryTitle = 10007;

    /// <summary>
    /// Skin ids run 11106 to 11153 as int. T11109 to T11111 (override all, look, ability), T11113
    /// to T11115 (can use ability, look, all) and T11151 to T11153 (look, ability, all use) list
    /// the same three kinds in three different orders.
    /// </summary>
    public const int T11106_SkinGoto = 11106;

    public const int T11108_SkinTimeDay = 11108;

    public const int T11109_SkinOverrideAll = 11109;

    public const int T11110_SkinOverrideLook = 11110;

    public const int T11111_SkinOverrideAbility = 11111;

    public const int T11112_SkinCanUse = 11112;

    public const int T11113_SkinCanUseAbility = 11113;

    public const int T11114_SkinCanUseLook = 11114;

    public const int T11115_SkinCanUseAll = 11115;

    public const int T11116_SkinFilterAll = 11116;

    public const int T11117_SkinFilterCanUse = 11117;

    public const int T11118_SkinFilterOwn = 11118;

    public const int T11119_SkinFilterNormal = 11119;

    public const int T11120_SkinFilterFest = 11120;

    public const int T11121_SkinFilterCompetition = 11121;

    public const int T11122_SkinFilterRank = 11122;

    public const int T11123_SkinTimePermanent = 11123;

    public const int T11124_SkinTimeRemain = 11124;

    public const int T11127_SkinNoBuff = 11127;

    public const int T11128_SkinBuffRed = 11128;

    public const int T11129_SkinBuffGreen = 11129;

    public const int T11130_SkinUseLook = 11130;

    public const int T11131_SkinUsingLook = 11131;

    public const int T11132_SkinUseAbility = 11132;

    public const int T11133_SkinUsingAbility = 11133;

    /// <summary>
    /// Rank ids with color run Normal 11134 through Mythic 11139 with no gaps. Adding an index from
    /// 0 to 5 to 11134 gives each one.
    /// </summary>
    public const int T11134_RankNormalWithColor = 11134;

    public const int T11135_RankAdvancedWithColor = 11135;

    public const int T11136_RankEliteWithColor = 11136;

    public const int T11137_RankEpicWithColor = 11137;

    public const int T11138_RankLegendaryWithColor = 11138;

    public const int T11139_RankMythicWithColor = 11139;

    public const int T11151_SkinLookUse = 11151;

    public const int T11152_SkinAbilityUse = 11152;

    public const int T11153_SkinAllUse = 11153;

    public const int T20105_GuildBuildingEffectConflict = 20105;

    /// <summary>
    /// Six-digit ids start here, with int and long chosen block by block.
    /// </summary>
    public const int T124001_GoldItemmall = 124001;

    public const int T124002_AgeNotification = 124002;

    public const int T124003_AgeNotificationContent = 124003;

    public const int T124004_AgeNotificationUrl = 124004;

    /// <summary>
    /// Building description ids are long and run farmland, sawmill, mining farm, quarry and folk
    /// house at 150012 to 150016. This is the same order as the hour ids from 1101 to 1110.
    /// </summary>
    public const long T150012_FarmlandUIDescription = 150012L;

    public const long T150013_SawmillUIDescription = 150013L;

    public const long T150014_MiningFarmUIDescription = 150014L;

    public const long T150015_QuarryUIDescription = 150015L;

    public const long T150016_FolkHouseUIDescription = 150016L;

    public const int T166256_PrivilegeSecondWorker = 166256;

    public const int T280101_CannotAttackTargetTroop = 280101;

    /// <summary>
    /// Chat ids from 300001 to 300552 are long. The world, Wei, Shu and Wu channels sit at 300001
    /// to 300004.
    /// </summary>
    public const long T300001_World = 300001L;

    public const long T300002_Wei = 300002L;

    public const long T300003_Shu = 300003L;

    public const long T300004_Wu = 300004L;

    public const long T300005_Phiz = 300005L;

    public const long T300006_Sticker = 300006L;

    public const long T300007_MangerMember = 300007L;

    public const long T300008_AddMember = 300008L;

    public const long T300009_DelectMember = 300009L;

    public const long T300010_MsgInform = 300010L;

    public const long T300011_BlockPlayer = 300011L;

    public const long T300012_AddFriend = 300012L;

    public const long T300013_PrivateMsg = 300013L;

    public const long T300014_DelectFriend = 300014L;

    public const long T300015_HasApplyFriend = 300015L;

    public const long T300016_Exit = 300016L;

    public const long T300017_PersonInform = 300017L;

    public const long T300018_MsgInfo = 300018L;

    public const long T300019_Msg = 300019L;

    public const long T300020_MyFriend = 300020L;

    public const long T300021_AddGroup = 300021L;

    public const long T300022_FindFriend = 300022L;

    public const long T300023_ApplyFriend = 300023L;

    public const long T300024_GroupMsg = 300024L;

    public const long T300025_BlackList = 300025L;

    public const long T300026_SearchResult = 300026L;

    public const long T300027_IsFriend = 300027L;

    public const long T300028_EnterUID = 300028L;

    public const long T300029_GuildLeader = 300029L;

    public const long T300030_GuildAssistantLeader = 300030L;

    public const long T300031_NoFindPlayer = 300031L;

    public const long T300032_SelectPlayer = 300032L;

    public const long T300033_Add = 300033L;

    public const long T300034_Leave = 300034L;

    public const long T300035_GroupMember = 300035L;

    public const long T300036_Strokes = 300036L;

    public const long T300037_Other = 300037L;

    public const long T300038_SelectChannel = 300038L;

    public const long T300039_CheckShare = 300039L;

    public const long T300040_EnterRemarks = 300040L;

    public const long T300041_SharePlace = 300041L;

    public const long T300042_MarkSharePlace = 300042L;

    public const long T300043_Enter = 300043L;

    /// <summary>
    /// Ids 300044 to 300063 form an unbroken run of twenty expression names, so adding an index
    /// from 0 to 19 to 300044 reaches each one.
    /// </summary>
    public const long T300044_BurstIntoLaughter = 300044L;

    public const long T300045_Request = 300045L;

    public const long T300046_SunLaugh = 300046L;

    public const long T300047_Heart = 300047L;

    public const long T300048_Kiss = 300048L;

    public const long T300049_Embarrassed = 300049L;

    public const long T300050_Frown = 300050L;

    public const long T300051_Praise = 300051L;

    public const long T300052_Haha = 300052L;

    public const long T300053_Cry = 300053L;

    public const long T300054_Thunder = 300054L;

    public const long T300055_NoThanks = 300055L;

    public const long T300056_Cool = 300056L;

    public const long T300057_Archness = 300057L;

    public const long T300058_O_O = 300058L;

    public const long T300059_Muteness = 300059L;

    public const long T300060_Angry = 300060L;

    public const long T300061_Smile = 300061L;

    public const long T300062_Tired = 300062L;

    public const long T300063_Party = 300063L;

    public const long T300064_SelectMember = 300064L;

    public const long T300065_NoFriend = 300065L;

    public const long T300066_GroupName = 300066L;

    /// <summary>
    /// Sound-length ids are split by owner: other short/long at 300099/300100 and own short/long at
    /// 300101/300102.
    /// </summary>
    public const long T300099_OtherSoundsShort = 300099L;

    public const long T300100_OtherSoundsLong = 300100L;

    public const long T300101_MySoundsShort = 300101L;

    public const long T300102_MySoundsLong = 300102L;

    public const long T300103_CancelSound = 300103L;

    public const long T300104_Photo = 300104L;

    public const long T300105_Sound = 300105L;

    public const long T300106_DownFormatStr = 300106L;

    public const long T300107_PhizNotFound = 300107L;

    /// <summary>
    /// Permission ids for camera, photo and microphone run 300108 to 300110. They are separate from
    /// the int permission ids at 225 to 233.
    /// </summary>
    public const long T300108_CameraPermission = 300108L;

    public const long T300109_PhotoPermission = 300109L;

    public const long T300110_MicPermission = 300110L;

    public const long T300111_CheckPermission = 300111L;

    public const long T300112_ShareBattleReportColor = 300112L;

    public const long T300113_ShareScoutReportColor = 300113L;

    public const long T300114_ShareCoordinateColor = 300114L;

    public const long T300115_ChatGuildName = 300115L;

    public const long T300116_ReplaceContent = 300116L;

    public const long T300125_Cut = 300125L;

    public const long T300126_Copy = 300126L;

    public const long T300127_Paste = 300127L;

    public const long T300128_SelectAll = 300128L;

    /// <summary>
    /// Location ids for the three kingdoms run Wei, Shu, Wu at 300501 to 300503.
    /// </summary>
    public const long T300501_InWeiGuo = 300501L;

    public const long T300502_InShuGuo = 300502L;

    public const long T300503_InWuGuo = 300503L;

    public const long T300504_GetFriend = 300504L;

    public const long T300505_AddPlayerInGroup = 300505L;

    public const long T300506_AddPlayersInGroup = 300506L;

    public const long T300507_LeaveGroup = 300507L;

    public const long T300508_NotInGroup = 300508L;

    public const long T300509_RemovePlayerInGroup = 300509L;

    public const long T300510_RemovePlayersInGroup = 300510L;

    public const long T300511_NeedLevel = 300511L;

    public const long T300512_NoTalkFrequently = 300512L;

    public const long T300513_NewMsg = 300513L;

    public const long T300514_YouAreBlock = 300514L;

    public const long T300515_PlayerIsGroupMax = 300515L;

    public const long T300516_YouGroupMax = 300516L;

    public const long T300517_GroupMemberMax = 300517L;

    public const long T300518_SomeOneGroupMax = 300518L;

    public const long T300519_PlayerIsGroupMax = 300519L;

    public const long T300520_GroupMemberMax = 300520L;

    public const long T300521_GroupMemberMin = 300521L;

    public const long T300522_ToBeOwner = 300522L;

    public const long T300523_Yesterday = 300523L;

    public const long T300524_NetErr = 300524L;

    public const long T300525_TargetToMuchInvite = 300525L;

    public const long T300526_BlackListIsFull = 300526L;

    public const long T300527_FriendListFull = 300527L;

    public const long T300528_GroupNameToLong = 300528L;

    public const long T300529_SystemErrorStr = 300529L;

    public const long T300530_TargetToMuchInvite = 300530L;

    public const long T300531_TargetFriendFull = 300531L;

    public const long T300532_FriendListFull = 300532L;

    public const long T300533_NeedLevelAddFriend = 300533L;

    public const long T300534_NeedVerifyByMap = 300534L;

    public const long T300535_NeedLoginChatAgain = 300535L;

    public const long T300536_NoUsePicSpace = 300536L;

    public const long T300537_NoUseVoiceSpace = 300537L;

    public const long T300538_NetConnecting = 300538L;

    public const long T300539_FileTooBig = 300539L;

    public const long T300540_FileError = 300540L;

    public const long T300541_NoUsePic = 300541L;

    public const long T300542_NoUseVoice = 300542L;

    public const long T300543_RecordFail = 300543L;

    public const long T300544_SelfFriendInviteLisfFull = 300544L;

    public const long T300545_GroupNameToShort = 300545L;

    /// <summary>
    /// Chat weekdays start with Monday at 300546 and end with Sunday at 300552, the same order as
    /// 3415 to 3421. Converting from DayOfWeek therefore needs the same Sunday special case that
    /// DayOfWeekStringId handles with its switch.
    /// </summary>
    public const long T300546_Monday = 300546L;

    public const long T300547_Tuesday = 300547L;

    public const long T300548_Wednesday = 300548L;

    public const long T300549_Thursday = 300549L;

    public const long T300550_Friday = 300550L;

    public const long T300551_Saturday = 300551L;

    public const long T300552_Sunday = 300552L;

    /// <summary>
    /// Back to int for the six-digit ids from 347100 onward.
    /// </summary>
    public const int T347100_WayOfKingTip = 347100;

    public const int T347183_NotOpen = 347183;

    public const int T347187_HasGet = 347187;

    public const int T347188_CanGet = 347188;

    public const int T347189_InsufficientCondition = 347189;

    public const int T347192_GrowCanntBuy = 347192;

    public const int T347193_LimitTime = 347193;

    public const int T347194_HasBuy = 347194;

    /// <summary>
    /// Cycle package tips for daily, weekly and monthly run 347196 to 347198.
    /// </summary>
    public const int T347196_CyclePackageDailyTip = 347196;

    public const int T347197_CyclePackageWeeklyTip = 347197;

    public const int T347198_CyclePackageMonthlyTip = 347198;

    public const int T347199_dayTip = 347199;

    /// <summary>
    /// Game pass ids 347224 to 347236 run without gaps. Ids 347227 to 347235 name error and
    /// already-bought outcomes.
    /// </summary>
    public const int T347224_GamePassGodChoice = 347224;

    public const int T347225_GamePassDailyBox = 347225;

    public const int T347226_GamePassWeekTip = 347226;

    public const int T347227_GamePassDataError = 347227;

    public const int T347228_GamePassNotOpen = 347228;

    public const int T347229_GamePassMissionError = 347229;

    public const int T347230_GamePassHasGet = 347230;

    public const int T347231_GamePassNotEnoughGold = 347231;

    public const int T347232_GamePassAddItemFail = 347232;

    public const int T347233_GamePassNoPrivilegePermission = 347233;

    public const int T347234_GamePassNotEnoughItem = 347234;

    public const int T347235_GamePassCardHasBuy = 347235;

    public const int T347236_GamePassTip = 347236;

    public const int T347295_GamePassTip = 347295;

    public const int T347344_AllFightingDayEnd = 347344;

    public const int T347345_GamePassLvUpTip = 347345;

    public const int T347356_BuyBasicTip = 347356;

    public const int T347357_GamePassBuyTip = 347357;

    public const int T347359_AllFightingDayNotStarted = 347359;

    public const int T347400_ResetTime = 347400;

    public const int T347401_LimitPackageTip = 347401;

    public const int T347402_LimitPackageCanBuyTimes = 347402;

    public const int T347409_LimitPackagePrepare = 347409;

    public const int T347411_GrowPackageNotOpen = 347411;

    public const int T347412_GrowPackageTipBuyVip = 347412;

    public const int T347413_FirstPurchaseGiftPack = 34713;

    public const int T347414_TripleRebate = 34714;

    public const int T347415_FirstPurchaseGiftPackTip = 347415;

    public const int T347416_TripleRebateTip = 347416;

    public const int T347417_TripleRebateCanntGet = 347417;

    public const int T347418_TripleRebateGet = 347418;

    public const int T347419_TripleRebateHasGet = 347419;

    public const int T347420_TripleRebateTip = 347420;

    /// <summary>
    /// Turntable ids 347422 to 347430 run with no gaps; select target and clear target are 347428
    /// and 347429.
    /// </summary>
    public const int T347422_TurnTableHistoryItem = 347422;

    public const int T347423_TurnTableHistoryTime = 347423;

    public const int T347424_TurnTableTip = 347424;

    public const int T347425_TurnTableDataError = 347425;

    public const int T347426_TurnTableNotEnoughItem = 347426;

    public const int T347427_TurnTableActClose = 347427;

    public const int T347428_TurnTableSelectTarget = 347428;

    public const int T347429_TurnTableClearTarget = 347429;

    public const int T347430_TurnTablGetMsg = 347430;

    public const int T347616_UserContractUrl = 347616;

    public const int T350000_MissionFinished = 350000;

    /// <summary>
    /// Stage ids come in two runs: 394001 to 394003 name result conditions, and 394101 to 394104
    /// name stage errors.
    /// </summary>
    public const int T394001_DestroyEnemy = 394001;

    public const int T394002_DeadTroopLessThanOne = 394002;

    public const int T394003_AllTroopAlive = 394003;

    public const int T394101_StageNotValid = 394101;

    public const int T394102_StaminaNotEnough = 394102;

    public const int T394103_PleaseSetTroop = 394103;

    public const int T394104_StageEndError = 394104;

    public const int T410094_OnDamageUp = 410094;

    public const int T410095_Swarm = 410095;

    /// <summary>
    /// The save and don't-save setting ids are 425001 and 425003, with T425002_TokenNotEnough
    /// between them.
    /// </summary>
    public const int T425001_SaveSetting = 425001;

    public const int T425002_TokenNotEnough = 425002;

    public const int T425003_DontSaveSetting = 425003;

    /// <summary>
    /// Filter ids descend All, Mythic, Legendary, Epic, Elite, Advanced from 425004 to 425009. This
    /// is the reverse of the tier order used at 10002 to 10006.
    /// </summary>
    public const int T425004_FilterAll = 425004;

    public const int T425005_FilterMythic = 425005;

    public const int T425006_FilterLegendary = 425006;

    public const int T425007_FilterEpic = 425007;

    public const int T425008_FilterElite = 425008;

    public const int T425009_FilterAdvanced = 425009;

    public const int T425010_StillHaveWholeHero = 425010;

    public const int T425011_AutoBuyInfoContent = 425011;

    public const int T425012_TrackInfoContent = 425012;

    public const int T425013_AutoBuyWithoutSelection = 425013;

    public const int T425014_AutoBuyInfoTitle = 425014;

    public const int T425015_TrackInfoTitle = 425015;

    /// <summary>
    /// Last block: cave scout ids at 469007, 469017 and 469018. The related
    /// T9622_TodayCaveScoutTime sits in the manor block at a much lower value.
    /// </summary>
    public const int T469007_ScoutCaveTimeNotEnough = 469007;

    public const int T469017_ScoutCaveing = 469017;

    public const int T469018_ScoutCaveLevelLimit = 469018;
}
