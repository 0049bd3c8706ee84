/*
 * Keeps a serialized list of asset bundle settings and builds per-group asset paths, e.g. group
 * "UI" gives AssetBundleSettings_UI.asset under the FirstBundle config folder.
 */
namespace Utility.Resource
{
    using System.Collections.Generic;
    using UnityEngine;

    public class AssetBundleSettings : ScriptableObject
    {
        public const string Path = "Assets/PublicAssets/Config/FirstBundle/";
        public const string FileName = "AssetBundleSettings";
        public const string FileNameWithExtension = "AssetBundleSettings.asset";
        [SerializeField]
        public List<AssetBundleSetting> list;

        public static string GetAssetBundleSettingsByGroup(string group)
        {
            return "Assets/PublicAssets/Config/FirstBundle/AssetBundleSettings_" + group + ".asset";
        }
    }
}
