/*
 * Gathers one instance of every client data table into a single object and adds two lookups that
 * go from a hero's star table entry to a soldier record. Each lookup first asks HeroStarTable for
 * a soldier id keyed by star table id and star level, then resolves that id through SoldierTable,
 * so both tables must be filled before either method is called. Every table is created by a field
 * initializer when a TableGroup is constructed, and callers reach the tables through the public
 * fields.
 */
namespace GameEngine.Data.Client
{
    public class TableGroup
    {
        /// <summary>
        /// Returns the main Soldier record for a star table id and star level, or null. A null
        /// result is always preceded by exactly one logged error naming the key that failed, so
        /// callers need not log again.
        /// </summary>
        public Soldier GetSoldierData(int starTableId, int star)
        {
            // A failed id lookup ends the method here, before SoldierTable is touched, so the
            // error names the star table id and star rather than a soldier id.
            if (!HeroStarTable.TryGetSoldierId(starTableId, star, out int soldierId))
            {
                CommonUtility.Debug.LogErrorFormat("GetSoldier HeroStarTable error!! (ID:{0}), (Star:{1})", starTableId, star);
                return null;
            }

            // soldierId is the value written by the TryGet call above, and it is only read on the
            // path where that call returned true.
            var data = SoldierTable.GetData(soldierId);
            // A missing soldier record is logged but does not return early, because data is
            // already null and the shared return below passes it on.
            if (data == null)
            {
                CommonUtility.Debug.LogErrorFormat("GetSoldier SoldierTable error!! (ID:{0})", soldierId);
            }
            return data;
        }

