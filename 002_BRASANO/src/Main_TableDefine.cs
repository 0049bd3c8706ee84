/// <summary>
/// Gathers the enums and constants that give names to the numbers stored in game data tables,
/// grouped by system: skills, hero abilities, buffs, missions, attributes, resources, items,
/// country positions and equipment. Many enums give one value several names, either as aliases or
/// as range markers such as Start, End, Max or ResourceStart, so code must compare values by
/// number; turning a number back into a name may return any of its names. A few static helpers
/// check numbers against these ranges: IsPercentAttr, IsCountryPosition and IsGold test membership,
/// and GetRewardType sorts kingdom war stages into two reward groups. No member keeps state, so the
/// order of calls does not matter.
/// </summary>
public class Main_TableDefine {

	/// <summary>
	/// Most skill enums start at 1, so default(T), which is 0, has no name in them. SkillType and
	/// TargetTpye are the exceptions: both name 0 as NONE.
	/// </summary>
	public class SkillSystemDef
    {
	    public enum ActiveType
	    {
	    	ACTIVE = 1,
	    	PASSIVE = 2,
	    }

	    public enum AreaType
	    {
	    	Circle = 1,
	    	Rectangle = 2,
	    	Sector90 = 3,
	    	Sector120 = 4,
	    	Sector150 = 5,
	    	Sector180 = 6,
	    }

	    public enum DamageSource
	    {
	    	HERO_STR = 1,
	    	HERO_WIS = 2,
	    	ALL_HERO_STR = 3,
	    	ALL_HERO_WIS = 4,
	    }

	    public enum ExTarget
	    {
	    	ENEMY = 1,
	    	FRIEND = 2,
	    }

	    public enum SelectMode
	    {
	    	RANDOM = 1,
	    	NEAR_BY_HERO = 2,
	    	NEAR_BY_TROOP = 3,
	    	LOW_HP = 4,
	    	HIGH_HP = 5,
	    }

	    public enum SkillType
	    {
	    	NONE = 0,
	    	DAMAGE = 1,
	    	RECOVER = 2,
	    }

	    public enum TargetTpye
	    {
	    	NONE = 0,
	    	TROOP_ANY_HEROS = 1,
	    	TROOP_OTHER_HEROS = 2,
	    }

    }

	public class CharDefine
	{

		/// <summary>
		/// RankMaxSlotValue is 63 = 2^6 − 1, or binary 111111. That is one set bit for each of the
		/// six slots in RankMaxSlotCount, so changing the slot count means updating this mask too.
		/// </summary>
		public const int RankMaxSlotCount = 6;
		public const uint RankMaxSlotValue = 63;
		public const int StarMaxLevel = 5;
		public const int OverStarMaxLevel = 5;
		public const int OverMaxRank = 10;
		public const int SkillPointPerLevel = 1;
		public const int PassiveSkillCount = 3;

	    public enum HeroAbility
	    {
	    	Str = 1,
	    	Wis = 2,
	    	Lead = 3,
	    	Command = 4,
	    	Atk = 5,
	    	Def = 6,
	    	Troops = 7,
	    	Critical = 8,
	    	CriticalHurt = 9,
	    	CriticalDefence = 10,
	    	CriticalHurtDefence = 11,
	    	/// <summary>
	    	/// HeroAbilityTotalSize uses the same value, 11, as CriticalHurtDefence, which is the
	    	/// count of the flat abilities 1–11. Because of this, one switch cannot list both names
	    	/// as labels, and turning 11 into a name may give either one.
	    	/// </summary>
	    	HeroAbilityTotalSize = 11,
	    	/// <summary>
	    	/// The percentage block runs from 101 to 111. Values 101–106 line up with flat values
	    	/// 1–6 plus 100, for example Str 1 and StrRate 101. Beyond 106 the names no longer pair
	    	/// up in this way.
	    	/// </summary>
	    	StrRate = 101,
	    	WisRate = 102,
	    	LeadRate = 103,
	    	CommandRate = 104,
	    	AtkRate = 105,
	    	DefRate = 106,
	    	CritChance = 107,
	    	CritRate = 108,
	    	BlockChance = 109,
	    	BlockRate = 110,
	    	TroopsRate = 111,
	    }

