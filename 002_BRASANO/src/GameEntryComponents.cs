/*
 * Numbers every scene-entry component type and fixes which of them each entry kind uses.
 * GameEntryComponentType gives each camera, pool, message handler, controller and login component
 * an explicit number. The zone, world, world-guide-fight and city classes each expose one public
 * static list of these types. These lists are shared, mutable state: any code that adds or removes
 * an entry changes the set for every later reader in the process.
 */
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using UnityEngine;

public enum GameEntryComponentType
{
    /// <summary>
    /// Values are explicit and grouped into number ranges by area, so a new member needs an unused
    /// value. Changing an existing value changes what any stored or transmitted number means.
    /// </summary>
    MapCameraController = 0,
    ZoneCameraController = 1,
    PVPCameraController = 2,
    CityCameraController = 3,
    BattlefieldCameraController = 4,

    UnitPool = 5,
    UnitRoot = 6,

    MapMessageHandler = 100,

    ZoneMarkController = 202,
    BattlefieldMarkController = 251,
    PVPMapBlockController = 301,

    BuildingManager = 400,
    CityCitizenController = 401,
    CityDisplayObjectController = 402,

    WorldUnitSelectionController = 501,
    TroopTrailLineController = 502,
    WorldDecorationController = 503,
    CastleTeleportController = 504,
    WorldTouchUnitHintController = 505,

    MapMarkController = 605,
    MapCityRealmController = 606,
    MapUIController = 607,
    MapResourceFertileController = 608,
    MapGuildBuildingAffectAreaController = 609,

    ZoneMessageHandler = 700,
    ZoneUIController = 701,
    ZoneTeachController = 702,

    BattlefieldMessageHandler = 751,
    BattlefieldUIController = 752,

    PVPMessageHandler = 800,
    PVPUIController = 801,

    CityTouchController = 900,

    WorldTouchController = 1001,

    LoginAnimationController = 1100,
    LoginSimpleController = 1102,
    IntroStroyAnimationController = 1103,

}

public class ZoneEntryComponent
{
    /// <summary>
    /// Seven zone components. Unlike the world list, it includes ZoneCameraController,
    /// ZoneMarkController and ZoneUIController and has no UnitPool.
    /// </summary>
    public static List<GameEntryComponentType> zoneEntryComponentList = new List<GameEntryComponentType>()
    {
        
        GameEntryComponentType.ZoneCameraController,
        GameEntryComponentType.MapMarkController,
        GameEntryComponentType.MapCityRealmController,
        GameEntryComponentType.ZoneMarkController,
        GameEntryComponentType.MapUIController,
        GameEntryComponentType.ZoneUIController,
        GameEntryComponentType.WorldTouchController,
    };
}

public class WorldEntryComponent
{
    /// <summary>
    /// Eleven world-map components, including UnitPool and the map mark, city realm, fertile
    /// resource and guild area controllers.
    /// </summary>
    public static List<GameEntryComponentType> worldEntryComponentList = new List<GameEntryComponentType>()
    {
        GameEntryComponentType.MapCameraController,
        GameEntryComponentType.UnitPool,
        GameEntryComponentType.MapMarkController,
        GameEntryComponentType.WorldUnitSelectionController,
        GameEntryComponentType.WorldDecorationController,
        GameEntryComponentType.WorldTouchUnitHintController,
        GameEntryComponentType.MapGuildBuildingAffectAreaController,
        GameEntryComponentType.MapResourceFertileController,
        GameEntryComponentType.MapCityRealmController,
        GameEntryComponentType.MapUIController,
        GameEntryComponentType.WorldTouchController,
    };
}

public class WorldGuideFightEntryComponent
{
    /// <summary>
    /// The world list minus five members: MapMarkController, MapGuildBuildingAffectAreaController,
    /// MapResourceFertileController, MapCityRealmController and MapUIController. The remaining six
    /// keep the world list's relative order.
    /// </summary>
    public static List<GameEntryComponentType> worldGuideFightEntryComponentList = new List<GameEntryComponentType>()
    {
        GameEntryComponentType.MapCameraController,
        GameEntryComponentType.UnitPool,
        GameEntryComponentType.WorldUnitSelectionController,
        GameEntryComponentType.WorldDecorationController,
        GameEntryComponentType.WorldTouchUnitHintController,
        GameEntryComponentType.WorldTouchController,
    };
}



public class CityEntryComponent
{
    /// <summary>
    /// Four city components: camera, building manager, display objects and touch handling.
    /// </summary>
    public static List<GameEntryComponentType> cityEntryComponentList = new List<GameEntryComponentType>()
    {
        GameEntryComponentType.CityCameraController,
        GameEntryComponentType.BuildingManager,
        GameEntryComponentType.CityDisplayObjectController,

        GameEntryComponentType.CityTouchController,
    };
}
