/*
 * Holds fixed project-relative asset paths that map editor code uses to find troop avatars, map
 * objects, the battle setting and troop formats.
 */
namespace GameMap.Editor
{
    public class ResourcesUtility
    {
        #region Assets Path
        public class AssetPath
        {
            public const string AvatarFolider = "Assets/Res/Troop";
            public const string MapObjectFolder = "Assets/Res/MapObject";
            public const string ArtMapObjectFolder = "Assets/Art/BRASANO_Office/MapObject";
            /// <summary>
            /// Unlike its siblings, this names one asset file rather than a folder.
            /// </summary>
            public const string BattleSetting = "Assets/Res/Setting/BattleSetting.asset";
            public const string TroopFormatFolder = "Assets/Res/Setting/TroopFormat";
        }
        #endregion
    }
}
