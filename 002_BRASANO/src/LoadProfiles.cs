/*
 * Holds the asset-loading configuration: which patch server bundles come from, which load mode
 * applies, retry and download limits, and per-quality performance settings. Static helpers read
 * numbers from Application.version and from a space-separated version text; these decide forced
 * app updates and whether bundle paths get a versioned platform prefix. URL properties join the
 * chosen server, or the streaming assets folder when the mode uses local bundles, with a platform
 * folder such as "Android.mab/". NowSelectServerIndex and NowLoadMode must be valid indexes into
 * the serialized lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
// ReSharper disable InconsistentNaming
// ReSharper disable MemberCanBePrivate.Global
// ReSharper disable ConvertIfStatementToReturnStatement
// ReSharper disable ConvertIfStatementToSwitchStatement
// ReSharper disable EmptyStatement

[Serializable]
public class PerformanceSettingProfiles
{
    public ConfigSystem.QuilityLevel Quality;
    public int ProcessDataCount_Per_Frame = 5;
    public int HUDMaxCount = 100;
}

[Serializable]
public class PatchServerProfiles
{
    public string PatchServerName;
    public string URL;
    public float RetryInterval = 1f;
    public int RetryCount = 3;
}

[Serializable]
public class LoadAssetMode
{
    /// <summary>
    /// Prefix that GetFullAssetPath adds for load methods other than BuiltInAsset.
    /// </summary>
    public const string ASSET_PATH = "Assets/Res/";
    
    /// <summary>
    /// Kept in the order set by the constructor; GetLoadMethod and GetFullAssetPath look entries up
    /// by position.
    /// </summary>
    public List<LoadAssetMethodType> LoadAssetMethods;
    public bool UseLocalBundle;

    /// <summary>
    /// A mode other than the three handled leaves the list empty and UseLocalBundle false, so every
    /// index passed to GetLoadMethod then yields ErrorType.
    /// </summary>
    public LoadAssetMode(LoadAssetModeType loadMode)
    {
        LoadAssetMethods = new List<LoadAssetMethodType>();
        // UseLocalBundle true makes GetUrlWithPosix read from the streaming assets folder instead
        // of a server URL.
        if (loadMode == LoadAssetModeType.LocalResources)
        {
            LoadAssetMethods.Add(LoadAssetMethodType.BuiltInAsset);
            LoadAssetMethods.Add(LoadAssetMethodType.AssetDatabase);
            UseLocalBundle = true;
        }
        else if (loadMode == LoadAssetModeType.LocalBundle)
        {
            LoadAssetMethods.Add(LoadAssetMethodType.AssetBundle);
            LoadAssetMethods.Add(LoadAssetMethodType.BuiltInAsset);
            UseLocalBundle = true;
        }
        else if (loadMode == LoadAssetModeType.AssetBundle)
        {
            LoadAssetMethods.Add(LoadAssetMethodType.AssetBundle);
            LoadAssetMethods.Add(LoadAssetMethodType.BuiltInAsset);
            UseLocalBundle = false;
        }
    }
}

[CreateAssetMenu(fileName = "LoadProfiles", menuName = "Config/LoadProfiles")]
public class LoadProfiles : ScriptableObject
{
    public const string ManifestAssetBundleExtension = ".mab";
    public const string AssetBundleExtension = ".ab";
    public const string FirstBundleName = "firstbundle.ab";
    /// <summary>
    /// Full project path of this asset; ResourcesLoadPath derives the Resources.Load path from it.
    /// </summary>
    public const string PATH = "Assets/Resources/Config/LoadProfiles.asset";
    public const string VersionFileName = "Version.txt";
    [Header("Bundle下載時使用的最大Corutine數")]
    [SerializeField]
    public int BundleCorutineCount = 5;

    [Header("Bundle下載時斷線重試次數")]
    [SerializeField]
    public int RetryCount = 5;
    
    [Header("Bundle下載時斷線重試間隔")]
    [SerializeField]
    public float RetryInterval = 0.2f;

    [Header("Bundle下載詳細設定")]
    [SerializeField]
    public int NowSelectServerIndex;
    
    [SerializeField]
    public LoadAssetModeType NowLoadMode;

    /// <summary>
    /// Indexed by NowSelectServerIndex or the substitute index, which must be valid positions in
    /// this list.
    /// </summary>
    [SerializeField] private List<PatchServerProfiles> _patchServerLists = new List<PatchServerProfiles>();

    [SerializeField]
    private List<LoadAssetMode> _loadAssetMethod = new List<LoadAssetMode>();

    public static int AppVersion
    {
        get
        {
            // Takes the last dot-separated part, e.g. "1.2.35" gives 35; a non-numeric part makes
            // Convert.ToInt32 throw.
            string[] strArr = Application.version.Split('.');
            return Convert.ToInt32(strArr[strArr.Length - 1]);
        }
    }

    public static int AppBundleVersion
    {
        get
        {
            // Takes the second part, e.g. "1.2.35" gives 2, while a single-part "7" gives 0.
            string[] strArr = Application.version.Split('.');
            if (strArr .Length < 2)
            {
                return 0;
            }
            return Convert.ToInt32(strArr[1]);
        }
    }
    
    /// <summary>
    /// True whenever AppBundleVersion is above 0, which switches GetPlatformFolderName to the
    /// versioned, prefixed folder.
    /// </summary>
    public static bool UsingBundleVersionDownload
    {
        get
        {
            //如果App Version>0的話,就採用新版資料夾結構
            if (AppBundleVersion > 0)
            {
                return true;
            }

            return false;
        }
    }
    
    //送審用的服務器Id
    public static int ReviewAppVersion { get; private set; }
    public static int ReviewPatchServerIndex { get; private set; }

    //App強制更新判定
    public static int NeedUpdateAppVersion { get; private set; }

    /// <summary>
    /// Expects at least three space-separated integers, e.g. "30 2 28" sets ReviewAppVersion 30,
    /// ReviewPatchServerIndex 2 and NeedUpdateAppVersion 28. Fewer fields return false and keep the
    /// old values, and a non-numeric field makes Int32.Parse throw.
    /// </summary>
    public static bool UpdateVersionTxt(string content)
    {
        string[] contents = content.Split(' ');
        if (contents.Length < 3)
        {
            return false;
        }
        ReviewAppVersion = Int32.Parse(contents[0]);
        ReviewPatchServerIndex = Int32.Parse(contents[1]);
        NeedUpdateAppVersion = Int32.Parse(contents[2]);
        return true;
    }
    
    public bool NeedUpdateApp
    {
        get
        {
            // Zero or below switches the check off; otherwise NeedUpdateAppVersion 30 with version
            // "1.2.28" gives true, and "1.2.30" gives false.
            if (NeedUpdateAppVersion <= 0)
            {
                return false;
            }

            if (AppVersion < NeedUpdateAppVersion)
            {
                return true;
            }
            
            return false;
        }
    }

    public PatchServerProfiles NowUsePatchServer
    {
        get
        {
            // Once SetSubstituteServerIndex has run, the substitute takes over from
            // NowSelectServerIndex.
            if (_useSubServerIndex)
            {
                return _patchServerLists[_subServerIndex];
            }
            else
            {
                return _patchServerLists[NowSelectServerIndex];
            }
        }
    }

    /// <summary>
    /// The inspector-selected server, ignoring any substitute; VersionFilePath builds from this,
    /// while FirstBundlePath follows NowUsePatchServer.
    /// </summary>
    public PatchServerProfiles OriginPatchServer
    {
        get
        {
            return _patchServerLists[NowSelectServerIndex];
        }
    }

    public bool UseLocalBundle
    {
        get
        {
            return _loadAssetMethod[(int)NowLoadMode].UseLocalBundle;
        }
    }

    public LoadAssetMode NowLoadAssetMode
    {
        get
        {
            return _loadAssetMethod[(int) NowLoadMode];
        }
    }

    public string FirstBundlePath
    {
        get
        {
            return  BundleURL +  FirstBundleName;
        }
    }

    public string VersionFilePath
    {
        get
        {
            return OriginBundleURL + VersionFileName;
        }
    }
    
    public string BundleURL
    {
        get
        {
            // e.g. server URL "root" on Android with version "1.0.5" gives "root/Android.mab/".
            return GetUrlWithPosix(NowUsePatchServer.URL);
        }
    }

    public string OriginBundleURL
    {
        get
        {
            return GetUrlWithPosix(OriginPatchServer.URL);
        }
    }

    [SerializeField]
    private bool _disableFireBase;
    public bool DisableFireBaseLog => _disableFireBase;

    [Header("Bundle最大同時下載數")]
    [SerializeField] 
    public int MaxDownloadingTask = 10;

    [Header("啟用更換Bundle下載位子(送審切換用)")]
    [SerializeField]
    public bool EnableChangeBundle = true;
    
    [Header("啟用DebugConsole")]
    [SerializeField]
    public bool EnableDebugConsole= true;

    [Header("啟用創角Info(Android)")]
    [SerializeField]
    public bool EnableAndroidSystemInfo= true;
    
    [Header("啟用創角Info(Ios)")]
    [SerializeField]
    public bool EnableIosSystemInfo= true;
    
    /// <summary>
    /// Not saved with the asset; changed only through SetSubstituteServerIndex.
    /// </summary>
    [NonSerialized]
    private bool _useSubServerIndex = false;
    [NonSerialized]
    private int _subServerIndex = 0;

    public void SetSubstituteServerIndex(int index)
    {
        _subServerIndex = index;
        _useSubServerIndex = true;
    }

    [Header("Performance與Quality設定")]
    [SerializeField]
    public List<PerformanceSettingProfiles> PerformanceSettingProfileList = new List<PerformanceSettingProfiles>();

    /// <summary>
    /// Strips the Resources folder and the extension from PATH, giving "Config/LoadProfiles".
    /// </summary>
    public static string ResourcesLoadPath => PATH.Replace("Assets/Resources/", "").Replace(".asset", "");
    
    /// <summary>
    /// iOS gets its own file, and every other platform gets the android one.
    /// </summary>
    public static string AppVersionFilePath(RuntimePlatform platform)
    {
        if (platform == RuntimePlatform.IPhonePlayer)
        {
            return "Assets/AppVersion/ios.txt";
        }
        else
        {
            return "Assets/AppVersion/android.txt";
        }
    }
    
    public static string FullBundleName(string bundleName)
    {
        // Appends ".ab" only when missing, so "icons" and "icons.ab" both give "icons.ab".
        bundleName = bundleName.EndsWith(AssetBundleExtension) ? bundleName : bundleName + AssetBundleExtension;
        return bundleName;
    }
    
    /// <summary>
    /// A name already ending in ".ab" is returned as is; any other gets ".mab", e.g. "ui" becomes
    /// "ui.mab".
    /// </summary>
    private static string GetManifestBundleName(string groupName)
    {
        if (!groupName.EndsWith(AssetBundleExtension))
        {
            return groupName + ManifestAssetBundleExtension;
        }

        return groupName;
    }
    
    public static string GetManifestBundleFolder(string prefixPath, string groupName)
    {
        prefixPath = prefixPath.EndsWith("/") ? prefixPath : prefixPath + "/";
        return prefixPath + GetManifestBundleName(groupName);
    }
    
    
    public static string GetManifestBundlePath(string prefixPath, string groupName)
    {
        // The manifest sits inside its own folder, e.g. prefix "root" and group "ui" give
        // "root/ui.mab/ui.mab".
        return GetManifestBundleFolder(prefixPath, groupName) + "/" + GetManifestBundleName(groupName);
    }
    
    public static string GetBundleFullPath(string prefixPath, string groupName, string bundleName)
    {
        prefixPath = prefixPath.EndsWith("/") ? prefixPath : prefixPath + "/";
        bundleName = bundleName.EndsWith(AssetBundleExtension) ? bundleName : bundleName + AssetBundleExtension;

        // e.g. ("root", "ui", "icons") gives "root/ui.mab/icons.ab".
        return prefixPath + GetManifestBundleName(groupName) + "/" + bundleName;
    }

    //根據Bundle Version和平台來決定本機的起始位置
    private static string GetPlatformPrefix(RuntimePlatform runtimePlatform)
    {
        // Without a bundle version there is no prefix; with one, Android on "1.2.35" gives
        // "abA/v2".
        if (AppBundleVersion <= 0)
        {
            return string.Empty;
        }
        
        switch (runtimePlatform)
        {
            case RuntimePlatform.Android:
                return  $"abA/v{AppBundleVersion}";
            case RuntimePlatform.IPhonePlayer:
                return  $"abI/v{AppBundleVersion}";
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                return  $"abW/v{AppBundleVersion}";
            default:
                // Reached only when AppBundleVersion is above 0 and the platform is not listed.
                throw new ArgumentOutOfRangeException();
        }
    }

    public LoadAssetMethodType GetLoadMethod(int nowMethodIndex)
    {
        LoadAssetMode loadMode = NowLoadAssetMode;
        // An out-of-range index logs an error and returns ErrorType instead of throwing.
        if (nowMethodIndex >= loadMode.LoadAssetMethods.Count || nowMethodIndex < 0)
        {
            CommonUtility.Debug.LogError("取得Method失敗,因為錯誤的Method index:" + nowMethodIndex);
            return LoadAssetMethodType.ErrorType;
        }

        return loadMode.LoadAssetMethods[nowMethodIndex];
    }

    public string GetFullAssetPath(string path, int nowMethodIndex)
    {
        LoadAssetMode loadMode = NowLoadAssetMode;
        if (nowMethodIndex >= loadMode.LoadAssetMethods.Count || nowMethodIndex < 0)
        {
            CommonUtility.Debug.LogError("取得Path失敗,因為錯誤的Method index:" + nowMethodIndex);
            // On a bad index the path comes back unchanged after the error is logged.
            return path;
        }
        

        // Paths already starting with "Assets" pass through whatever the method is.
        if (path.StartsWith("Assets"))
        {
            return path;
        }
        else if (loadMode.LoadAssetMethods[nowMethodIndex] == LoadAssetMethodType.BuiltInAsset)
        {
            // Built-in loading gets the path with its extension replaced through
            // Path.ChangeExtension and an empty string.
            return System.IO.Path.ChangeExtension(path, "");
        }
        else
        {
            // Other methods get the Assets/Res/ prefix, e.g. "UI/Main.prefab" becomes
            // "Assets/Res/UI/Main.prefab".
            return $"{LoadAssetMode.ASSET_PATH}{path}";
        }
    }

    public static RuntimePlatform GetRuntimePlatform()
    {
        return Application.platform;
    }
    
    public static string GetStreamingAssetPath()
    {
        // e.g. ".../StreamingAssets" on Android with version "1.0.5" gives
        // ".../StreamingAssets/Android.mab/".
        string path = Application.streamingAssetsPath.EndsWith("/") ?  Application.streamingAssetsPath :  Application.streamingAssetsPath + "/";
        RuntimePlatform platform = GetRuntimePlatform();
        return path + GetPlatformFolderName(platform);
    }
    
    /// <summary>
    /// GetPlatformPrefix runs first, so with a bundle version an unlisted platform throws there;
    /// e.g. Android on "1.2.35" with withSlash true gives "abA/v2/Android.mab/".
    /// </summary>
    private static string GetPlatformFolderName(RuntimePlatform platform, bool withSlash = true)
    {
        string prefix = GetPlatformPrefix(platform);
        
        switch (platform)
        {
            case RuntimePlatform.IPhonePlayer:
                //如果是使用固定的路徑,則改用隨著bundle version變化的路徑
                if (UsingBundleVersionDownload)
                {
                    return prefix + "/iOS.mab" + (withSlash ? "/" : String.Empty);
                }
                else
                {
                    return "iOS.mab" + (withSlash ? "/" : String.Empty);
                }

            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                //如果是使用固定的路徑,則改用隨著bundle version變化的路徑
                if (UsingBundleVersionDownload)
                {
                    return prefix + "/Windows.mab" + (withSlash ? "/" : String.Empty);
                }
                else
                {
                    return "Windows.mab" + (withSlash ? "/" : String.Empty);
                }

            case RuntimePlatform.Android:
                //如果是使用固定的路徑,則改用隨著bundle version變化的路徑
                if (UsingBundleVersionDownload)
                {
                    return prefix + "/Android.mab" + (withSlash ? "/" : String.Empty);
                }
                else
                {
                    return "Android.mab" + (withSlash ? "/" : String.Empty);
                }

            default:
                // Also reached when AppBundleVersion is 0 and the platform is not iOS, Windows or
                // Android.
                throw new ArgumentOutOfRangeException();
        }
    }

    private string GetUrlWithPosix(string url)
    {
        string platformFolderName = GetPlatformFolderName(GetRuntimePlatform());

        // Local bundle modes ignore the server URL and read from the streaming assets folder.
        if (UseLocalBundle)
        {
            string path = Application.streamingAssetsPath.EndsWith("/") ?  Application.streamingAssetsPath :  Application.streamingAssetsPath + "/";
            
            //平台資料夾
            return  path + platformFolderName;
        }
        else
        {
            return $"{url}/{platformFolderName}";
        }
    }
}
