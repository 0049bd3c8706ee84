/*
 * Turns server unit data into client unit info objects and registers each one with UnitInfoSystem.
 * Every public static method forwards to a private instance method on the singleton, which
 * constructs the matching info type from the data and registers it before returning it. The one
 * conversion method builds a new TroopUnitInfo from an existing NpcUnitInfo and registers that as
 * well.
 */
using Game.Protobuf.Entity;
using UnityEngine;
using BRASANO.Game.Map;

/// <summary>
/// Inherits Instance from Singleton, which every static method below uses to reach the private
/// builders.
/// </summary>
public class UnitInfoFactory : Singleton<UnitInfoFactory>, IAssetHolder
{

    /// <summary>
    /// Nothing to set up: the factory holds no state of its own.
    /// </summary>
    protected override void OnInit()
    {
    }

    /// <summary>
    /// Static entry points let callers skip Instance; each one just forwards its data to the
    /// private method below it.
    /// </summary>
    public static TroopUnitInfo GenerateTroopInfoByData(TroopDataToClient data)
    {
        return Instance.DoGenerateTroopInfoByData(data);
    }

    /// <summary>
    /// Registration happens before the return, so the caller gets an object already handed to
    /// UnitInfoSystem; every Do method below follows this same order.
    /// </summary>
    private TroopUnitInfo DoGenerateTroopInfoByData(TroopDataToClient data)
    {
        TroopUnitInfo troopInfo = new TroopUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(troopInfo);
        return troopInfo;
    }

    public static ScoutUnitInfo GenerateScoutInfoByData(ScoutDataToClient data)
    {
        return Instance.DoGenerateScoutInfoByData(data);
    }

    private ScoutUnitInfo DoGenerateScoutInfoByData(ScoutDataToClient data)
    {
        ScoutUnitInfo scoutInfo = new ScoutUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(scoutInfo);
        return scoutInfo;
    }

    public static NpcUnitInfo GenerateNpcInfoByData(NpcDataToClient data)
    {
        return Instance.DoGenerateNpcInfoByData(data);
    }

    /// <summary>
    /// NPC info built here can later be turned into troop info by
    /// ConvertNpcUnitInfoToTroopUnitInfo.
    /// </summary>
    private NpcUnitInfo DoGenerateNpcInfoByData(NpcDataToClient data)
    {
        NpcUnitInfo npcInfo = new NpcUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(npcInfo);
        return npcInfo;
    }

    public static RallyUnitInfo GenerateRallyInfoByData(RallyDataToClient data)
    {
        return Instance.DoGenerateRallyInfoByData(data);
    }

    private RallyUnitInfo DoGenerateRallyInfoByData(RallyDataToClient data)
    {
        RallyUnitInfo rallyInfo = new RallyUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(rallyInfo);
        return rallyInfo;
    }

    public static CastleUnitInfo GenerateCastleInfoByData(CastleDataToClient data)
    {
        return Instance.DoGenerateCastleInfoByData(data);
    }

    private CastleUnitInfo DoGenerateCastleInfoByData(CastleDataToClient data)
    {
        CastleUnitInfo castleInfo = new CastleUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(castleInfo);
        return castleInfo;
    }

    public static CityUnitInfo GenerateCityInfoByData(CityDataToClient data)
    {
        return Instance.DoGenerateCityInfoByData(data);
    }

    private CityUnitInfo DoGenerateCityInfoByData(CityDataToClient data)
    {
        CityUnitInfo cityInfo = new CityUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(cityInfo);
        return cityInfo;
    }

    public static CollectUnitInfo GenerateCollectInfoByData(CollectDataToClient data)
    {
        return Instance.DoGenerateCollectInfoByData(data);
    }

    private CollectUnitInfo DoGenerateCollectInfoByData(CollectDataToClient data)
    {
        CollectUnitInfo collectInfo = new CollectUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(collectInfo);
        return collectInfo;
    }

    public static FortressUnitInfo GenerateFortressInfoByData(FortressDataToClient data)
    {
        return Instance.DoGenerateFortressInfoByData(data);
    }

    private FortressUnitInfo DoGenerateFortressInfoByData(FortressDataToClient data)
    {
        FortressUnitInfo fortressInfo = new FortressUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(fortressInfo);
        return fortressInfo;
    }

