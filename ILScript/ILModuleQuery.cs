using System.Collections.Generic;
using Game.Module;
using Game.Protobuf.Types;
using GuidingSystem;
using NetworkModule;
using BRASANO.Game.Map;
using ILScript.Data;
using UnityEngine;
using static Main.Game.Common.CommonDefine;
using static Main_TableDefine;

/// <summary>
/// The script side of the module queries, created by NetSystem.InitNetSystem with the module
/// manager; ModuleQueryAdapter calls its static members by name (one member a name, no overloads:
/// the adapter looks them up by name alone). They answer from what the client holds: the login
/// character, the map entities of the C# modules and the tables. What would come from a game-data
/// module of the script part (bag, heroes, buildings, guild members, missions ...) is not held: the
/// modules are shells, as their M2C_Data_* packets carry fields in a layout the tree does not give,
/// so those members answer "not mine", 0 or empty.
/// </summary>
public partial class ILModuleQuery
{
    private static ModuleManager _moduleManager;

    public ILModuleQuery(ModuleManager moduleManager)
    {
        _moduleManager = moduleManager;
    }

    private static EntityManagerModule EntityMgr => _moduleManager?.GetModule(ModuleType.EntityManagerModule) as EntityManagerModule;

    /// <summary>The player's castle in the scene's entity module, or null when it is not in view.</summary>
    private static CastleUnitInfo MyCastle
    {
        get
        {
            CastleUnitInfo castle = null;
            var module = _moduleManager?.GetEntityQueryModuleByScene();
            return module != null && module.TryGetMyCastleUnitInfo(out castle) ? castle : null;
        }
    }

    #region Entities

    public static List<TroopUnitInfo> GetMyTroopList => EntityMgr?.GetMyAllTroopInfo() ?? new List<TroopUnitInfo>();

    public static bool IsWarFrenzy() => MyCastle?.IsWarFrenzy ?? false;

    public static float GetWallHealthPercent() => MyCastle?.WallInfo.NowHealthPercent ?? 0f;

    public static bool GetWallIsRegening() => MyCastle?.WallInfo.IsRegening ?? false;

    // The level record of beaten npcs is game data the client does not hold: no npc level is
    // checked, the server refuses a level too high.
    public static bool NeedCheckNpcLevel(int armyNpcType) => false;

    public static int GetCanAttackNpcMaxLevel() => 0;

    public static bool CanAttackNpc(NpcUnit npcUnit) => npcUnit != null;

    // Whether a city or a bunker may be attacked rests on guild data the client does not hold:
    // nothing is refused here, the server decides.
    public static bool CanAttackCity(CityUnit cityUnit) => cityUnit != null;

    public static bool CanAttackBunker(BunkerUnit bunkerUnit) => bunkerUnit != null;

    /// <summary>
    /// One member for both adapter calls (a Unit or an army id): the command points are game data
    /// (ActionPointDataModule) the client does not hold, so nothing is refused here and the
    /// server answers Map_CommandNotEnough.
    /// </summary>
    public static bool CheckCommandEnough(object target, int unitCount) => true;

    #endregion

    #region Guild cities

    public static int GetGuildOccupyCityMaxCount() => (int)FormSystem.Table.CommonSettingsTable.GetValue(CommonSettingsDefine.T502_GuildBasicOccupyCityMaxCount);

    // The cities a guild holds are guild data (ClientGuildModule) the client does not hold: none.
    public static bool HasOccupyCityType(uint guildId, EntityDef.CityType cityType) => false;

    public static bool HasOccupyCity(uint guildId, uint cityId) => false;

    public static int GetOccupyCityCount(uint guildId) => 0;

    public static int GetTotalOwnedCityCount(uint guildId) => GetOccupyCityCount(guildId);

    /// <summary>A guild may attack another city while it holds fewer than its limit.</summary>
    public static bool CanAttackCityWhenFull(uint guildId, uint cityId) => GetTotalOwnedCityCount(guildId) < GetGuildOccupyCityMaxCount();

    public static IUIData GetGuildCityDataByIndex(int index) => null;

    public static bool CheckGuildCityOccupiedByIndex(int index) => false;

    public static uint GetGuildRecommandCityId() => 0;

    // Where the leader's castle lies is guild member data the client does not hold: unknown.
    public static uint GetGuildLeaderLocationRealm() => 0;

    public static uint GetGuildDepotLevel() => 0;

    public static long GetDepotResource(ResourceId resource) => 0;

    // The realm colours come from the world map's city owners, which the client does not hold: no
    // colours (the map keeps what it drew).
    public static Color[] GetCityColors(Color notOccupyColor) => null;

    public static void AddWorldMapDataObserver(IUIDataObserver observer) => WorldMapData.AddObserver(observer);

    public static void RemoveWorldMapDataObserver(IUIDataObserver observer) => WorldMapData.RemoveObserver(observer);

    private static readonly UIWorldMapData WorldMapData = new UIWorldMapData();

    public static void GuildAttachCityBuff(uint cityId) { }

    public static void GuildDetachCityBuff(uint cityId) { }

    #endregion

    #region Game data the client does not hold