		/// <summary>
		/// Returns true only when the value lies between StrRate and TroopsRate, inclusive. For
		/// example, AtkRate (105) gives true, while Critical (8) and HeroAbilityTotalSize (11) give
		/// false. Adding a rate after TroopsRate means moving this upper bound. The IDTag attribute
		/// gives each overload its own id: 0 here and 1 on the int overload.
		/// </summary>
		[IFix.Core.IDTagAttribute(0)]
	    public static bool IsPercentAttr(HeroAbility heroAbility)
	    {
            if ((heroAbility >= HeroAbility.StrRate && heroAbility <= HeroAbility.TroopsRate)) {
                return true;
            }

            return false;
	    }

		/// <summary>
		/// Casts the number without checking that it names a member, since C# lets an enum hold any
		/// int. Unnamed numbers such as 150 reach the same range test and return false, while 103
		/// returns true.
		/// </summary>
		[IFix.Core.IDTagAttribute(1)]
	    public static bool IsPercentAttr(int attrType)
	    {
		    return IsPercentAttr((HeroAbility) attrType);
	    }
    }

	/// <summary>
	/// Most enums here use uint as the underlying type and EndCaseType uses ulong, so values stored
	/// in them cannot be negative.
	/// </summary>
	public class BuffSystemDef
    {
		public enum ActiveConditionType : uint
		{
			None = 0,
			OnField = 1,
			HpLowerThan = 2,
			HpHigherThan = 3,
			TargetHpLowerThan = 4,
			TargetHpHigherThan = 5,
			SoldierType = 6,
			TargetSoldierType = 7,
			HeroDuty = 8,
			TargetType = 9,
			SwarmCount = 10,
			TargetSwarmCount = 11,
			TargetHasBuffType = 12,
			HasBuffType = 13,
			AttackTargetHasDebuffAndOrder = 14,
			AttackTargetHasBuffAndOrder = 15,
			HasDebuffAndOrder = 16,
			HasBuffAndOrder = 17,
			SkillTargetHasBuffType = 18,
			SkillTargetHasDebuffAndOrder = 19,
			SkillTargetHasBuffAndOrder = 20,
			HeroAttrMoreThanTarget = 21,
			HeroAttrLessThanTarget = 22,
			HpPercentageDiff = 23,
			SkillId = 24,
			CastSkillHerorId = 25,
			BeAttackedSoldierType = 26,
			BeAttackType = 27,
			CounterTargetHasDebuffAndOrder = 28,
			CounterTargetHasBuffAndOrder = 29,
			HealTargetHasDebuffAndOrder = 30,
			HealTargetHasBuffAndOrder = 31,
			OnRealm = 32,
		}

