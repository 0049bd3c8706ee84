/*
 * Defines an abstract base for the script part's game-data modules and many concrete subclasses
 * that add nothing beyond construction. Each subclass has a private constructor and a public
 * static NewObject(ModuleManager, NetSystem) that builds a fresh instance and returns it as
 * IModuleBase. Because every factory has that same signature, a caller can create any of them the
 * same way. The base constructor hands the ModuleManager to IModuleBase and keeps the NetSystem in
 * Network, which only the module classes can reach. Each instance reports its module type from its
 * runtime class name, so the class name itself is the identifier.
 */
namespace ILScript.NetworkModule
{
    /// <summary>
    /// The game-data modules of the script part. ModuleFactory creates one of each through its
    /// static NewObject(manager, net) when NetSystem starts; they hold no data until the script
    /// part receives any, and name themselves by their class, as the built-in modules do.
    /// </summary>
    public abstract class ILNetworkModule : IModuleBase
    {
        /// <summary>
        /// Readonly, so it is assigned once in the constructor and never replaced afterwards. There
        /// is no null check: whatever NetSystem reaches NewObject, null included, is what every
        /// subclass sees here.
        /// </summary>
        protected readonly NetSystem Network;

        /// <summary>
        /// Protected, so it only ever runs as part of a subclass constructor. The ModuleManager
        /// goes to the IModuleBase constructor first, then the NetSystem is stored. Network is
        /// therefore set before any subclass constructor body runs; all of those bodies are empty
        /// in this file.
        /// </summary>
        protected ILNetworkModule(ModuleManager module, NetSystem net) : base(module)
        {
            Network = net;
        }

        /// <summary>
        /// Reads the runtime type rather than ILNetworkModule, so no subclass needs its own
        /// override to report a distinct value. For example, an instance made by
        /// MailModule.NewObject returns "MailModule" here. The name carries no namespace, and
        /// renaming a module class changes the string it reports.
        /// </summary>
        public override string GetModuleType()
        {
            return GetType().Name;
        }
    }

    /// <summary>
    /// Like every class after it, this declares no fields or methods of its own. Its whole
    /// behaviour is the constructor chain into ILNetworkModule, plus whatever IModuleBase provides.
    /// </summary>
    public class ClientPlayerModule : ILNetworkModule
    {
        /// <summary>
        /// Private, so code outside the class cannot write new ClientPlayerModule(...). NewObject
        /// is the only way to get an instance, and the same holds for each subclass below.
        /// </summary>
        private ClientPlayerModule(ModuleManager module, NetSystem net) : base(module, net) { }