    // Soldiers, techs, buildings, items, buffs, missions, stores, action points, gacha, temple,
    // activities, milestones, markers and country/empire posts are game data of the script modules,
    // which hold none: 0, false, none.
    public static long GetSoldierMax() => 0;
    public static long GetTotalSoldier() => 0;
    public static bool ContainUpdatableTech() => false;
    public static bool ContainUpdatableKvKTech() => false;
    public static bool CanUnlock(uint areaId) => false;
    public static long GetAreaCollectionResouce(uint areaId) => 0;
    public static bool CheckCanLvUp(uint areaID) => false;
    public static bool GetBuildingIsExist(uint areaId) => false;
    public static bool GetBuildingIsLocked(uint areaId) => false;
    public static bool GetBuildingIsBuilding(uint areaId) => false;
    public static bool GetBuildingIsProduct(uint areaId) => false;
    public static bool GetBuildingProductWaitReceive(uint areaId) => false;
    public static int GetItemCount(uint itemId) => 0;
    public static float GetPlayerBuffAttr(AttributeType attrType) => 0f;
    public static void GetPlayerBuffInfo(List<BuffInfo> outBuffInfoList) { }
    public static object[] GetMissionIds(int missionType) => null;
    public static bool GetMissionIsFinished(uint missionId) => false;
    public static bool GetMissionCanFinished(uint missionId) => false;
    public static bool IsStoreWaitingForRefresh(uint storeId) => false;
    public static long GetElapsedAp(ActionPointId apId) => 0;
    public static bool GetHaveFreeDrawn() => false;
    public static bool IsTempleHaveFreeTimes() => false;
    public static bool GetActivityIsActive(uint id) => false;
    public static void DumpMilestones() { }
    public static void RewardMilestone(uint milestoneId) { }
    public static List<LocationMarkerPos> GetLocationMarkers() => new List<LocationMarkerPos>();
    public static void LoadAllMarker() { }
    public static uint GetEmpirePosition() => 0;
    public static uint GetCountryPosition() => 0;

    /// <summary>The GM command showresource: the client holds no resource data, so it says so.</summary>
    public static void ShowResource(int startResourceID, int endResourceID)
    {
        CommonUtility.Debug.Log($"showresource {startResourceID}-{endResourceID}: the client holds no resource data");
    }

    /// <summary>The teaching groups the client has finished, as TeachSystem keeps them.</summary>
    public static bool IsTeachingGroupFinished(int groupID) => TeachingSystem.TeachSystem.IsTeachGroupFinished(groupID);

    public static void SetAllNotifyActive(bool active)
    {
        foreach (NotifyId id in System.Enum.GetValues(typeof(NotifyId)))
        {
            NotificationSystem.SetNotifyActive(id, active);
        }
    }

    #endregion

    #region Window data

    // The data of these windows is game data (gacha, stores, heroes, bag, guild, missions,
    // purchases, guild rallies, stages, avatars), which the client does not hold: none.
    public static IUIData GetGachaDataList() => null;
    public static IUIData GetGachaDataListAndSelectFirstFree() => null;
    public static IUIData GenUIStoreCollection(StoreType storeType) => null;
    public static IUIData GenUIHeroDataBase() => null;
    public static IUIData GenUIBagData() => null;
    public static IUIData GenUIHeroDataContainerByInputHeroData(IUIData inputData, GuidingSelectHeroType type) => null;
    public static IUIData GenUIStageData(int stageId, bool isExtraTimes) => null;
    public static IUIData GenFullGuildData() => null;
    public static IUIData GenUIMissionWndData() => null;
    public static IUIData GenUIPurchaseData() => null;
    public static IUIData GetRallyData() => null;
    public static IUIData GenUIPlayerAvatarDataList() => null;
    public static IUIData GenUIMapSearchData(int searchType, int level) => null;

    public static IUIData GenUIRealmMapData(Vector3 lookAtPos) => new UIRealmMapData { LookAtPos = lookAtPos };

    public static IUIData GenUIRequestCharacterSimpleData(uint requestCharacterId) => new UIRequestCharacterSimpleData { CharacterId = requestCharacterId };

    #endregion

    #region Scene changes

    public static LoadSceneType ReturningScene { get; private set; } = LoadSceneType.Empty;

    public static void SetReturningSceneFromZone(LoadSceneType returningScene) => ReturningScene = returningScene;

    public static void SetReturningSceneFromPVP(LoadSceneType returningScene) => ReturningScene = returningScene;

    // The PVP windows and armies are the script's own windows and hero data: nothing to do.
    public static void HandleUIBeforeEnterPVPScene(LoadSceneType exitSceneType) { }
    public static void HandleUIEnterPVPScene() { }
    public static void HandleUIExitPVPScene() { }
    public static void BuildPVPArmy(int location) { }

    /// <summary>The replay has ended: back to the scene the arena was entered from.</summary>
    public static void OnPVPBattleReplayEnd()
    {
        SceneSystem.RegisterSceneTransitData(SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.FromPVPToMapCloseUI));
        SceneSystem.SwitchToScene(ReturningScene == LoadSceneType.GameMap ? LoadSceneType.GameMap : LoadSceneType.GameCity);
    }

    public static void ChangePVPClientTroopLocation(uint fromLocation, uint toLocation) { }

    #endregion
}
