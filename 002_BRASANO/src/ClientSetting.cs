/*
 * Exposes client settings loaded from the StaticGameSetting resource through static accessors,
 * plus a platform-specific streaming assets path. DoSystemInit stores the instance in a static
 * field and then loads the asset. LoadType, BGM and SFX read through that instance, so they work
 * only after initialization has run.
 */
using System;
using UnityEngine;

public class ClientSetting : ISubClientSystem
{
    public const string PATH = "Config/";

    /// <summary>
    /// Set by DoSystemInit; the static setting accessors below read through it.
    /// </summary>
    private static ClientSetting Instance;
    private StaticGameSetting _localSeting;
    public static ClientLoadType LoadType
    {
        get
        {
            if (Instance == null)
            {
                CommonUtility.Debug.Log("Instance Null", CommonUtility.LogTag.System);
            }

            if (Instance._localSeting == null)
            {
                CommonUtility.Debug.Log("Setting Null", CommonUtility.LogTag.System);
            }
            return Instance._localSeting._clientLoadType;
        }    
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        
    }

    protected override void DoSystemInit(object initData)
    {
        Instance = this;

        // Resources.Load takes a path relative to a Resources folder without extension, and
        // returns null if no asset of this type is found there.
        _localSeting = Resources.Load<StaticGameSetting>("Config/StaticGameSetting");
        // The logged value is true when loading failed, since it prints whether the setting is
        // null.
        CommonUtility.Debug.Log("Load Client Config:" + (_localSeting == null), CommonUtility.LogTag.System);

    }

    public static RuntimePlatform GetRuntimePlatform()
    {
        return Application.platform;
    }

    public static string GetStreamingAssetPath()
    {
        // Adds a trailing slash only when missing, e.g. ".../StreamingAssets" becomes
        // ".../StreamingAssets/Android/" on Android.
        string path_ = Application.streamingAssetsPath.EndsWith("/") ?  Application.streamingAssetsPath :  Application.streamingAssetsPath + "/";
        RuntimePlatform platform = GetRuntimePlatform();
        switch (platform)
        {
            case RuntimePlatform.IPhonePlayer:
                path_ += "iOS/";
                break;
            case RuntimePlatform.WindowsPlayer:
                path_ += "Windows/";
                break;
            case RuntimePlatform.Android:
                path_ += "Android/";
                break;
            // Any other platform, the editor platforms included, throws here.
            default:
                throw new ArgumentOutOfRangeException();
        }

        return path_;
    }

    public static float BGM()
    {
        return Instance._localSeting.BGM;
    }
    
    public static float SFX()
    {
        return Instance._localSeting.SFX;
    }
}