        /// <summary>
        /// Builds a new instance on every call with no caching, so two calls yield two separate
        /// modules sharing the same manager and net. The declared return type is IModuleBase rather
        /// than the class, which keeps every factory on one signature.
        /// </summary>
        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ClientPlayerModule(module, net); }
    }

    public class ClientGuildModule : ILNetworkModule
    {
        /// <summary>
        /// Arguments pass straight through to ILNetworkModule in the same order, manager then net.
        /// The two parameters have different types, so swapping them would not compile.
        /// </summary>
        private ClientGuildModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ClientGuildModule(module, net); }
    }

    public class HeroDataModule : ILNetworkModule
    {
        private HeroDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new HeroDataModule(module, net); }
    }

    public class ClientBagModule : ILNetworkModule
    {
        private ClientBagModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ClientBagModule(module, net); }
    }

    /// <summary>
    /// QuestChapterDataModule and the QuestStageDataModule below are separate modules that report
    /// different names. Neither holds anything beyond the inherited Network field.
    /// </summary>
    public class QuestChapterDataModule : ILNetworkModule
    {
        private QuestChapterDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new QuestChapterDataModule(module, net); }
    }

    public class QuestStageDataModule : ILNetworkModule
    {
        private QuestStageDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new QuestStageDataModule(module, net); }
    }

    public class MailModule : ILNetworkModule
    {
        private MailModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new MailModule(module, net); }
    }

    public class MissionModule : ILNetworkModule
    {
        private MissionModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new MissionModule(module, net); }
    }

    public class GachaModule : ILNetworkModule
    {
        private GachaModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new GachaModule(module, net); }
    }

    public class MarkerModule : ILNetworkModule
    {
        private MarkerModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new MarkerModule(module, net); }
    }

    public class PlayerBuffModule : ILNetworkModule
    {
        private PlayerBuffModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new PlayerBuffModule(module, net); }
    }

    public class VipDataModule : ILNetworkModule
    {
        private VipDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new VipDataModule(module, net); }
    }

    /// <summary>
    /// StoreDataModule and StoreItemDataModule report distinct types, "StoreDataModule" and
    /// "StoreItemDataModule", because the type comes from the full class name, not a prefix.
    /// </summary>
    public class StoreDataModule : ILNetworkModule
    {
        private StoreDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new StoreDataModule(module, net); }
    }

    public class StoreItemDataModule : ILNetworkModule
    {
        private StoreItemDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new StoreItemDataModule(module, net); }
    }

    public class CountryDataModule : ILNetworkModule
    {
        private CountryDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new CountryDataModule(module, net); }
    }

    public class ActionPointDataModule : ILNetworkModule
    {
        private ActionPointDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActionPointDataModule(module, net); }
    }

    public class EmpireDataModule : ILNetworkModule
    {
        private EmpireDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new EmpireDataModule(module, net); }
    }

    public class CharacterCityModule : ILNetworkModule
    {
        private CharacterCityModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new CharacterCityModule(module, net); }
    }

    public class TempleDataModule : ILNetworkModule
    {
        private TempleDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new TempleDataModule(module, net); }
    }

    public class ActivityModule : ILNetworkModule
    {
        private ActivityModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityModule(module, net); }
    }

    /// <summary>
    /// GetModuleType reports this name exactly as spelled, "ActivityWayofKingModule", with the
    /// lower-case "of". Any code matching on the string has to use that spelling.
    /// </summary>
    public class ActivityWayofKingModule : ILNetworkModule
    {
        private ActivityWayofKingModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityWayofKingModule(module, net); }
    }

    public class AchievementModule : ILNetworkModule
    {
        private AchievementModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new AchievementModule(module, net); }
    }

    /// <summary>
    /// AchievementTriggerModule shares the Achievement prefix with the class above but is its own
    /// module with its own reported type. It is created by its own NewObject, not through
    /// AchievementModule.
    /// </summary>
    public class AchievementTriggerModule : ILNetworkModule
    {
        private AchievementTriggerModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new AchievementTriggerModule(module, net); }
    }

    /// <summary>
    /// The reported type is "ItemmallModule", letter for letter, since it is read from the class
    /// name.
    /// </summary>
    public class ItemmallModule : ILNetworkModule
    {
        private ItemmallModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ItemmallModule(module, net); }
    }

    public class ActivityLimitTimeLoginModule : ILNetworkModule
    {
        private ActivityLimitTimeLoginModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityLimitTimeLoginModule(module, net); }
    }

    public class LeaderboardModule : ILNetworkModule
    {
        private LeaderboardModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new LeaderboardModule(module, net); }
    }

    public class ActivityMissionModule : ILNetworkModule
    {
        private ActivityMissionModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityMissionModule(module, net); }
    }

    public class TriggerPackageModule : ILNetworkModule
    {
        private TriggerPackageModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new TriggerPackageModule(module, net); }
    }

    public class MilestoneDataModule : ILNetworkModule
    {
        private MilestoneDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new MilestoneDataModule(module, net); }
    }

    /// <summary>
    /// Reports "StoredFeedBackModule" with the capital B exactly as declared. Changing that casing
    /// would change the module type this instance reports.
    /// </summary>
    public class StoredFeedBackModule : ILNetworkModule
    {
        private StoredFeedBackModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new StoredFeedBackModule(module, net); }
    }

    public class KingdomWarModule : ILNetworkModule
    {
        private KingdomWarModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new KingdomWarModule(module, net); }
    }

    public class ChapterMissionModule : ILNetworkModule
    {
        private ChapterMissionModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ChapterMissionModule(module, net); }
    }

    public class MonthlyCardModule : ILNetworkModule
    {
        private MonthlyCardModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new MonthlyCardModule(module, net); }
    }

    public class PackageModule : ILNetworkModule
    {
        private PackageModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new PackageModule(module, net); }
    }

    public class FollowerModule : ILNetworkModule
    {
        private FollowerModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new FollowerModule(module, net); }
    }

    public class GamePassModule : ILNetworkModule
    {
        private GamePassModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new GamePassModule(module, net); }
    }

    /// <summary>
    /// PVPModule and the CrossServerPVPModule further down report different names, so they are two
    /// modules even though neither adds members.
    /// </summary>
    public class PVPModule : ILNetworkModule
    {
        private PVPModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new PVPModule(module, net); }
    }

    public class LimitPackageModule : ILNetworkModule
    {
        private LimitPackageModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new LimitPackageModule(module, net); }
    }

    public class TurnTableModule : ILNetworkModule
    {
        private TurnTableModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new TurnTableModule(module, net); }
    }

    public class PurchaseActivityModule : ILNetworkModule
    {
        private PurchaseActivityModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new PurchaseActivityModule(module, net); }
    }

    public class SkinDataModule : ILNetworkModule
    {
        private SkinDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new SkinDataModule(module, net); }
    }

    public class HeroBioDataModule : ILNetworkModule
    {
        private HeroBioDataModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new HeroBioDataModule(module, net); }
    }

    public class CharacterTitleModule : ILNetworkModule
    {
        private CharacterTitleModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new CharacterTitleModule(module, net); }
    }

    /// <summary>
    /// Despite its name, this class has no more members than its neighbours. It takes only the same
    /// ModuleManager and NetSystem and keeps nothing but the inherited Network field.
    /// </summary>
    public class UniversalModule : ILNetworkModule
    {
        private UniversalModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new UniversalModule(module, net); }
    }

    public class BarbInvadeModule : ILNetworkModule
    {
        private BarbInvadeModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new BarbInvadeModule(module, net); }
    }

    public class ActivityReturnModule : ILNetworkModule
    {
        private ActivityReturnModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityReturnModule(module, net); }
    }

    /// <summary>
    /// Holds the same NetSystem reference as PVPModule when both are built with the same arguments.
    /// Nothing here gives it a separate connection.
    /// </summary>
    public class CrossServerPVPModule : ILNetworkModule
    {
        private CrossServerPVPModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new CrossServerPVPModule(module, net); }
    }

    public class GrowFundModule : ILNetworkModule
    {
        private GrowFundModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new GrowFundModule(module, net); }
    }

    public class ActivityAllFightingModule : ILNetworkModule
    {
        private ActivityAllFightingModule(ModuleManager module, NetSystem net) : base(module, net) { }

        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new ActivityAllFightingModule(module, net); }
    }

    /// <summary>
    /// A new module class has to follow the same shape as this one. That means a private
    /// constructor chaining to base(module, net) and a static NewObject(ModuleManager, NetSystem)
    /// that returns IModuleBase. The parameter list must match exactly so callers can create it
    /// like the others.
    /// </summary>
    public class BattlefieldModule : ILNetworkModule
    {
        /// <summary>
        /// Both arguments go through unchanged; the class adds no setup after the base constructor.
        /// </summary>
        private BattlefieldModule(ModuleManager module, NetSystem net) : base(module, net) { }

        /// <summary>
        /// Returns a new BattlefieldModule on every call, just as the other factories in this file
        /// do.
        /// </summary>
        public static IModuleBase NewObject(ModuleManager module, NetSystem net) { return new BattlefieldModule(module, net); }
    }
}
