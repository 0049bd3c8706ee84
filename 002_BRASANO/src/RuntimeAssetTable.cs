/*
 * Indexes an AssetBundleTable into lookup maps: asset path to bundle name, bundle name to
 * AssetBundleInfo, and sprite atlas tag to BundleSpriteAtlasInfo. Both constructors end in
 * InitBundleTable, which fills these maps once and sets TableState to say whether indexing
 * finished. The query methods then answer from the maps, returning null, 0 or an empty string for
 * a name that is not indexed. StoreURL picks a store link from the table by platform and app
 * version.
 */
using System;
using System.Collections.Generic;
using Debug = CommonUtility.Debug;
using UnityEngine;
using UnityEngine.Rendering;
using Utility.Resource;

public class RuntimeAssetTable
{
    /// <summary>
    /// UnInit while indexing runs, BundleTableError when no table was given, and Sucess only after
    /// every map is filled; an exception during indexing leaves it UnInit.
    /// </summary>
    public AssetTableState TableState { get; private set; }
    /// <summary>
    /// Keys are stored exactly as the table lists them, but GetAssetAssetBundleName and AssetExits
    /// lowercase the query, so only paths stored in lowercase can match.
    /// </summary>
    Dictionary<string/*assetpath*/, string /*bundle*/> _assetToBundleMapping;
    Dictionary<string /*bundle*/, AssetBundleInfo> _bundleNameToBundleInfoMapping;
    
    Dictionary<string /*saTag*/, BundleSpriteAtlasInfo> _bundleSpriteAtlasInfoMapping;//B包可能有Atlas

    AssetBundleTable _bundleTable;

    private DateTime BundleBuildData;

    private int _assetBundleVersion;

    public int BundleVersion
    {
        get { return _assetBundleVersion; }
    }
    
    public string StoreURL(RuntimePlatform platform)
    {
        if (_bundleTable == null)
        {
            return string.Empty;
        }
        if (platform == RuntimePlatform.IPhonePlayer)
        {
            return _bundleTable._iosStoreURL;
        }

        if (platform == RuntimePlatform.WindowsPlayer)
        {
            return _bundleTable._brasanoWebsiteURL;
        }

        // On Android and other platforms, the major version is the part before the first dot, so
        // "3.2.1" gives 3; if that part is not an integer, the error is logged and the Android
        // store URL is returned.
        string v = Application.version;
        int mainV = 0;
        try
        {
            mainV = int.Parse(v.Split('.')[0]);
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
            return _bundleTable._androidStroeURL;
        }

        // When the major version equals the value configured in CommonSettingsTable, the website
        // URL is returned instead of the store URL.
        var brasanoAndriodVersion = (int) FormSystem.Table.CommonSettingsTable.GetValue((int) UWCommonConstKey.SGIANDROIDVERSION);
        if (mainV == brasanoAndriodVersion)
        {
            return _bundleTable._brasanoWebsiteURL;
        }
        else
        {
            return _bundleTable._androidStroeURL;
        }
    }
    
    public  RuntimeAssetTable(AssetBundleTable bundleTable)
    {
        InitBundleTable(bundleTable);
    }

    public  RuntimeAssetTable(AssetBundle firstBundle)
    {
        // The table is read from the first bundle at the platform-specific path; if it is absent,
        // InitBundleTable receives null and sets BundleTableError.
        var bundleTable =
            firstBundle.LoadAsset<AssetBundleTable>(AssetBundleTable.TargetPath(LoadProfiles.GetRuntimePlatform()));
        InitBundleTable(bundleTable);
    }

