/*
 * Exposes asset and scene loading as static calls that forward to AssetLoader.AssetRequests, with
 * one ISubClientSystem instance registering itself on init. DoSystemInit stores that instance, and
 * this is what makes Ready true; the load and query calls do not check Ready themselves.
 * Addressable scene loads turn a scene name or a LoadSceneType into a full path under
 * SCENE_PREFIX_STR, while LoadLocalScene goes straight to SceneManager with a Resources path.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using CommonUtility;
using Debug = CommonUtility.Debug;

public class AssetLoadSystem : ISubClientSystem, IAssetHolder
{
    // Addressable Asset的默认版本依赖文件
    public const string ASSET_VERSION_TXT_PATH = "Assets/AddressableAssetsData/GroupIdentify/Hotfix_identify.txt";
    // 图标默认路径
    public const string DEFAULT_ICON_PATH = "Assets/Res/UITextures/defaulticon.png";
    // 默认英雄Spine路径
    public const string DEFAULT_HERO_SPINE_PATH = "Assets/Res/Spine/sp_hero_0052.prefab";
    // 章节默认面板路径
    public const string DEFAULT_CHAPTER_PATH = "Assets/Res/UI/QuestChapterSets/ChapterSet_001.prefab";
    //资源场景路径
    public const string SCENE_PREFIX_STR = "Assets/Res/Scene/";
    //本地场景路径
    public const string LOCAL_SCENE_PREFIX_STR = "Resources/Scene/";
    //bundletable标签
    public const string BUNDLE_IDENTIFY_LABEL = "BUNDLE_IDENTIFY";

    public const int CACHED_ASSET_ID = -3;
    public const int ASSET_PATH_UN_FIND = -2;
    public const int ADDRESSABLE_WAIT_INIT = -1;

    /// <summary>
    /// Set only by DoSystemInit and not cleared anywhere here, so once any instance has
    /// initialized, Ready stays true.
    /// </summary>
    private static AssetLoadSystem _instance;

    /// <summary>
    /// True while AssetRequests reports at least one atlas still loading.
    /// </summary>
    public static bool AtlasLoading => AssetLoader.AssetRequests.AtlasLoadingCount > 0;

    public static bool Ready
    {
        get
        {
            if (_instance == null)
            {
                return false;
            }

            return true;
        }
    }

    public static bool IsLoading => AssetLoader.AssetRequests.IsLoading;

    protected override void DoSystemInit(object data)
    {
        _instance = this;
    }

    /// <summary>
    /// 进入AssetLoadSystem的流程
    /// </summary>
    /// <param name="flow"></param>
    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    public static bool AssetExits(string path)
    {
        return AssetLoader.AssetRequests.AssetExits(path);
    }

    /// <summary>
    /// 卸载场景
    /// </summary>
    /// <param name="scene"></param>
    /// <returns></returns>
    public static AsyncOperation UnLoadScene(Scene scene)
    {
        Debug.Log($"Start Unload Scene Async:{scene.name}");
        return AssetLoader.AssetRequests.UnLoadSceneAsync(scene);
    }

    /// <summary>
    /// 加载场景
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static AsyncOperation LoadScene(string name, LoadSceneMode loadMode = LoadSceneMode.Single)
    {
        Debug.Log($"Start Load Scene Async:{name}");
        // A name of "Battle" becomes "Assets/Res/Scene/Battle.unity", so the name passed in must
        // not already carry the prefix or the extension.
        return AssetLoader.AssetRequests.LoadSceneAsync($"{SCENE_PREFIX_STR}{name}.unity", loadMode);
    }

    /// <summary>
    /// 加载场景
    /// </summary>
    /// <param name="loadSceneType"></param>
    /// <returns></returns>
    public static AsyncOperation LoadScene(LoadSceneType loadSceneType, LoadSceneMode loadMode = LoadSceneMode.Single)
    {
        Debug.Log($"Start Load Scene Async:{loadSceneType.ToString()}");
        // The enum name is placed after a '^', so a value X becomes "Assets/Res/Scene/^X.unity", a
        // different path from the string overload given the same name.
        return AssetLoader.AssetRequests.LoadSceneAsync($"{SCENE_PREFIX_STR}^{loadSceneType.ToString()}.unity", loadMode);
    }

    public static AsyncOperation LoadLocalScene(LoadSceneType loadSceneType)
    {
        Debug.Log($"Start Load Scene local:{loadSceneType.ToString()}");
        // Bypasses AssetRequests and uses SceneManager's default single mode; the path has no
        // extension, so X loads "Resources/Scene/^X".
        return SceneManager.LoadSceneAsync($"{LOCAL_SCENE_PREFIX_STR}^{loadSceneType.ToString()}");
    }
}

public class IAssetRequestsAdapt : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