		public enum BuffOrderCmd : uint
		{
			None = 0,
			/// <summary>
			/// INVALID is an alias of None; both are 0 and compare equal.
			/// </summary>
			INVALID = None,
			BuffImmune = 1,
			Heal = 4,
			Damage = 5,
			ExHeal = 6,
			ExDamage = 7,
			ReflectDamage = 8,
			AddAttrRound = 9,
			AddAttrNow = 10,
			Energy = 11,
			AddBuff = 12,
			Shield = 502,
			AttackShield = 503,
			SkillShield = 504,
			HealShield = 505,
			Slience = 506,
			ForbidHeal = 507,
			ForbidAttack = 508,
			ForbidEnergy = 509,
			HealOverTime = 510,
			DamageOverTime = 511,
			EnergyOverTime = 512,
			DamageLimit = 517,
			AddAttrTakenAllDamage = 1001,
			AddAttrTakenAttackDamage = 1002,
			AddAttrTakenCounterAttackDamage = 1003,
			AddAttrTakenSkillDamage = 1004,
			AddAttrTakenHeal = 1005,
			AddAttrAllDamage = 1011,
			AddAttrAttackDamage = 1012,
			AddAttrCounterAttackDamage = 1013,
			AddAttrSkillDamage = 1014,
			AddAttrHeal = 1015,
			AddAttrSoldierAttack = 1021,
			AddAttrSoldierHp = 1022,
			AddAttrSoldierAttackDistance = 1023,
			AddAttrSoldierSpeed = 1024,
			AddAttrSoldierWeight = 1025,
			RuleReduceSoldierSpeed = 1026,
			AddAttrHeroStr = 1031,
			AddAttrHeroWis = 1032,
			AddAttrHeroLead = 1033,
			AddAttrHeroCommand = 1034,
			AddAttrHeroAtk = 1035,
			AddAttrHeroDef = 1036,
			AddAttrTroops = 1037,
			AddAttrHeroCritiChance = 1038,
			AddAttrHeroCritiRate = 1039,
			AddAttrHeroBlockChance = 1040,
			AddAttrHeroBlockRate = 1041,
			AddFoodGather = 1051,
			AddWoodGather = 1052,
			AddStoneGather = 1053,
			AddIronGather = 1054,
			AddMoneyGather = 1055,
			AddRallyTroopSoldierUpperLimit = 1061,
			AddHeroExp = 1062,
			AddExtraResource = 1063,
			DamageSkillAddition = 1064,
			HealSkillAddition = 1065,
			IgnoreBuffAttribute = 1066,
			AddAttrEnergyRate = 1067,
			AddRallyTroopUpperLimit = 1068,
			AttackInMaxHealth = 1071,
			AddFarmProduce = 10001,
			AddWoodProduce = 10002,
			AddStoneProduce = 10003,
			AddIronProduce = 10004,
			AddDwellingProduce = 10005,
			AddResearchSpeed = 10006,
			AddBuildSpeed = 10007,
			AddDraftSoldierSpeed = 10008,
			AddCureSoldierSpeed = 10009,
			AddTreasureMakeSpeed = 10010,
			AddStaminaRecoverSpeed = 10011,
			AddCommandRecoverSpeed = 10012,
			AddCoinChangeSpeed = 10013,
			AddCampSize = 10021,
			AddHospitalSize = 10022,
			AddStaminaUpperLimit = 10023,
			AddOrderUpperLimit = 10024,
			AddExtraDepositProtect = 10025,
			AddFenceDurability = 10026,
			AddArrowTowerAtk = 10027,
			AddArrowTowerDurability = 10028,
			AddDetectSpeed = 10031,
			AddAntiScout = 10032,
			AddWarFree = 10033,
			AddSuspect = 10034,
			AddMarketSpeed = 10035,
			AddWarFrenzy = 10036,
			AddGuildResearchSpeed = 20001,
			AddGuildCastleUpperLimit = 20002,
			AddGuildMemberUpperLimit = 20003,
			AddGuildHelpSpeed = 20004,
			AddGuildHelpTimesUpperLimit = 20005,
			ReduceActiveSkillCooldownTime = 20006,
			ReduceRallyWaitTime = 20007,
			AddCastleArrowTowerHp = 21001,
			AddGuildDeposit = 21002,
		}

		/// <summary>
		/// Each group of parameter values starts again at 0, so one number has several names. For
		/// example, 0 is Heal, AllHero, AllBuff, AllBattle, AllTroopType, AllStructure and
		/// EnterRss. Only the number carries meaning, and which group it belongs to depends on
		/// where the value is read.
		/// </summary>
		public enum BuffParamValue : uint
		{
			Heal = 0,
			AllDamage = 1,
			Attack = 2,
			Skill = 3,
			CounterAttack = 4,
			AllHero = 0,
			PrimaryHero = 1,
			NotPrimaryHero = 2,
			AllBuff = 0,
			Positive = 1,
			Negative = 2,
			AllBattle = 0,
			StartBattle = 1,
			LeaveBattle = 2,
			AllTroopType = 0,
			PlayerTroop = 1,
			NpcTroop = 2,
			GarrisonTroop = 3,
			RallyTroop = 4,
			AllStructure = 0,
			PlayerSelfCastle = 1,
			EnterRss = 0,
			LeaveRss = 1,
		}

		public enum BuffPhase : uint
		{
			Start = 0,
			BeforeRound = 1,
			Attack = 2,
			OpponentBeAttacked = 3,
			CounterAttack = 4,
			OpponentBeCounterAttacked = 5,
			CastSkill = 6,
			OpponentBeSkillAttacked = 7,
		}

		/// <summary>
		/// No underlying type is given here, so this enum is int, unlike the uint enums around it.
		/// </summary>
		public enum BuffRemoveOrderCmd
		{
			None = 0,
			RemoveBuff = 1,
			AddBuff = 2,
		}

