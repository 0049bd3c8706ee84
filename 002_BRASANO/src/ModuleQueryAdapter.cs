/*
 * Exposes game state and UI actions to callers through static methods, mostly by calling, through
 * reflection, members of a type named "ILModuleQuery" that HotFixSystem loads, and partly by
 * reading native modules from a ModuleManager. The manager and the reflection target instance live
 * in static fields, so an adapter must be constructed and SetILModuleQuery called before the
 * forwarding methods give real results. Typed wrappers go through a generic helper that converts
 * the returned object to the requested type and turns any exception into a logged default.
 * Wrappers that return IUIData or raw objects use an unguarded helper, so their exceptions reach
 * the caller. The entity, zone, map, chat and battlefield sections query native modules directly
 * and mostly return false, null or zero when a module is missing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Game;
using Game.Module;
using Game.Protobuf.Types;
using GuidingSystem;
using IFix.Core;
using Main;
using static Main.Game.Common.CommonDefine;
using NetworkModule;
using BRASANO.Game.Map;
using static Main_TableDefine;
using UnityEngine;

public class ModuleQueryAdapter
{
    /// <summary>
    /// Resolved through HotFixSystem.LoadedTypes on every reflective call; nothing caches the
    /// resolved type or its members.
    /// </summary>
    private const string ILModuleQueryType = "ILModuleQuery";
    /// <summary>
    /// Target object for property reads and the MethodInfo-based invocations; stays null until
    /// SetILModuleQuery runs.
    /// </summary>
    private static object _ilModuleQueryInstance;
    /// <summary>
    /// Static, so it is shared by every caller of the static members below.
    /// </summary>
    private static ModuleManager _moduleManager;

    /// <summary>
    /// Writes the static manager field, so constructing a second adapter replaces the manager for
    /// all static queries.
    /// </summary>
    public ModuleQueryAdapter(ModuleManager manager)
    {
        _moduleManager = manager;
    }

    /// <summary>
    /// Also writes a static field; the last instance set is the one every later reflective call
    /// targets.
    /// </summary>
    public void SetILModuleQuery(object instance)
    {
        _ilModuleQueryInstance = instance;
    }
    #region 查询

    #region IL 反射执行

    /// <summary>
    /// Reads a public static field, so no instance is passed to GetValue. The conversion below
    /// matches the property and method helpers.
    /// </summary>
    private static T GetILModuleQueryField<T>(string fieldName)
    {
        FieldInfo fieldInfo = HotFixSystem.LoadedTypes(ILModuleQueryType)
            .ReflectionType.GetField(fieldName,
                BindingFlags.Static | BindingFlags.Public);
        // The type and field lookup above runs outside this try. A missing field gives a null
        // FieldInfo, and the NullReferenceException it causes is caught here.
        try
        {
            var value = fieldInfo.GetValue(null);
            // Null becomes default(T). Enum targets are cast directly. A value already of type T
            // is cast. Anything else goes through Convert.ChangeType: a stored int 3 read as long
            // gives 3L.
            return value == null ? default : typeof(T).IsEnum ? (T)value : value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.StackTrace);
            return default;
        }
    }

    /// <summary>
    /// Looks only for a public static property; a missing one leaves objCmdProperty null, and the
    /// call inside the try then fails and returns default.
    /// </summary>
    private static T GetILModuleQueryProperty<T>(string propertyName)
    {
        PropertyInfo objCmdProperty = HotFixSystem.LoadedTypes(ILModuleQueryType)
            .ReflectionType.GetProperty(propertyName,
                BindingFlags.Static | BindingFlags.Public);
        try
        {
            // Reflection ignores the target argument when the property is static, so
            // _ilModuleQueryInstance does not affect this read.
            var value = objCmdProperty.GetValue(_ilModuleQueryInstance);
            return value == null ? default :
                typeof(T).IsEnum ? (T)value : value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.StackTrace);
            return default;
        }
    }

    /// <summary>
    /// Used for calls with no result. There is no try/catch and no conversion here, and a null
    /// instance is handed to HotFixSystem.Invoke.
    /// </summary>
    private static void InvokeILModuleQueryMethod(string methodName, params object[] param)
    {
        HotFixSystem.Invoke(ILModuleQueryType, methodName, null, param);
    }
    /// <summary>
    /// GetMethod(name) with default binding finds public instance or static methods. The raw result
    /// comes back unconverted and without exception handling, so a TargetInvocationException from
    /// the target reaches the caller.
    /// </summary>
    private static object InvokeILModuleQueryMethodObject(string methodName, params object[] param)
    {
        var methodInfo = HotFixSystem.LoadedTypes(ILModuleQueryType).ReflectionType.GetMethod(methodName);
        return methodInfo.Invoke(_ilModuleQueryInstance, param);
    }

    /// <summary>
    /// Shared by every typed wrapper. On any failure the caller gets default(T): 0, false, null or
    /// a zero vector.
    /// </summary>
    private static T InvokeILModuleQueryMethod<T>(string methodName, params object[] param)
    {
        MethodInfo objCmdMethod = HotFixSystem.LoadedTypes(ILModuleQueryType).ReflectionType.GetMethod(methodName);
        try
        {
            var value = objCmdMethod.Invoke(_ilModuleQueryInstance, param);
            // Example: the target returns int 5 and T is uint, so ChangeType gives 5u. If it
            // returns int -1, ChangeType throws OverflowException, which is caught, and the result
            // is 0.
            return value == null ? default :
                typeof(T).IsEnum ? (T)value : value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
        }
        catch (Exception e)
        {
            // Only the stack trace is logged, not the exception message, and the failure is then
            // reported as default(T).
            CommonUtility.Debug.LogError(e.StackTrace);
            return default;
        }
    }

    #endregion


    #region 热更

    /// <summary>
    /// Reads a static property named GetMyTroopList, not a method, through the property helper;
    /// null when the read fails.
    /// </summary>
    public static List<TroopUnitInfo> GetMyTroopList => GetILModuleQueryProperty<List<TroopUnitInfo>>("GetMyTroopList");

    #endregion

    #region 热更

    /// <summary>
    /// The character lookups return 0 or null when the hot-fix call fails, so callers cannot tell a
    /// failure from a real zero value.
    /// </summary>
    public static ulong CharacterID() => InvokeILModuleQueryMethod<ulong>("CharacterID");

    public static string CharacterName() => InvokeILModuleQueryMethod<string>("CharacterName");

    /// <summary>
    /// Forwards the observer object unchanged; pair each add with RemoveCharacterObserver using the
    /// same observer.
    /// </summary>
    public static void AddCharacterObserver(IUIDataObserver observer)
    {
        InvokeILModuleQueryMethod("AddCharacterObserver", observer);
    }

    public static void RemoveCharacterObserver(IUIDataObserver observer)
    {
        InvokeILModuleQueryMethod("RemoveCharacterObserver", observer);
    }

    public static uint GetAvatarIconId() => InvokeILModuleQueryMethod<uint>("AvatarIconId");
    public static uint GetAvatarFrameId() => InvokeILModuleQueryMethod<uint>("AvatarFrameId");
    public static uint GetCurCharacterTitleId() => InvokeILModuleQueryMethod<uint>("CurCharacterTitleId");
    public static bool IsCharacterTitleExpired() => InvokeILModuleQueryMethod<bool>("IsCharacterTitleExpired");
    /// <summary>
    /// A void forwarder; it goes through HotFixSystem.Invoke rather than the MethodInfo path, so it
    /// does not pass _ilModuleQueryInstance.
    /// </summary>
    public static void UnsetExpiredCharacterTitle() => InvokeILModuleQueryMethod("UnsetExpiredCharacterTitle");
    /// <summary>
    /// Arguments are boxed into the params array and must match the target method's parameter types
    /// for the invocation to bind.
    /// </summary>
    public static bool IsTeachingGroupFinished(int groupID) => InvokeILModuleQueryMethod<bool>("IsTeachingGroupFinished", groupID);
    public static void ShowResource(int startResourceID, int endResourceID) => InvokeILModuleQueryMethod("ShowResource", startResourceID, endResourceID);

    public static long GetSoldierMax() => InvokeILModuleQueryMethod<long>("GetSoldierMax");

    public static long GetTotalSoldier() => InvokeILModuleQueryMethod<long>("GetTotalSoldier");

    public static bool ContainUpdatableTech() => InvokeILModuleQueryMethod<bool>("ContainUpdatableTech");
    public static bool ContainUpdatableKvKTech() => InvokeILModuleQueryMethod<bool>("ContainUpdatableKvKTech");

    public static bool CanUnlock(uint areaId) => InvokeILModuleQueryMethod<bool>("CanUnlock", areaId);
    public static long GetAreaCollectionResouce(uint areaId) => InvokeILModuleQueryMethod<long>("GetAreaCollectionResouce", areaId);
    public static bool CheckCanLvUp(uint areaID) => InvokeILModuleQueryMethod<bool>("CheckCanLvUp", areaID);
    public static bool NeedCheckNpcLevel(int armyNpcType) => InvokeILModuleQueryMethod<bool>("NeedCheckNpcLevel", armyNpcType);
    public static bool CanAttackNpc(NpcUnit npcUnit) => InvokeILModuleQueryMethod<bool>("CanAttackNpc", npcUnit);
    public static int GetCanAttackNpcMaxLevel() => InvokeILModuleQueryMethod<int>("GetCanAttackNpcMaxLevel");
    
    public static ulong MyCastleSerial() => InvokeILModuleQueryMethod<ulong>("MyCastleSerial");
    
    
    public static bool IsMine(ulong characterId) => InvokeILModuleQueryMethod<bool>("IsMine", characterId);
    
    public static float GetPlayerBuffAttr(AttributeType attrType) => InvokeILModuleQueryMethod<float>("GetPlayerBuffAttr", attrType);

    /// <summary>
    /// The caller owns outBuffInfoList; the hot-fix method receives the same list reference to
    /// fill.
    /// </summary>
    public static void GetPlayerBuffInfo(List<BuffInfo> outBuffInfoList) =>
        InvokeILModuleQueryMethod("GetPlayerBuffInfo", outBuffInfoList);

    public static void GuildAttachCityBuff(uint cityId) => InvokeILModuleQueryMethod("GuildAttachCityBuff", cityId);

    public static void GuildDetachCityBuff(uint cityId) => InvokeILModuleQueryMethod("GuildDetachCityBuff", cityId);

    public static uint GuildId() => InvokeILModuleQueryMethod<uint>("GuildId");

    public static string GuildName() => InvokeILModuleQueryMethod<string>("GuildName");

    public static bool HaveGuild() => InvokeILModuleQueryMethod<bool>("HaveGuild");

    /// <summary>
    /// Forwards to a method named IsGuildLeaderId; the wrapper name and the invoked name differ.
    /// </summary>
    public static bool IsGuildLeader(ulong Id) => InvokeILModuleQueryMethod<bool>("IsGuildLeaderId", Id);

    public static int GetMemberJob(uint memberId) => InvokeILModuleQueryMethod<int>("GetMemberJob", memberId);

    public static uint GetGuildDepotLevel() => InvokeILModuleQueryMethod<uint>("GetGuildDepotLevel");

    public static long GetDepotResource(ResourceId resource) => InvokeILModuleQueryMethod<long>("GetDepotResource", resource);

    /// <summary>
    /// Uses the unguarded object helper; an object that does not implement IUIData becomes null
    /// through the as cast.
    /// </summary>
    public static IUIData GetGuildCityDataByIndex(int index) => InvokeILModuleQueryMethodObject("GetGuildCityDataByIndex", index) as IUIData;

    public static bool CheckGuildCityOccupiedByIndex(int index) => InvokeILModuleQueryMethod<bool>("CheckGuildCityOccupiedByIndex", index);

    public static uint GetGuildRecommandCityId() => InvokeILModuleQueryMethod<uint>("GetGuildRecommandCityId");

    public static uint GetGuildLeaderLocationRealm() => InvokeILModuleQueryMethod<uint>("GetGuildLeaderLocationRealm");

    /// <summary>
    /// A found position is reported by comparing against the default Vector3.
    /// </summary>
    public static bool TryGetGuildLeaderCastlePosition(out Vector3 position)
    {
        position = InvokeILModuleQueryMethod<Vector3>("GetGuildLeaderCastlePosition");
        // Default is (0,0,0). A failed call and a castle that is really at the origin both return
        // false.
        return position!= default;
    }
    
    /// <summary>
    /// An array result survives only if it is already an object[]. An array of value types is not,
    /// so it falls to Convert.ChangeType, which throws; the exception is logged and null is
    /// returned.
    /// </summary>
    public static object[] GetMissionIds(int missionType) => InvokeILModuleQueryMethod<object[]>("GetMissionIds", missionType);

    public static bool GetMissionIsFinished(uint missionId) => InvokeILModuleQueryMethod<bool>("GetMissionIsFinished", missionId);

    public static bool GetMissionCanFinished(uint missionId) => InvokeILModuleQueryMethod<bool>("GetMissionCanFinished", missionId);

    public static uint GetCastleLookSkinId() => InvokeILModuleQueryMethod<uint>("GetCastleLookSkinId");

    public static uint GetMainHallLv() => InvokeILModuleQueryMethod<uint>("GetMainHallLv");

    public static int GetItemCount(uint itemId) => InvokeILModuleQueryMethod<int>("GetItemCount", itemId);

    public static bool HasOccupyCityType(uint guildId, Main.Game.Common.CommonDefine.EntityDef.CityType cityType) => InvokeILModuleQueryMethod<bool>("HasOccupyCityType", guildId, cityType);

    public static bool HasOccupyCity(uint guildId, uint cityId) => InvokeILModuleQueryMethod<bool>("HasOccupyCity", guildId, cityId);

    public static int GetGuildOccupyCityMaxCount() => InvokeILModuleQueryMethod<int>("GetGuildOccupyCityMaxCount");

    public static int GetOccupyCityCount(uint guildId) => InvokeILModuleQueryMethod<int>("GetOccupyCityCount", guildId);

    public static int GetTotalOwnedCityCount(uint guildId) => InvokeILModuleQueryMethod<int>("GetTotalOwnedCityCount", guildId);

    public static bool CanAttackCityWhenFull(uint guildId, uint cityId) => InvokeILModuleQueryMethod<bool>("CanAttackCityWhenFull", guildId, cityId);

    public static bool CanAttackCity(CityUnit cityUnit) => InvokeILModuleQueryMethod<bool>("CanAttackCity", cityUnit);

    public static bool CanAttackBunker(BunkerUnit bunkerUnit) => InvokeILModuleQueryMethod<bool>("CanAttackBunker", bunkerUnit);

    public static bool GetHaveFreeDrawn() => InvokeILModuleQueryMethod<bool>("GetHaveFreeDrawn");

    public static bool IsTempleHaveFreeTimes() => InvokeILModuleQueryMethod<bool>("IsTempleHaveFreeTimes");

    public static void LoadAllMarker() => InvokeILModuleQueryMethod("LoadAllMarker");

    /// <summary>
    /// Returns null when the hot-fix call fails or the result is not this list type.
    /// </summary>
    public static List<LocationMarkerPos> GetLocationMarkers() => InvokeILModuleQueryMethod<List<LocationMarkerPos>>("GetLocationMarkers");
    public static uint GetVipLevel()
    {
        return InvokeILModuleQueryMethod<uint>("GetVipLevel");
    }

    public static uint CountryId() => InvokeILModuleQueryMethod<uint>("CountryId");

    public static uint GetEmpirePosition() => InvokeILModuleQueryMethod<uint>("GetEmpirePosition");

    public static uint GetCountryPosition() => InvokeILModuleQueryMethod<uint>("GetCountryPosition");

    public static void AddWorldMapDataObserver(IUIDataObserver observer)
    {
        InvokeILModuleQueryMethod("AddWorldMapDataObserver", observer);
    }

    public static void RemoveWorldMapDataObserver(IUIDataObserver observer)
    {
        InvokeILModuleQueryMethod("RemoveWorldMapDataObserver", observer);
    }

    /// <summary>
    /// The default colour is passed as an argument; the conversion needs the result to already be a
    /// Color[].
    /// </summary>
    public static Color[] GetCityColors(Color notOccupyColor) => InvokeILModuleQueryMethod<Color[]>("GetCityColors", notOccupyColor);

    public static bool IsStoreWaitingForRefresh(uint storeId) => InvokeILModuleQueryMethod<bool>("IsStoreWaitingForRefresh", storeId);

    /// <summary>
    /// The ActionPointId value is boxed and passed unchanged; a failed call reads as 0.
    /// </summary>
    public static long GetElapsedAp(ActionPointId apId) => InvokeILModuleQueryMethod<long>("GetElapsedAp", apId);

    public static float GetWallHealthPercent() => InvokeILModuleQueryMethod<float>("GetWallHealthPercent");

    public static bool GetWallIsRegening() => InvokeILModuleQueryMethod<bool>("GetWallIsRegening");

    public static void SetAllNotifyActive(bool active) => InvokeILModuleQueryMethod("SetAllNotifyActive", active);
    public static bool IsWarFrenzy() => InvokeILModuleQueryMethod<bool>("IsWarFrenzy");
    public static bool IsWarFrenzyRemind() => InvokeILModuleQueryMethod<bool>("IsWarFrenzyRemind");
    public static bool GetBuildingIsExist(uint areaId) => InvokeILModuleQueryMethod<bool>("GetBuildingIsExist", areaId);
    public static bool GetBuildingIsLocked(uint areaId) => InvokeILModuleQueryMethod<bool>("GetBuildingIsLocked", areaId);
    public static bool GetBuildingIsBuilding(uint areaId) => InvokeILModuleQueryMethod<bool>("GetBuildingIsBuilding", areaId);
    public static bool GetBuildingIsProduct(uint areaId) => InvokeILModuleQueryMethod<bool>("GetBuildingIsProduct", areaId);
    public static bool GetBuildingProductWaitReceive(uint areaId) => InvokeILModuleQueryMethod<bool>("GetBuildingProductWaitReceive", areaId);

    #endregion
    #region 增量模式切地形

    /// <summary>
    /// The entity query module is chosen by the current scene. _moduleManager is used without a
    /// null check here, so the constructor must have run.
    /// </summary>
    public static bool IsMyCastleAttacking()
    {
        var module = _moduleManager.GetEntityQueryModuleByScene();
        if (module == null)
            return false;
        return module.IsMyCastleAttacking();
    }

    /// <summary>
    /// data is cleared first so the out value is defined when the method returns early.
    /// </summary>
    public static bool TryGetMyCastleUnitInfo(out CastleUnitInfo data)
    {
        data = null;
        var module = _moduleManager.GetEntityQueryModuleByScene();
        if (module == null)
            return false;
        return module.TryGetMyCastleUnitInfo(out data);
    }

    public static bool TryGetMyTroopUnitInfo(ulong serial, out TroopUnitInfo data)
    {
        data = null;
        var module = _moduleManager.GetEntityQueryModuleByScene();
        if (module == null)
            return false;
        return module.TryGetMyTroopUnitInfo(serial, out data);
    }

    public static bool TryGetMyScoutUnitInfo(ulong serial, out ScoutUnitInfo data)
    {
        data = null;
        var module = _moduleManager.GetEntityQueryModuleByScene();
        if (module == null)
            return false;
        return module.TryGetMyScoutUnitInfo(serial, out data);
    }

    /// <summary>
    /// Unlike the neighbouring lookups, this uses the EntityManagerModule and treats serial as a
    /// troop ID.
    /// </summary>
    public static bool TryGetMyRallyUnitInfo(ulong serial, out RallyUnitInfo data)
    {
        data = null;
        var module = EntityMgr;
        if (module == null)
            return false;
        return module.TryGetMyRallyUnitInfoByTroopID(serial, out data);
    }

    /// <summary>
    /// type starts as UnitType_Invalid so callers see that value whenever the module is missing.
    /// </summary>
    public static bool FindEntityType(ulong serial, out UnitType type)
    {
        type = UnitType.UnitType_Invalid;
        var module = EntityMgr;
        if (module == null)
            return false;
        return module.FindEntityType(serial, out type);
    }

    /// <summary>
    /// When no module exists the caller's list is left as it was, not cleared.
    /// </summary>
    public static void GetMyAllTroopSerial(List<ulong> myAllTroops)
    {
        var module = _moduleManager.GetEntityQueryModuleByScene();
        if (module == null)
            return;
        module.GetMyAllTroopSerial(myAllTroops);
    }

    /// <summary>
    /// Null when no manager is set, or when the registered module is not an EntityManagerModule.
    /// </summary>
    private static EntityManagerModule EntityMgr => _moduleManager?.GetModule(ModuleType.EntityManagerModule) as EntityManagerModule;
    #endregion

    #region 切PVE

    /// <summary>
    /// Null means no battle zone module is registered, which callers should keep apart from an
    /// empty list.
    /// </summary>
    public static List<NpcUnitInfo> GetZoneNpcInfos()
    {
        var module = BattleZone;
        if (module == null)
            return null;
        return module.ZoneNcpInfos;
    }

    public static List<TroopUnitInfo> GetZoneTroopInfos()
    {
        var module = BattleZone;
        if (module == null)
            return null;
        return module.MyTroopInfos;
    }

    /// <summary>
    /// Zone id 0 stands for no battle zone module here.
    /// </summary>
    public static ulong GetZoneId()
    {
        var module = BattleZone;
        if (module == null)
            return 0;
        return module.ZoneId;
    }

    /// <summary>
    /// No null guard: the battle zone module must be registered, or this call throws.
    /// </summary>
    public static bool TryGetNpcUnitInfo(int index, out NpcUnitInfo data)
    {
        return BattleZone.TryGetNpcUnitInfo(index, out data);
    }

    public static bool TryGetZoneUnitInfoById(ulong id, out UnitInfoBase info)
    {
        return BattleZone.TryGetUnitInfoById(id, out info);
    }

    /// <summary>
    /// Same lookup pattern as EntityMgr; null when the manager or module is absent.
    /// </summary>
    private static BattleZoneModule BattleZone => _moduleManager?.GetModule(ModuleType.BattleZoneModule) as BattleZoneModule;

    #endregion

    #region MapModule

    /// <summary>
    /// Maps both a missing map module and a negative area id to null.
    /// </summary>
    public static int? GetCurrentAreaId()
    {
        var result = Map?.CurrentAreaId;
        // A lifted comparison: a null result compares false and stays null. Example: -1 becomes
        // null and 5 is returned as 5.
        if (result < 0)
            result = null;
        return result;
    }

    private static MapModule Map => _moduleManager?.GetModule(ModuleType.MapModule) as MapModule;
    #endregion


    #region Chat

    private static ChatRoomModule ChatRoom => _moduleManager?.GetModule(ModuleType.ChatRoomModule) as ChatRoomModule;


    public static ChatRoomSubData GetChatRoomData(uint roomType, uint roomId)
    {
        var mdl = ChatRoom;
        if (mdl == null)
            return null;
        return mdl.GetChatRoomSubDataByRoom(roomType, roomId);
    }

    /// <summary>
    /// Reports only the room's setting flag; a missing module or room reads as false.
    /// </summary>
    public static bool GetChatRoomSetting(uint roomIndex)
    {
        var mdl = ChatRoom;
        if (mdl == null)
            return false;
        var roomdata = mdl.GetChatRoomSubData(roomIndex);
        if (roomdata == null)
            return false;
        return roomdata.roomSetting;
    }

    /// <summary>
    /// The room state counts only when the room setting is on; otherwise false is returned whatever
    /// roomState holds.
    /// </summary>
    public static bool GetChatRoomState(uint roomIndex)
    {
        var mdl = ChatRoom;
        if (mdl == null)
            return false;
        var roomdata = mdl.GetChatRoomSubData(roomIndex);
        if (roomdata == null || !roomdata.roomSetting)
            return false;
        return roomdata.roomState;
    }

    public static bool CheckChatRoomState(uint roomIndex, ulong msgId)
    {
        var mdl = ChatRoom;
        if (mdl == null)
            return false;
        return mdl.CheckState(roomIndex, msgId);
    }

    /// <summary>
    /// Silently does nothing when the chat module is missing.
    /// </summary>
    public static void SetChatRoomState(uint roomIndex, bool state)
    {
        var mdl = ChatRoom;
        mdl?.SetState(roomIndex, state);
    }

    public static bool GetChatRoomShowRemind()
    {
        var mdl = ChatRoom;
        if (mdl == null)
            return false;
        return mdl.GetBoolShowRemind();
    }
    #endregion

    #endregion


    #region command

    /// <summary>
    /// Both gacha methods return null when the result is not IUIData; exceptions from the target
    /// are not caught.
    /// </summary>
    public static IUIData GetGachaDataList()
    {
        return InvokeILModuleQueryMethodObject("GetGachaDataList") as IUIData;
    }
    public static IUIData GetGachaDataListAndSelectFirstFree()
    {
        return InvokeILModuleQueryMethodObject("GetGachaDataListAndSelectFirstFree") as IUIData;
    }

    #region 热更
    public static IUIData GenUIStoreCollection(StoreType storeType) => InvokeILModuleQueryMethodObject("GenUIStoreCollection", storeType) as IUIData;
    
    public static IUIData GenUIHeroDataBase() => InvokeILModuleQueryMethodObject("GenUIHeroDataBase") as IUIData;
    public static IUIData GenUIBagData() => InvokeILModuleQueryMethodObject("GenUIBagData") as IUIData;
    public static IUIData GenUIHeroDataContainerByInputHeroData(IUIData inputData, GuidingSelectHeroType type) => InvokeILModuleQueryMethodObject("GenUIHeroDataContainerByInputHeroData", inputData, type) as IUIData;
    
    public static IUIData GenUIStageData(int stageId, bool isExtraTimes) => InvokeILModuleQueryMethodObject("GenUIStageData", stageId, isExtraTimes) as IUIData;
    /// <summary>
    /// Goes through the MethodInfo path and discards the result. SetReturningSceneFromPVP below
    /// uses the HotFixSystem.Invoke path instead.
    /// </summary>
    public static void SetReturningSceneFromZone(LoadSceneType returningScene) => InvokeILModuleQueryMethodObject("SetReturningSceneFromZone", returningScene);

    public static IUIData GenFullGuildData() => InvokeILModuleQueryMethodObject("GenFullGuildData") as IUIData;
    
    public static IUIData GenCharacterData()
    {
        return InvokeILModuleQueryMethodObject("GenCharacterData") as IUIData;
    }

    public static IUIData GenUIRealmMapData(Vector3 lookAtPos)
    {
        return InvokeILModuleQueryMethodObject("GenUIRealmMapData", lookAtPos) as IUIData;
    }

    /// <summary>
    /// level defaults to 0 and is always forwarded, so the target method must accept both
    /// arguments.
    /// </summary>
    public static IUIData GenUIMapSearchData(int searchType, int level = 0)
    {
        return InvokeILModuleQueryMethodObject("GenUIMapSearchData", searchType, level) as IUIData;
    }

    public static IUIData GenUIRequestCharacterSimpleData(uint requestCharacterId)
    {
        return InvokeILModuleQueryMethodObject("GenUIRequestCharacterSimpleData", requestCharacterId) as IUIData;
    }

    public static IUIData GetRallyData() => InvokeILModuleQueryMethodObject("GetRallyData") as IUIData;

    public static IUIData GenUIPlayerProfileDetail() => InvokeILModuleQueryMethodObject("GenUIPlayerProfileDetail") as IUIData;

    public static IUIData GenUIPlayerAvatarDataList() => InvokeILModuleQueryMethodObject("GenUIPlayerAvatarDataList") as IUIData;

    #endregion

    public static IUIData GenUIMissionWndData() => InvokeILModuleQueryMethodObject("GenUIMissionWndData") as IUIData;

    public static IUIData GenUIPurchaseData() => InvokeILModuleQueryMethodObject("GenUIPurchaseData") as IUIData;

    #region 切PVP
    /// <summary>
    /// Invoked through HotFixSystem.Invoke with no instance, unlike the zone variant above.
    /// </summary>
    public static void SetReturningSceneFromPVP(LoadSceneType returningScene)
    {
        InvokeILModuleQueryMethod("SetReturningSceneFromPVP", returningScene);
    }

    public static void HandleUIBeforeEnterPVPScene(LoadSceneType exitSceneType)
    {
        InvokeILModuleQueryMethod("HandleUIBeforeEnterPVPScene", exitSceneType);
    }

    public static void HandleUIEnterPVPScene()
    {
        InvokeILModuleQueryMethod("HandleUIEnterPVPScene");
    }

    public static void BuildPVPArmy(int location)
    {
        InvokeILModuleQueryMethod("BuildPVPArmy", location);
    }

    public static void OnPVPBattleReplayEnd()
    {
        InvokeILModuleQueryMethod("OnPVPBattleReplayEnd");
    }
    public static void HandleUIExitPVPScene()
    {
        InvokeILModuleQueryMethod("HandleUIExitPVPScene");
    }
    public static void ChangePVPClientTroopLocation(uint fromLocation, uint toLocation)
    {
        InvokeILModuleQueryMethod("ChangePVPClientTroopLocation", fromLocation, toLocation);
    }
    #endregion

    #region

    /// <summary>
    /// Both milestone calls are fire-and-forget with no result or error reporting.
    /// </summary>
    public static void DumpMilestones() => InvokeILModuleQueryMethod("DumpMilestones");
    public static void RewardMilestone(uint milestoneId) => InvokeILModuleQueryMethod("RewardMilestone", milestoneId);
    
    #endregion

    public static bool GetActivityIsActive(uint id) => InvokeILModuleQueryMethod<bool>("GetActivityIsActive", id);

    #endregion

    #region 行军

    /// <summary>
    /// Direct unboxing: a null or non-bool result throws here instead of falling back to false as
    /// the typed helper does.
    /// </summary>
    [IDTag(0)]
    public static bool CheckCommandEnough(Unit unit, int unitCount) => (bool)InvokeILModuleQueryMethodObject("CheckCommandEnough", unit, unitCount);

    /// <summary>
    /// Forwards to the same target method name as the Unit overload, only with an int army id.
    /// </summary>
    [IDTag(1)]
    public static bool CheckCommandEnough(int armyId, int unitCount) => (bool)InvokeILModuleQueryMethodObject("CheckCommandEnough", armyId, unitCount);

    #endregion

    #region 切Battlefield

    /// <summary>
    /// GetModule&lt;BattlefieldZoneModule&gt;() is used without a null check in each battlefield
    /// method, so that module must be registered.
    /// </summary>
    public static BattlefieldZoneData GetBattlefieldZoneData()
    {
        return _moduleManager.GetModule<BattlefieldZoneModule>().ZoneData;
    }
    public static bool IsSameSideInBattlefield(int zoneGuildId)
    {
        return _moduleManager.GetModule<BattlefieldZoneModule>().IsSameSide(zoneGuildId);
    }

    public static int GetMyBattlefieldSide()
    {
        return _moduleManager.GetModule<BattlefieldZoneModule>().MySide;
    }

    /// <summary>
    /// Reads the running flag straight from the battlefield module; nothing is cached in the
    /// adapter.
    /// </summary>
    public static bool BattlefieldIsRunning()
    {
        return _moduleManager.GetModule<BattlefieldZoneModule>().IsRunning;
    }
    #endregion


}