    void InitBundleTable(AssetBundleTable table)
    {
        TableState = AssetTableState.UnInit;
        _assetToBundleMapping = new Dictionary<string, string>();
        _bundleNameToBundleInfoMapping = new Dictionary<string, AssetBundleInfo>();

        _bundleTable = table;
        if (_bundleTable == null)
        {
            Debug.LogError("Cant't Get Bundle Table From:" + AssetBundleTable.TargetPath(LoadProfiles.GetRuntimePlatform()));
            TableState = AssetTableState.BundleTableError;
            return;
        }
        // Dictionary.Add throws on a repeated asset path or bundle name, which stops indexing with
        // TableState still UnInit.
        foreach (var group in _bundleTable.AssetBundleGroups)
        {
            foreach (var bundleInfo in group.assetBundleInfos)
            {
                var bundleName = bundleInfo.name;
                foreach (var assetPath in bundleInfo.AssetPaths)
                {
                    _assetToBundleMapping.Add(assetPath, bundleName);
                }
                _bundleNameToBundleInfoMapping.Add(bundleName, bundleInfo);
            }
        }
        
        _bundleSpriteAtlasInfoMapping = new Dictionary<string, BundleSpriteAtlasInfo>();
        foreach (var item in _bundleTable.BundleSAInfos)
        {
            // A repeated tag is logged, but Add still throws for it, so the version fields are
            // never set and TableState stays UnInit.
            if (_bundleSpriteAtlasInfoMapping.ContainsKey(item.Tag))
            {
                Debug.LogError($"Dup SpriteAtlas Tag:{item.Tag}");
            }
            _bundleSpriteAtlasInfoMapping.Add(item.Tag, item);
        }

        // A date that cannot be parsed leaves buildDate at DateTime.MinValue and does not fail
        // initialization.
        DateTime.TryParse(_bundleTable._buildDate, out var buildDate);
        int versionID = _bundleTable._versionID;

        BundleBuildData = buildDate;
        _assetBundleVersion = versionID;
        TableState = AssetTableState.Sucess;
    }

    public BundleSpriteAtlasInfo GetSpriteAtlasPathByTag(string saTag)
    {
        // The atlas map is created only after the bundle maps are filled, so after
        // BundleTableError it is null; call this only when TableState is Sucess.
        if (_bundleSpriteAtlasInfoMapping.ContainsKey(saTag))
        {
            return _bundleSpriteAtlasInfoMapping[saTag];
        }
        return null;
    }

    public AssetBundleInfo GetAssetBundleInfo(string bundleName)
    {
        if (_bundleNameToBundleInfoMapping.ContainsKey(bundleName))
        {
            return _bundleNameToBundleInfoMapping[bundleName];
        }
        return null;
    }

    public AssetBundleSetting GetAssetBundleSetting(string bundleName)
    {
        var bundleInfo = GetAssetBundleInfo(bundleName);
        if (bundleInfo == null)
        {
            return null;
        }
        return bundleInfo.Setting;
    }
    
    public long GetAssetBundleSize(string bundleName)
    {
        var bundleInfo = GetAssetBundleInfo(bundleName);
        if (bundleInfo == null)
        {
            // Returns 0 both for an unknown bundle and for a bundle whose recorded size is zero.
            return 0;
        }
        return bundleInfo.totalSize;
    }

    public uint GetAssetBundleCRC(string bundleName)
    {
        var bundleInfo = GetAssetBundleInfo(bundleName);
        if (bundleInfo == null)
        {
            return 0;
        }
        return bundleInfo.crc;
    }
    
    public HashSet<string> GetAllBundleGroup()
    {
        // Holds the distinct group names across all indexed bundles, and stays empty if the table
        // had no bundles.
        var res = new HashSet<string>();
        foreach (var bundle in _bundleNameToBundleInfoMapping)
        {
            res.Add(bundle.Value.group);
        }

        return res;
    }
    public string GetAssetAssetBundleName(string assetPath)
    {
        assetPath = assetPath.ToLower();
        if (_assetToBundleMapping.ContainsKey(assetPath))
        {
            return _assetToBundleMapping[assetPath];
        }
        return string.Empty;
    }
    
    public bool AssetExits(string assetPath)
    {
        assetPath = assetPath.ToLower();
        if (_assetToBundleMapping.ContainsKey(assetPath))
        {
            return true;
        }

        return false;
    }

}