		public enum BuffTargetType : uint
		{
			ThisHero = 1,
			ThisTroop = 2,
			AttackTarget = 3,
			CounterAttackTarget = 4,
			SkillTarget = 5,
			PlayerSelf = 6,
			SkillEnemyTarget = 7,
			SkillFriendTarget = 8,
			PlayerAllTroop = 9,
			PlayerAllHero = 10,
			ThisGuild = 101,
		}

		public enum BuffType : uint
		{
			NotDisplay = 1,
			Display = 2,
			Positive = 3,
			Negative = 4,
			Neutral = 5,
		}

		/// <summary>
		/// The numbering skips 4 and 12, so those values have no name.
		/// </summary>
		public enum CheckTimeType : uint
		{
			GotBuff = 0,
			BeAttacked = 1,
			Attack = 2,
			BeAttackedAfter = 3,
			LifeChange = 5,
			GotOtherBuff = 6,
			EveryRound = 7,
			StartOrEndBattle = 8,
			Win = 9,
			LeaveStructure = 10,
			InOutResourceNode = 11,
			RealmChange = 13,
		}

		/// <summary>
		/// Every named value except None is a single bit (1, 2, 4 … 128, then 1048576 = 2^20), so
		/// end cases can be OR-ed into one ulong and tested with a mask. For example, EnterBattle |
		/// LeftRes = 66. True and LeftBattle share bit 1. The enum has no Flags attribute, so
		/// ToString on a combined value such as 66 prints the number rather than names.
		/// </summary>
		public enum EndCaseType : ulong
		{
			None = 0,
			True = 1,
			LeftBattle = 1,
			EnterBattle = 2,
			TroopDisband = 4,
			LeftWater = 8,
			LeftWild = 16,
			EnterRes = 32,
			LeftRes = 64,
			RealmChange = 128,
			LeftGuild = 1048576,
		}

		public enum TimeType : uint
		{
			Forever = 1,
			Continue = 2,
			Once = 3,
		}
	
		public const int MaxActiveConditionCount = 2;
		public const int MaxOrderCount = 4;
	}
	
	public class Mission
	{
		public enum MissionActiveType
		{
			OpenFunction = 1,
		}

		public enum MissionCase 
		{
			Empty = 0,
			LoginCount = 1,
			CompleteCampaign = 2,
			CompleteTargetStage = 3,
			SetAvatar = 4,
			ChangeName = 5,
			GetItem = 6,
			GetResource = 7,
			CompleteDailyMission = 8,
			CostResource = 10,
			JoinGuild = 21,
			HelpAlly = 22,
			GuildDepotDonate = 23,
			GuildTechDonate = 24,
			GuildCityDonate = 26,
			GuildChestOpen = 28,
			/// <summary>
			/// UpgradeTech, OwnTech and RefMissionCounter all share 0 with Empty. A case read as 0
			/// therefore equals all four names, and no switch can list two of them as separate
			/// labels.
			/// </summary>
			UpgradeTech = 0,
			OwnTech = 0,
			OwnBuildingLevel = 44,
			BuildingUpgrade = 45,
			TechUnlockTime = 61,
			TechUnlock = 62,
			TechStartResearch = 63,
			TechLevelUnlock = 64,
			HighestPower = 81,
			PowerIncrease = 82,
			UseExpBook = 84,
			HeroLevel = 85,
			HeroRank = 86,
			HeroStar = 87,
			HeroRare = 88,
			HeroRankUpCount = 91,
			EquipLevel = 102,
			EquipBonus = 103,
			UpgradeEquipLevel = 104,
			BuildingCollectResource = 121,
			BuildingProduceResourceSpeed = 122,
			MapResCollectTime = 123,
			MapResCollect = 124,
			MapResCollectLevel = 125,
			TempleWorship = 126,
			TradeMoney = 127,
			TradeMoneyStart = 128,
			GachaCount = 141,
			UseResourceItem = 142,
			UseBuffItem = 144,
			StoreBuy = 146,
			UseAccelerateItem = 147,
			DefeatNpc = 162,
			TrainSoldier = 164,
			HealSoldier = 165,
			OwnSoldier = 166,
			TrainSoldierStart = 167,
			HealSoldierStart = 168,
			RefMissionCounter = 0,
			OccupyCity = 169,
			AttackPlayerCastle = 170,
			KillPlayerSoldierCount = 171,
			BuyPayGold = 181,
			BuyGiftBag = 182,//购买礼包
			BuyIPA = 183,
			TurnTableCount = 184,
			TechStartResearchByType = 185,
			HeroSkillUp = 186,
			FinishScout= 187,
			FreeGachaTimes= 188,
		}

