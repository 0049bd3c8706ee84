/*
 * Resolves each GameEntryComponentType to the asset path of its prefab. ConvertTypeToPath picks
 * the file name from ComponentPath through an explicit switch. GetComponentPath then adds a
 * folder: the login folder for three login-related types and the entry folder for all others. For
 * example, MapCameraController becomes "Assets/Res/Entry/MapSceneCamera.prefab" and
 * LoginSimpleController becomes "Assets/Res/Login/LoginSimpleController.prefab". A new component
 * type needs a constant, a case in ConvertTypeToPath and, if it belongs in the login folder, a
 * case in GetComponentPath.
 */
using UnityEngine;

public class GameEntryUtility
{
    /// <summary>
    /// Both folders end with a slash because GetComponentPath joins them to the file name by plain
    /// concatenation.
    /// </summary>
    public const string ENTRYCOMPONENT_FOLDER = "Assets/Res/Entry/";
    public const string LOGIN_ENTRYCOMPONENT_FOLDER = "Assets/Res/Login/";
    /// <summary>
    /// Holds file names only, relative to one of the two folders. Which folder applies is decided
    /// per type in GetComponentPath, not here.
    /// </summary>
    public static class ComponentPath
    {
        /// <summary>
        /// This is the literal text "null", not a null reference. An unmapped type therefore
        /// resolves to "Assets/Res/Entry/null", which matches none of the file names listed here.
        /// </summary>
        public const string DefaultPath = "null";

        //LoadCommon Entry Prefab
        public const string UnitPoolPath = "UnitPool.prefab";
        /// <summary>
        /// The unit pool and unit root prefabs are resolved from the entry folder like the other
        /// non-login types.
        /// </summary>
        public const string UnitRootPath = "UnitRoot.prefab";

        //Logic Entry Controller
        public const string MapCameraControllerPath = "MapSceneCamera.prefab";
        /// <summary>
        /// Map group. The map camera constant points to MapSceneCamera.prefab, so a file name need
        /// not match its type name; only the switch case links them.
        /// </summary>
        public const string MapMessageHandlerPath = "MapMessageHandler.prefab";
        public const string MapUIControllerPath = "MapUIController.prefab";
        public const string WorldDecorationControllerPath = "WorldDecorationController.prefab";
        public const string MapMarkControllerPath = "MapMarkController.prefab";
        public const string MapCityRealmControllerPath = "MapCityRealmController.prefab";
        public const string MapResourceFertileControllerPath = "MapResourceFertileController.prefab";
        public const string TroopTrailLineControllerPath = "TroopTrailLineController.prefab";
        public const string CastleTeleportControllerPath = "CastleTeleportController.prefab";
        public const string WorldTouchUnitHintControllerPath = "WorldTouchUnitHintController.prefab";
        public const string WorldTouchControllerPath = "WorldTouchController.prefab";
        public const string WorldUnitSelectionControllerPath = "WorldUnitSelectionController.prefab";
        public const string MapGuildBuildingAffectAreaControllerPath = "MapGuildBuildingAffectAreaController.prefab";

        /// <summary>
        /// Zone group. It is paired one to one with the Zone cases in ConvertTypeToPath.
        /// </summary>
        public const string ZoneCameraControllerPath = "ZoneSceneCamera.prefab";
        public const string ZoneMessageHandlerPath = "ZoneMessageHandler.prefab";
        public const string ZoneUIControllerPath = "ZoneUIController.prefab";
        public const string ZoneMarkControllerPath = "ZoneMarkController.prefab";
        public const string ZoneTeachControllerPath = "ZoneTeachController.prefab";

        /// <summary>
        /// Battlefield group. Its camera file, like the other camera files, uses the
        /// SceneCamera.prefab naming.
        /// </summary>
        public const string BattlefieldCameraControllerPath = "BattlefieldSceneCamera.prefab";
        public const string BattlefieldMessageHandlerPath = "BattlefieldMessageHandler.prefab";
        public const string BattlefieldUIControllerPath = "BattlefieldUIController.prefab";
        public const string BattlefieldMarkControllerPath = "BattlefieldMarkController.prefab";

        /// <summary>
        /// PVP group. PVPMapBlockController has no Path suffix in its constant name but is resolved
        /// the same way as the others.
        /// </summary>
        public const string PVPCameraControllerPath = "PVPSceneCamera.prefab";
        public const string PVPMessageHandlerPath = "PVPMessageHandler.prefab";
        public const string PVPUIControllerPath = "PVPUIController.prefab";
        public const string PVPMapBlockController = "PVPMapBlockController.prefab";

        /// <summary>
        /// City group. The order of the constants and of the switch cases has no effect on
        /// resolution.
        /// </summary>
        public const string CityCameraControllerPath = "CitySceneCamera.prefab";
        public const string CityTouchControllerPath = "CityTouchController.prefab";
        public const string CityCitizenControllerPath = "CityCitizenController.prefab";
        public const string BuildingManagerPath = "BuildingManager.prefab";
        public const string CityDisplayObjectControllerPath = "CityDisplayObjectController.prefab";

        /// <summary>
        /// These are the only file names that GetComponentPath places under the login folder.
        /// </summary>
        public const string LoginAnimationControllerPath = "LoginAnimationController.prefab";
        public const string LoginSimpleControllerPath = "LoginSimpleController.prefab";
        public const string IntroStroyAnimationController = "IntroStroyAnimationController.prefab";
    }