    /// <summary>
    /// Takes an info object rather than server data, unlike the other public methods.
    /// </summary>
    public static TroopUnitInfo ConvertNpcUnitInfoToTroopUnitInfo(NpcUnitInfo npcUnitInfo)
    {
       return Instance.DoConvertNpcUnitInfoToTroopUnitInfo(npcUnitInfo);
    }

    /// <summary>
    /// This method registers only the new TroopUnitInfo and does nothing with the NPC info itself
    /// beyond passing it to the constructor.
    /// </summary>
    private TroopUnitInfo DoConvertNpcUnitInfoToTroopUnitInfo(NpcUnitInfo npcUnitInfo)
    {
        TroopUnitInfo troopInfo = new TroopUnitInfo(npcUnitInfo);
        UnitInfoSystem.RegisterUnitInfo(troopInfo);
        return troopInfo;
    }

    public static ResourceNodeUnitInfo GenerateResourceNodeInfoByData(ResourceDataToClient data)
    {
        return Instance.DoGenerateResourceNodeInfoByData(data);
    }

    /// <summary>
    /// The resource node info is built from ResourceDataToClient, whose name differs from the info
    /// type name.
    /// </summary>
    private ResourceNodeUnitInfo DoGenerateResourceNodeInfoByData(ResourceDataToClient data)
    {
        ResourceNodeUnitInfo resourceNodeInfo = new ResourceNodeUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(resourceNodeInfo);
        return resourceNodeInfo;
    }

    public static CaveUnitInfo GenerateCaveInfoByData(CaveDataToClient data)
    {
        return Instance.DoGenerateCaveInfoByData(data);
    }

    private CaveUnitInfo DoGenerateCaveInfoByData(CaveDataToClient data)
    {
        CaveUnitInfo caveInfo = new CaveUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(caveInfo);
        return caveInfo;
    }

    public static BunkerUnitInfo GenerateBunkerInfoByData(BunkerDataToClient data)
    {
        return Instance.DoGenerateBunkerInfoByData(data);
    }

    private BunkerUnitInfo DoGenerateBunkerInfoByData(BunkerDataToClient data)
    {
        BunkerUnitInfo bunkerInfo = new BunkerUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(bunkerInfo);
        return bunkerInfo;
    }

    public static BattlefieldCityUnitInfo GenerateBattlefieldCityInfoByData(BattlefieldCityDataToClient data)
    {
        return Instance.DoGenerateBattlefieldCityInfoByData(data);
    }

    private BattlefieldCityUnitInfo DoGenerateBattlefieldCityInfoByData(BattlefieldCityDataToClient data)
    {
        // BattlefieldCityUnitInfo is a separate type from CityUnitInfo and comes from its own data
        // message.
        BattlefieldCityUnitInfo battlefieldCityInfo = new BattlefieldCityUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(battlefieldCityInfo);
        return battlefieldCityInfo;
    }

    public static BattlefieldHQUnitInfo GenerateBattlefieldHQInfoByData(HQDataToClient data)
    {
        return Instance.DoGenerateBattlefieldHQInfoByData(data);
    }

    /// <summary>
    /// The HQ info takes HQDataToClient, without the Battlefield prefix the info type carries.
    /// </summary>
    private BattlefieldHQUnitInfo DoGenerateBattlefieldHQInfoByData(HQDataToClient data)
    {
        BattlefieldHQUnitInfo battlefieldHQInfo = new BattlefieldHQUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(battlefieldHQInfo);
        return battlefieldHQInfo;
    }

    /// <summary>
    /// Forwards to DoGenerateGuildBuildingInfoByData, whose name differs from this public one.
    /// </summary>
    public static GuildBuildingUnitInfo GenerateGuildBuildingByData(GuildBuildingDataToClient data)
    {
        return Instance.DoGenerateGuildBuildingInfoByData(data);
    }

    private GuildBuildingUnitInfo DoGenerateGuildBuildingInfoByData(GuildBuildingDataToClient data)
    {
        GuildBuildingUnitInfo guildBuildingInfo = new GuildBuildingUnitInfo(data);
        UnitInfoSystem.RegisterUnitInfo(guildBuildingInfo);
        return guildBuildingInfo;
    }
}