		public enum MissionType 
		{
			Achievement = 1,
			Daily = 2,
			Activity = 3,
			OperateLog = 4,
		}

		public enum MissionUiCatagory 
		{
	        /// <summary>
	        /// Min (0) and Max (5) sit just below and just above the categories 1–4 and are not
	        /// categories themselves.
	        /// </summary>
	        Min = 0,

	        Main = 1,
	        Sub = 2,

	        Daily = 3,
	        DailyTresure = 4,

	        Max = 5
		}

	}
	
	public enum ArmyHUDDesplayType
	{
		NoDisplay = 0,
		Level = 1,
		WorldBossIcon = 2,
		TeamTitle = 3,
		Icon = 4,
		/// <summary>
		/// None is an alias of NoDisplay; both are 0.
		/// </summary>
		None = NoDisplay,
    }
	
	public enum ArmyUnitAttackType
	{
		Normal = 0,
		Rally = 1,
		Both = 2,
	}
	/// <summary>
	/// Numbers are grouped in bands. A flat attribute and its rate version usually differ by 100:
	/// Str 1 and StrRate 101, SoldierAtk 201 and SoldierAtkRate 301, AttackDamage 401 and
	/// AttackDamageRate 501, FoodGather 607 and FoodGatherRate 707, GuildDeposit 809 and
	/// GuildDepositRate 909. From 10001 upward the pairs are adjacent, with the rate first:
	/// TakenAllDamageRate 10001 and TakenAllDamage 10002.
	/// </summary>
	public enum AttributeType
    {
	    None = 0,

	    /// <summary>
	    /// Values 1–7 and 101–111 match HeroAbility by number, from Str 1 to TroopsRate 111, so a
	    /// cast between the two enums keeps the meaning in those ranges. Value 8 differs: it is
	    /// DamageLimitValue here but Critical in HeroAbility. DamageLimitRate (112) has no
	    /// HeroAbility counterpart and falls outside IsPercentAttr's range.
	    /// </summary>
	    Str = 1,
	    Wis = 2,
	    Lead = 3,
	    Command = 4,
	    HeroAtk = 5,
	    HeroDef = 6,
	    Troops = 7,
	    DamageLimitValue = 8,

	    StrRate = 101,
	    WisRate = 102,
	    LeadRate = 103,
	    CommandRate = 104,
	    HeroAtkRate = 105,
	    HeroDefRate = 106,
	    CritChance = 107,
	    CritRate = 108,
	    BlockChance = 109,
	    BlockRate = 110,
	    TroopsRate = 111,
	    DamageLimitRate = 112,

	    SoldierAtk = 201,
	    Hp = 202,
	    AtkRange = 203,
	    MoveSpeed = 204,
	    Weight = 205,

	    SoldierAtkRate = 301,
	    HpRate = 302,
	    AtkRangeRate = 303,
	    MoveSpeedRate = 304,
	    WeightRate = 305,

	    AttackDamage = 401,
	    CounterAttackDamage = 402,
	    SkillDamage = 403,
	    Heal = 404,
	    TakenAttackDamage = 405,
	    TakenCounterAttackDamage = 406,
	    TakenSkillDamage = 407,
	    TakenHeal = 408,

	    AttackDamageRate = 501,
	    CounterAttackDamageRate = 502,
	    SkillDamageRate = 503,
	    HealRate = 504,
	    TakenAttackDamageRate = 505,
	    TakenCounterAttackDamageRate = 506,
	    TakenSkillDamageRate = 507,
	    TakenHealRate = 508,
	    EnergyRate = 509,
	    DamageSkillAddition = 510,
	    HealSkillAddition = 511,

	    FoodGather = 607,
	    WoodGather = 608,
	    StoneGather = 609,
	    IronGather = 610,
	    CampSize = 614,
	    HospitalSize = 616,
	    RallyTroopSoldierUpperLimit = 628,
	    RallyTroopUpperLimit = 629,
	    MoneyGather = 630,
	    