    /// <summary>
    /// Maps a type to its bare file name with one case per constant. There is no lookup table, so a
    /// type without a case falls through to default.
    /// </summary>
    static private string ConvertTypeToPath(GameEntryComponentType type)
    {
        switch (type)
        {
            case GameEntryComponentType.MapCameraController:
                return ComponentPath.MapCameraControllerPath;
            case GameEntryComponentType.UnitPool:
                return ComponentPath.UnitPoolPath;
            case GameEntryComponentType.UnitRoot:
                return ComponentPath.UnitRootPath;

            case GameEntryComponentType.MapMessageHandler:
                return ComponentPath.MapMessageHandlerPath;
            case GameEntryComponentType.MapUIController:
                return ComponentPath.MapUIControllerPath;
            case GameEntryComponentType.WorldDecorationController:
                return ComponentPath.WorldDecorationControllerPath;
            case GameEntryComponentType.MapMarkController:
                return ComponentPath.MapMarkControllerPath;
            case GameEntryComponentType.MapCityRealmController:
                return ComponentPath.MapCityRealmControllerPath;
            case GameEntryComponentType.MapResourceFertileController:
                return ComponentPath.MapResourceFertileControllerPath;
            case GameEntryComponentType.TroopTrailLineController:
                return ComponentPath.TroopTrailLineControllerPath;
            case GameEntryComponentType.CastleTeleportController:
                return ComponentPath.CastleTeleportControllerPath;
            case GameEntryComponentType.WorldTouchUnitHintController:
                return ComponentPath.WorldTouchUnitHintControllerPath;
            case GameEntryComponentType.WorldTouchController:
                return ComponentPath.WorldTouchControllerPath;
            case GameEntryComponentType.WorldUnitSelectionController:
                return ComponentPath.WorldUnitSelectionControllerPath;
            case GameEntryComponentType.MapGuildBuildingAffectAreaController:
                return ComponentPath.MapGuildBuildingAffectAreaControllerPath;

            case GameEntryComponentType.ZoneCameraController:
                return ComponentPath.ZoneCameraControllerPath;
            case GameEntryComponentType.ZoneMessageHandler:
                return ComponentPath.ZoneMessageHandlerPath;
            case GameEntryComponentType.ZoneUIController:
                return ComponentPath.ZoneUIControllerPath;
            case GameEntryComponentType.ZoneMarkController:
                return ComponentPath.ZoneMarkControllerPath;
            case GameEntryComponentType.ZoneTeachController:
                return ComponentPath.ZoneTeachControllerPath;

            case GameEntryComponentType.BattlefieldCameraController:
                return ComponentPath.BattlefieldCameraControllerPath;
            case GameEntryComponentType.BattlefieldMessageHandler:
                return ComponentPath.BattlefieldMessageHandlerPath;
            case GameEntryComponentType.BattlefieldUIController:
                return ComponentPath.BattlefieldUIControllerPath;
            case GameEntryComponentType.BattlefieldMarkController:
                return ComponentPath.BattlefieldMarkControllerPath;

            case GameEntryComponentType.PVPCameraController:
                return ComponentPath.PVPCameraControllerPath;
            case GameEntryComponentType.PVPMessageHandler:
                return ComponentPath.PVPMessageHandlerPath;
            case GameEntryComponentType.PVPUIController:
                return ComponentPath.PVPUIControllerPath;
            case GameEntryComponentType.PVPMapBlockController:
                return ComponentPath.PVPMapBlockController;

            case GameEntryComponentType.CityCameraController:
                return ComponentPath.CityCameraControllerPath;
            case GameEntryComponentType.CityCitizenController:
                return ComponentPath.CityCitizenControllerPath;
            case GameEntryComponentType.CityTouchController:
                return ComponentPath.CityTouchControllerPath;
            case GameEntryComponentType.BuildingManager:
                return ComponentPath.BuildingManagerPath;
            case GameEntryComponentType.CityDisplayObjectController:
                return ComponentPath.CityDisplayObjectControllerPath;

            case GameEntryComponentType.LoginAnimationController:
                return ComponentPath.LoginAnimationControllerPath;
            case GameEntryComponentType.LoginSimpleController:
                return ComponentPath.LoginSimpleControllerPath;
            case GameEntryComponentType.IntroStroyAnimationController:
                return ComponentPath.IntroStroyAnimationController;

            default:
                // Logs and returns DefaultPath instead of throwing. Callers always receive a path
                // string and must detect the failure themselves.
                CommonUtility.Debug.Log(string.Format("Convert type : {0} to Path failed", type));
                return ComponentPath.DefaultPath;
        }
    }
    /// <summary>
    /// Returns the full asset path; for example, IntroStroyAnimationController gives
    /// "Assets/Res/Login/IntroStroyAnimationController.prefab".
    /// </summary>
    static public string GetComponentPath(GameEntryComponentType type)
    {
        // The file name is resolved first, including the fallback, and only then given a folder.
        string retValue = ConvertTypeToPath(type);
        // These cases must list the same types as the login group in ComponentPath. A login type
        // missing here would be looked for in the entry folder.
        switch (type)
        {
            case GameEntryComponentType.LoginAnimationController:
            case GameEntryComponentType.LoginSimpleController:
            case GameEntryComponentType.IntroStroyAnimationController:
                return LOGIN_ENTRYCOMPONENT_FOLDER + retValue;
            default:
                return ENTRYCOMPONENT_FOLDER + retValue;
        }

    }
}
