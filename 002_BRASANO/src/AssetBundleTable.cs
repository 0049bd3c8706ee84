/*
 * Serializable records describing built asset bundles: sprite atlas tags with a master path and an
 * optional variant path, per-bundle settings with asset paths, size, CRC, hash and group, and
 * named groups of bundles. AssetBundleTable is the ScriptableObject that collects these lists
 * together with store and website strings and a version number. It also builds its per-platform
 * asset path and looks bundles up by asset path.
 */
using UnityEngine;
using Utility.Resource;
using System.Collections.Generic;
using System.Linq;

[System.Serializable]
public class BundleSpriteAtlasInfo
{
    public string      Tag;                //タグ
    public bool        HasVariant;         //バリアント
    public string      MasterPath;         //マスターのパス
    public string      VariantPath;        //バリアントのパス

    /// <summary>
    /// A new atlas starts without a variant; only SetVariant sets HasVariant, and nothing here
    /// clears it again.
    /// </summary>
    public BundleSpriteAtlasInfo(string tag)
    {
        this.Tag = tag;
        HasVariant = false;
    }

    public void SetMaster(string masterPath)
    {
        this.MasterPath = masterPath;
    }

    public void SetVariant(string variantPath)
    {
        this.HasVariant = true;
        this.VariantPath = variantPath;
    }
}

[System.Serializable]
public class AssetBundleInfo
{
    public Utility.Resource.AssetBundleSetting Setting;
    public string name;
    public List<string> AssetPaths = new List<string>();
    public long totalSize;
    public uint crc;
    public Hash128 hash;
    public string group;

    /// <summary>
    /// Every bundle gets its own fresh AssetBundleSetting; paths, size, crc and hash are filled in
    /// afterward by callers.
    /// </summary>
    public AssetBundleInfo(string name,string group)
    {
        this.name = name; 
        this.group = group;

        Setting = new AssetBundleSetting();
    }

    public void AddPath(string path)
    {
        AssetPaths.Add(path);
    }

    /// <summary>
    /// Replaces AssetPaths with a new list holding each distinct path once, so repeated AddPath
    /// calls followed by this leave no duplicates.
    /// </summary>
    public void UniquePath()
    {
        AssetPaths = AssetPaths.Distinct().ToList();
    }
}

[System.Serializable]
public class AssetBundleGroup
{
    public string GroupName;
    [SerializeField]
    public string            _buildDate = System.DateTime.Now.ToString();
    public List<AssetBundleInfo> assetBundleInfos = new List<AssetBundleInfo>();

    private AssetBundleInfo GetBundleInfo(string bundleName)
    {
        // Returns the first bundle whose name matches exactly, or null.
        return assetBundleInfos.Find(b => b.name == bundleName);
    }
}

public class AssetBundleTable : ScriptableObject
{
    [SerializeField]
    public string            _buildDate = System.DateTime.Now.ToString();
    [SerializeField]
    public List<AssetBundleInfo> assetBundleInfos = new List<AssetBundleInfo>();
    [SerializeField]
    public string            _iosStoreURL = "";
    [SerializeField]
    public string            _androidStroeURL = "";
    [SerializeField]
    public string            _brasanoWebsiteURL = "";
    [SerializeField]
    public string            _OfficialURL = "";
    [SerializeField]
    public int               _versionID = 0;

    [SerializeField]
    public List<AssetBundleGroup> AssetBundleGroups = new List<AssetBundleGroup>();

    [SerializeField]
    public List<BundleSpriteAtlasInfo> BundleSAInfos = new List<BundleSpriteAtlasInfo>();

    /// <summary>
    /// Builds the path from the enum name, for example RuntimePlatform.Android gives
    /// Assets/AssetGraph/AssetBundleTable/Android/AssetBundleTable.asset.
    /// </summary>
    public static string TargetPath(RuntimePlatform platform)
    {
        return "Assets/AssetGraph/AssetBundleTable/" + platform.ToString() + "/AssetBundleTable.asset";
    }

    public BundleSpriteAtlasInfo GetSAInfo(string tag)
    {
        // Returns the first atlas entry with exactly this tag, or null.
        return BundleSAInfos.Find(b => b.Tag == tag);
    }

    /// <summary>
    /// Searches only bundles inside AssetBundleGroups, in group, bundle and path order, returning
    /// the name of the first bundle owning a path equal to the lowercased keyword, or null; stored
    /// paths are not lowercased, so only entries already in lowercase can match.
    /// </summary>
    public string SarchAssetBundle(string keyword)
    {
        foreach(var g in AssetBundleGroups)
        {
            foreach (var b in g.assetBundleInfos)
            {
                foreach (var p in b.AssetPaths)
                {
                    if (p == keyword.ToLower())
                    {
                        return b.name;
                    }
                }
            }
        }

        return null;
    }
}