	    FarmProduceRate = 701,
	    SawmillProduceRate = 702,
	    QuarryProduceRate = 703,
	    MineProduceRate = 704,
	    BuildSpeed = 705,
	    FoodGatherRate = 707,
	    WoodGatherRate = 708,
	    StoneGatherRate = 709,
	    IronGatherRate = 710,
	    FolkHouseProduceRate = 711,
	    ResearchSpeed = 712,
	    TreasureMakeSpeed = 713,
	    DraftSoldierSpeed = 715,
	    CureSoldierSpeed = 717,
	    StaminaRecoverSpeed = 720,
	    CommandRecoverSpeed = 721,
	    CoinChangeSpeed = 723,
	    DetectSpeed = 724,
	    RallyTroopSoldierUpperLimitRate = 728,
	    MoneyGatherRate = 730,

	    GuildCastleUpperLimit = 802,
	    GuildMemberUpperLimit = 803,
	    GuildHelpSpeed = 804,
	    GuildHelpTimesUpperLimit = 805,
	    ActiveSkillCooldownTime = 806,
	    RallyWaitTime = 807,
	    CastleArrowTowerHp = 808,
	    GuildDeposit = 809,
	    
	    GuildResearchSpeed = 901,
	    
	    CastleArrowTowerHpRate = 908,
	    GuildDepositRate = 909,
	    
	    TakenAllDamageRate = 10001,
	    TakenAllDamage = 10002,
	    AllDamageRate = 10003,
	    AllDamage = 10004,
	    StaminaUpperLimit = 10005,
	    CommandUpperLimit = 10006,
	    ExtraDepositProtectRate = 10007,
	    ExtraDepositProtect = 10008,
	    FenceDurabilityRate = 10009,
	    FenceDurability = 10010,
	    ArrowTowerAtkRate = 10011,
	    ArrowTowerAtk = 10012,
	    ArrowTowerDurabilityRate = 10013,
	    ArrowTowerDurability = 10014,
	    HeroExpRate = 10017,
	    HeroExp = 10018,
	    AddBuff = 10019,
	    ExtraResourceRate = 10020,
	    ExtraResource = 10021,
	    WarFree = 10022,
	    MarketProduceRate = 10023,
		AntiScout = 10024,	//反侦查率
		Suspect = 10025,	//已暴露
		RuleReduceMoveSpeedRate = 10026,
	}

	/// <summary>
	/// Cases fall into two bands: 1–9 for All_ and 101–110 for Guild_. Matching suffixes do not
	/// share an offset; for example, All_FightNpc is 2 but Guild_FightNpc is 109.
	/// </summary>
	public enum MilestoneCase
    {
        None =	0,
        
        All_HallLevel = 1,
        All_FightNpc = 2,
        All_FightFortress = 3,
        All_GuildMember = 4,
        All_ClearResource = 5,
        All_SevereInjurySoldier = 6,
        All_KillSoldier = 7,
        All_HealSoldier = 8,
        All_TrainSoldier = 9,

        Guild_Donate =	101,
        Guild_OccupyCity =	102,
        Guild_OccupyCityType =	103,
        Guild_ClearResource =	104,
        Guild_SevereInjurySoldier = 105,
        Guild_KillSoldier = 106,
        Guild_HealSoldier = 107,
		Guild_TrainSoldier = 108,
		Guild_FightNpc = 109,
		Guild_FightFortress = 110,
    }

	public enum MilestoneFinishAction
	{
		None = 0,
		OpenNpcLv = 1,
		OpenFortressLv = 2,
		OpenCityLv = 3,
		OpenCityNo = 4,
		OpenCaveAndFollower = 5,
	}

	public enum MilestoneTarget
	{
		All = 0,
		Self = 1,
		Guild = 2,
	}

	/// <summary>
	/// Numbers differ from ResourceId members with the same name: Food is 1 here but 2 there, and
	/// Stamina is 8 here but 10 there. A direct cast between the two enums therefore changes the
	/// meaning.
	/// </summary>
	public enum PriceType
	{
		None = 0,
		Food = 1,
		Wood = 2,
		Stone = 3,
		Metal = 4,
		Money = 5,
		SpeedUp = 6,
		Prestige = 7,
		Stamina = 8,
	}