        /// <summary>
        /// Mirrors GetSoldierData step for step, but asks HeroStarTable for the sub soldier id of
        /// the same star table id and star. It tags its errors with its own method name so the two
        /// failure paths can be told apart in logs.
        /// </summary>
        public Soldier GetSubSoldierData(int starTableId, int star)
        {
            // When the sub soldier id lookup fails, the method logs and returns null without
            // consulting SoldierTable.
            if (!HeroStarTable.TryGetSubSoldierId(starTableId, star, out int soldierId))
            {
                CommonUtility.Debug.LogErrorFormat("GetSubSoldierData HeroStarTable error!! (ID:{0}), (Star:{1})", starTableId, star);
                return null;
            }

            // Sub soldiers and main soldiers are resolved through the same SoldierTable, so both
            // lookups draw on one id space.
            var data = SoldierTable.GetData(soldierId);
            if (data == null)
            {
                CommonUtility.Debug.LogErrorFormat("GetSubSoldierData SoldierTable error!! (ID:{0})", soldierId);
            }
            // As in GetSoldierData, the result is either a Soldier or null with one error already
            // logged.
            return data;
        }
        /// <summary>
        /// Each table field below is built eagerly by its initializer, so every one is non-null
        /// right after construction. The fields are public and writable, so replacing HeroStarTable
        /// or SoldierTable changes what the two lookup methods read.
        /// </summary>
        public ActivityMissionTable ActivityMissionTable = new ActivityMissionTable();
        public ActivitySwitchTable ActivitySwitchTable = new ActivitySwitchTable();
        public AllFightingTable AllFightingTable = new AllFightingTable();
        public AllFightingMissionTable AllFightingMissionTable = new AllFightingMissionTable();
        public ArmyTable ArmyTable = new ArmyTable();
        public AssociationTable AssociationTable = new AssociationTable();
        public BanditCastleTable BanditCastleTable = new BanditCastleTable();
        public BarracksTable BarracksTable = new BarracksTable();
        public BattlefieldArmyTable BattlefieldArmyTable = new BattlefieldArmyTable();
        public BattlefieldCityTable BattlefieldCityTable = new BattlefieldCityTable();
        public BattlefieldHQTable BattlefieldHQTable = new BattlefieldHQTable();
        public BattlefieldSettingTable BattlefieldSettingTable = new BattlefieldSettingTable();
        public BattlefieldWalledCityTable BattlefieldWalledCityTable = new BattlefieldWalledCityTable();
        public BuffStatusTable BuffStatusTable = new BuffStatusTable();
        public CastleLevelHintTable CastleLevelHintTable = new CastleLevelHintTable();
        public BuildingTable BuildingTable = new BuildingTable();
        public BuildingUpgradeTable BuildingUpgradeTable = new BuildingUpgradeTable();
        public BuildingUpgradeDetailTable BuildingUpgradeDetailTable = new BuildingUpgradeDetailTable();
        public WallTable WallTable = new WallTable();
        public BuildingWarehouseTable BuildingWarehouseTable = new BuildingWarehouseTable();
        public WatchTowerTable WatchTowerTable = new WatchTowerTable();
        public BunkerTable BunkerTable = new BunkerTable();
        public CastleTable CastleTable = new CastleTable();
        public CastleBuffTable CastleBuffTable = new CastleBuffTable();
        public CastleLevelTable CastleLevelTable = new CastleLevelTable();
        public CastleRealmTable CastleRealmTable = new CastleRealmTable();
        public CaveTable CaveTable = new CaveTable();
        public ChapterMissionTable ChapterMissionTable = new ChapterMissionTable();
        public CharacterTitleTable CharacterTitleTable = new CharacterTitleTable();
        public CityManagementTable CityManagementTable = new CityManagementTable();
        public CitySkinTable CitySkinTable = new CitySkinTable();
        public CommonSettingsTable CommonSettingsTable = new CommonSettingsTable();
        public ContentSensitiveTable ContentSensitiveTable = new ContentSensitiveTable();
        public DailyPackageTable DailyPackageTable = new DailyPackageTable();
        public DropProbTable DropProbTable = new DropProbTable();
        public DuelRewardTable DuelRewardTable = new DuelRewardTable();
        public DuesTable DuesTable = new DuesTable();
        public EmojiStickerTable EmojiStickerTable = new EmojiStickerTable();
        public FirstStoredActivityTable FirstStoredActivityTable = new FirstStoredActivityTable();
        public FirstStoredTable FirstStoredTable = new FirstStoredTable();
        public FollowerTable FollowerTable = new FollowerTable();
        public GamePassTable GamePassTable = new GamePassTable();
        public GamePassActRewardTable GamePassActRewardTable = new GamePassActRewardTable();
        public GamePassMissionTable GamePassMissionTable = new GamePassMissionTable();
        public GamePassRewardTable GamePassRewardTable = new GamePassRewardTable();
        public GrowFundTable GrowFundTable = new GrowFundTable();
        public GuildBoxTable GuildBoxTable = new GuildBoxTable();
        public GuildBuildingTable GuildBuildingTable = new GuildBuildingTable();
        public GuildDepotTable GuildDepotTable = new GuildDepotTable();
        public GuildMemberFunctionTable GuildMemberFunctionTable = new GuildMemberFunctionTable();
        public GuildNameGenerateTable GuildNameGenerateTable = new GuildNameGenerateTable();
        public GuildSuggestTable GuildSuggestTable = new GuildSuggestTable();
        public GuildTechnologyTable GuildTechnologyTable = new GuildTechnologyTable();
        public GuildTitleTable GuildTitleTable = new GuildTitleTable();
        public HeroTable HeroTable = new HeroTable();
        public HeroAbilityTypeTable HeroAbilityTypeTable = new HeroAbilityTypeTable();
        public HeroCharacteristicTable HeroCharacteristicTable = new HeroCharacteristicTable();
        public HeroEquipTable HeroEquipTable = new HeroEquipTable();
        public HeroEquipSetBonusTable HeroEquipSetBonusTable = new HeroEquipSetBonusTable();
        public HeroEquipUpgradeTable HeroEquipUpgradeTable = new HeroEquipUpgradeTable();
        public HeroExpTable HeroExpTable = new HeroExpTable();
        public HeroOverDataTable HeroOverDataTable = new HeroOverDataTable();
        public HeroRankTable HeroRankTable = new HeroRankTable();
        /// <summary>
        /// Queried first by both lookup methods, which turn a star table id and star level into a
        /// main or sub soldier id through TryGetSoldierId and TryGetSubSoldierId.
        /// </summary>
        public HeroStarTable HeroStarTable = new HeroStarTable();
        public HospitalTable HospitalTable = new HospitalTable();
        public ItemTable ItemTable = new ItemTable();
        public ItemmallTable ItemmallTable = new ItemmallTable();
        public KingdomWarRewardTable KingdomWarRewardTable = new KingdomWarRewardTable();
        public LanguageStringTable LanguageStringTable = new LanguageStringTable();
        public LanguageStringFirstTable LanguageStringFirstTable = new LanguageStringFirstTable();
        public LimitPackageTable LimitPackageTable = new LimitPackageTable();
        public LimitTimeLoginTable LimitTimeLoginTable = new LimitTimeLoginTable();
        public BuildingCouncilofAgricultureTable BuildingCouncilofAgricultureTable = new BuildingCouncilofAgricultureTable();
        public MapBuffWineTable MapBuffWineTable = new MapBuffWineTable();
        public MapChestTable MapChestTable = new MapChestTable();
        public MilestoneTable MilestoneTable = new MilestoneTable();
        public MissionTable MissionTable = new MissionTable();
        public MonthlyCardTable MonthlyCardTable = new MonthlyCardTable();
        public MonthlyPackageTable MonthlyPackageTable = new MonthlyPackageTable();
        public NpcMapChestDropGroupTable NpcMapChestDropGroupTable = new NpcMapChestDropGroupTable();
        public NpcMapDropGroupTable NpcMapDropGroupTable = new NpcMapDropGroupTable();
        public OfficialPositionTable OfficialPositionTable = new OfficialPositionTable();
        public OperatingActivityTable OperatingActivityTable = new OperatingActivityTable();
        public PlayerAvatarTable PlayerAvatarTable = new PlayerAvatarTable();
        public KvKTechnologyTable KvKTechnologyTable = new KvKTechnologyTable();
        public PlayerNameGenerateTable PlayerNameGenerateTable = new PlayerNameGenerateTable();
        public TechnologyTable TechnologyTable = new TechnologyTable();
        public PolicyTable PolicyTable = new PolicyTable();
        public PriceTable PriceTable = new PriceTable();
        public QuestChapterTable QuestChapterTable = new QuestChapterTable();
        public QuestStageTable QuestStageTable = new QuestStageTable();
        public ResourceTable ResourceTable = new ResourceTable();
        public ResourceBuildingTable ResourceBuildingTable = new ResourceBuildingTable();
        public RewardBoxGroupSettingTable RewardBoxGroupSettingTable = new RewardBoxGroupSettingTable();
        public ScoutTable ScoutTable = new ScoutTable();
        public ScoutSoldierTable ScoutSoldierTable = new ScoutSoldierTable();
        public SearchHintTable SearchHintTable = new SearchHintTable();
        public SettingNoticeTable SettingNoticeTable = new SettingNoticeTable();
        public SkillAreaTable SkillAreaTable = new SkillAreaTable();
        public SkillTable SkillTable = new SkillTable();
        /// <summary>
        /// Resolves the soldier ids produced by HeroStarTable into Soldier records for both lookup
        /// methods; a null from its GetData is logged by the caller and passed through.
        /// </summary>
        public SoldierTable SoldierTable = new SoldierTable();
        public SoldierFormatTable SoldierFormatTable = new SoldierFormatTable();
        public SoldierShowTable SoldierShowTable = new SoldierShowTable();
        public SoldierTypeTable SoldierTypeTable = new SoldierTypeTable();
        public SpawnTable SpawnTable = new SpawnTable();
        public SpawnResTable SpawnResTable = new SpawnResTable();
        public StoreTable StoreTable = new StoreTable();
        public StoredFeedBackTable StoredFeedBackTable = new StoredFeedBackTable();
        public StoreItemTable StoreItemTable = new StoreItemTable();
        public TempleCritBonusTable TempleCritBonusTable = new TempleCritBonusTable();
        public TempleResourceTable TempleResourceTable = new TempleResourceTable();
        public TriggerPackageTable TriggerPackageTable = new TriggerPackageTable();
        public TripleRebateTable TripleRebateTable = new TripleRebateTable();
        public VipTable VipTable = new VipTable();
        public TheWayOfKingsTable TheWayOfKingsTable = new TheWayOfKingsTable();
        public TheWayOfKingsMissionTable TheWayOfKingsMissionTable = new TheWayOfKingsMissionTable();
        public WeeklyPackageTable WeeklyPackageTable = new WeeklyPackageTable();
        public WorldBossTable WorldBossTable = new WorldBossTable();
    }
}