	public enum ResourceId : uint
	{
		None = 0,
		/// <summary>
		/// ResourceStart is an alias of Gold (1), and ResourceEnd is an alias of GuildContribution
		/// (18), so together they mark the range 1–18 inclusive. Values 14 and 16 inside that range
		/// have no name. The guild stock and activity ids, from 19 upward, lie beyond ResourceEnd.
		/// </summary>
		ResourceStart = 1,	
		Gold = 1,	
		Food = 2,
		Wood = 3,
		Stone = 4,
		Metal = 5,
		Money = 6,
	    Soldier = 7,
		Command = 8,
	    Prestige = 9,
	    Stamina = 10,
		PayGold = 11,
		Silver = 12,
		Shell = 13,
		//14 Reserve,
		DailyMission =	15,
		//16 Reserve,
		GuildCredit = 17,
		GuildContribution = 18,
		ResourceEnd = 18,	
		GuildFood = 19,	
		GuildWood = 20,	
		GuildStone = 21,	
		GuildMetal = 22,	
		GuildChestKey = 23,	
		GuildChestExp = 24,
		ActivityReturnBox = 25,
		ActivityReturn = 26,
	}

	/// <summary>
	/// Each flag is one bit, so values combine. For example, CanUse | CanSell = 5, and its ToString
	/// prints the two names separated by a comma. Bit 16 has no name.
	/// </summary>
	[System.FlagsAttribute]
	public enum ItemFlag
	{
	    CanUse = 1,
	    CanFuse = 2,
	    CanSell = 4,
	    CanGet = 8,
	    CanDismantle = 32,
	}
	
	public enum ItemType
	{
		System = 0,
		Hero = 1,
		Hero_Fragment = 2,
		Normal = 3,
		Hero_ExpBook = 4,
		
		Resource = 5,
		Faster = 6,
		Buff = 7,
		RewardBox_GetAll = 8,
		
		RewardBox_Random = 9,
		RewardBox_Choose = 10,
		Equip_Fragment = 11,
		Equip = 12,
		Officer = 13,
		
		Horse = 14,
		MissionDailyPoint = 15,
		Castle_Protection = 16,
		Castle_Teleport = 17,
		BuildQueue_Recruit = 18,

		RewardBox_Guild = 19,
		ChangeName = 20,
		Officer_Fragment = 21,
		Arena_PVP_Token = 22,
		Skin = 23,
		SpawnNpc = 24,
		GuildChest = 25,
		CharacterTitle = 26,
		Wildcard = 31,
		/// <summary>
		/// MaxType (32) sits just above the highest real type, Wildcard (31). Values 27–30 have no
		/// name.
		/// </summary>
		MaxType = 32,
		/// <summary>
		/// These are aliases, not new types: HERO and HeroCard equal Hero (1), EQUIP equals Equip
		/// (12), CITYSKIN equals Skin (23) and WildcardEquip equals Wildcard (31).
		/// </summary>
		HERO = Hero,
		HeroCard = Hero,
		EQUIP = Equip,
		CITYSKIN = Skin,
		WildcardEquip = Wildcard,
	}
	public enum GameEvent
	{
		/// <summary>
		/// The value comes from a constant in EventNoteDefine, so it must be a compile-time
		/// integral constant and changes whenever that constant does.
		/// </summary>
		COMMON_LANGUAGE_CHANGE = EventNoteDefine.EVENT_LANGUAGE_MODULE_ON_CHANGE_LANGUAGE,
	}

	public enum RewardType
	{
		None = 0,
		Resource = 1,
		Item = 2,
		AvatarFrame = 3,
	}

	public enum LanguageType
	{
		ZhTw = 0,
		ZhCn = 1,
		EnUs = 2,
		/// <summary>
		/// IndexMax (3) is the count of languages 0–2. Default is an alias of ZhTw (0).
		/// </summary>
		IndexMax = 3,
		Default = 0
	}
    public enum KingdomWarRewardType
    {
        None = 0,
        FirstStagePassWar = 1,
        SecondStageImperialCityWar = 2
    }
    
    /// <summary>
    /// Stages 1–4 map to FirstStagePassWar and stages 5–7 map to SecondStageImperialCityWar. For
    /// example, WarStage5 returns SecondStageImperialCityWar. Any other stage value, including a
    /// number with no name, leaves the switch and returns None.
    /// </summary>
    public static KingdomWarRewardType GetRewardType(Main.Game.Common.CommonDefine.KingdomWarStage stage)
    {
        switch (stage)
        {
            case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage1:
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage2:
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage3:
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage4:
	        {
	            return KingdomWarRewardType.FirstStagePassWar;
	        }
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage5:
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage6:
	        case Main.Game.Common.CommonDefine.KingdomWarStage.WarStage7:
	        {
	            return KingdomWarRewardType.SecondStageImperialCityWar;
	        }
        }
        return KingdomWarRewardType.None;
    }

    /// <summary>
    /// 城区位阶
    /// </summary>
    public enum CountryPosition
    {
	    /*
		王位（国王）（殿下）     1个       数个玩家      每周三结算当天
		前锋将军               1个       一个玩家
		左护将军               1个       一个玩家
		右卫将军               1个       一个玩家
		后军将军               1个       一个玩家
		农田左都尉(县令)         1个       一个玩家
		盐场左都尉(县令)         1个       一个玩家
		铁场左都尉(县令)         1个       一个玩家
		铜矿左都尉(县令)         1个       一个玩家
		匪(叛民)               无限制     报名玩家     每周三结算当天
		仆珍(太监头目)           无限制     报名玩家
		奸商（贼寇）（土匪）       无限制     报名玩家
		流民（流寇）             无限制     报名玩家    每月(节气)的最后一个周三
    	*/
    	None = 0,
        
        Lord = 1,
        FrontGeneral = 2,
        LeftGeneral = 3,
        RightGeneral = 4,
        BackGeneral = 5,
        FarmLieutenant = 6,
        SaltLieutenant = 7,
        MetalLieutenant = 8,
        MoneyLieutenant = 9,
        Rebel = 10,
        RebelEunuch = 11,
        Profiteer = 12,
        Deserter = 13,
        /// <summary>
        /// End (14) is one past Deserter (13), and Start is an alias of Lord (1). IsCountryPosition
        /// treats the half-open range [Start, End) as the real positions, which excludes None (0)
        /// and End itself.
        /// </summary>
        End = 14,
	    Start = 1,
    }
    
    /// <summary>
    /// Casts the number without a range check and relies on the enum overload. For example, 13
    /// gives true (Deserter), while 0, 14 and −1 give false.
    /// </summary>
    [IFix.Core.IDTagAttribute(1)]
    public static bool IsCountryPosition(int position)
    {
	    return IsCountryPosition((CountryPosition) position);
    }

	/// <summary>
	/// Compares by enum number. A new position must therefore go before End, and End must move up
	/// by one, or the new position will test false.
	/// </summary>
	[IFix.Core.IDTagAttribute(0)]
	public static bool IsCountryPosition(CountryPosition countryPosition)
	{
		return countryPosition >= CountryPosition.Start && countryPosition < CountryPosition.End;
	}

    public enum HeroJob
    {
	    Warrior = 0,
	    Mage = 1,
	    /// <summary>
	    /// Max is the job count, 2, following Warrior (0) and Mage (1).
	    /// </summary>
	    Max = 2,
    }
    
    public enum SkinCategory
    {
	    General = 0,
		Festival = 1,
		Competition = 2,
		Rank = 3,
    }
    
    public enum SkinTimeType
    {
	    Day = 0,
		Permanent = 1,
    }

    /// <summary>
    /// StartIndex and Weapon are both 0, and Max and EndIndex are both 4, one past Shose (3).
    /// Indexes 0–3 therefore cover the four parts, and an array of length Max holds one entry per
    /// part.
    /// </summary>
    public enum EquipPart
    {
	    StartIndex = 0,

	    Weapon = StartIndex,
	    Head = 1,
	    Body = 2,
	    Shose = 3,
	    Max = 4,

	    EndIndex = 4,
    }
    
    /// <summary>
    /// ResourceStart equals Gold (1), so this returns true for Gold and PayGold (11) and false for
    /// every other id, for example Silver (12).
    /// </summary>
    public static bool IsGold(ResourceId id)
    {
        return id == ResourceId.ResourceStart || id == ResourceId.PayGold;
    }

    /// <summary>
    /// The underlying type is ushort, so values must fit in 0–65535.
    /// </summary>
    public enum TeleportType : ushort
    {
        Random =0,
        Territorial =1,
        Targeted =2,
    }
}
