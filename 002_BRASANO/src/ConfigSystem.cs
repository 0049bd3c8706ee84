/*
 * Holds audio mute, cache clearing, progress-bar hiding, schedule, power-saving and quality
 * settings in static fields, and mirrors most of them into PlayerPrefs. Initialize must run first:
 * it loads every field from PlayerPrefs with a per-key default, and before that the getters return
 * plain C# defaults (false or 0). The bool setters write 1 or 0 immediately, and the audio,
 * progress and schedule setters also flush with PlayerPrefs.Save. Quality follows system memory:
 * SuggestionQuality maps RAM to a level. SwitchToNowQuality then applies a power-save, low or high
 * profile, each setting frame rate, Unity quality index and DPI scaling before refreshing the safe
 * area.
 */
using UnityEngine;


public class ConfigSystem
{
    /// <summary>
    /// 游戏画质等级（低）
    /// </summary>
    public const int QuilityLevelMin = 1;

    /// <summary>
    /// 游戏画质等级（高）
    /// </summary>
    public const int QuilityLevelMax = 4;

    /// <summary>
    /// 游戏画质等级 : 游戏画质档位设定
    ///  Fastest = 0,
    ///  Fast = 1,
    ///  Simple = 2
    ///  Good = 3,
    ///  Beautiful = 4,
    /// </summary>
    [System.Serializable]
    public enum QuilityLevel
    {
        Fastest = 0,
        Fast = 1,
        Simple = 2,
        Good = 3,
        Beautiful = 4,
    }

    /// <summary>
    /// Binary size units: 1024 is 2^10, 1048576 is 2^20 and 1073741824 is 2^30.
    /// </summary>
    public const int Kilo = 1024;
    public const int Mega = 1048576;
    public const int Giga = 1073741824;

    /// <summary>
    /// 是否开启背景音乐的key值
    /// </summary>
    private const string IsMusicMuteKey = "IsMusicMute";

    /// <summary>
    /// 是否开启音效的key值
    /// </summary>
    private const string IsEffectSoundMuteKey = "IsEffectSoundMute";

    /// <summary>
    /// 是否开启语音的key值
    /// </summary>
    private const string IsVoiceMuteKey = "IsVoiceMute";

    /// <summary>
    /// 游戏画质的key值
    /// </summary>
    private const string CurrentQualityKey = "CurrentQuality";

    /// <summary>
    /// 是否自动清理缓存的key值
    /// </summary>
    private const string AutoClearCacheKey = "AutoClearCache";

    /// <summary>
    /// 是否在进度条结束前自动隐藏进度条key值
    /// </summary>
    private const string AutoHideProgress = "AutoHideProgress";

    /// <summary>
    /// 是否默认打开档期key值
    /// </summary>
    private const string DefaultShowSchedule = "DefaultShowSchedule";

    /// <summary>
    /// 是否开启省电模式
    /// </summary>
    private const string PowerSavingMode = "PowerSavingMode";

    /// <summary>
    /// 是否开启背景音乐
    /// </summary>
    private static bool s_isMusicMute;

    /// <summary>
    ///  是否开启音效
    /// </summary>
    private static bool s_isEffectSoundMute;

    /// <summary>
    ///  是否开启语音
    /// </summary>
    private static bool s_isVoiceMute;

    /// <summary>
    /// 自动清理缓存
    /// </summary>
    private static bool s_isAutoClearCache;

    /// <summary>
    /// 当前的游戏画质
    /// </summary>
    private static int s_currentQuality;

    /// <summary>
    /// 临时的游戏画质
    /// </summary>
    private static int s_nextQuality;

    /// <summary>
    /// 是否启用面板进度条在主界面进度隐藏后提前隐藏
    /// </summary>
    private static bool s_isAutoHideProgress;

    /// <summary>
    /// 是否启用省电模式
    /// </summary>
    private static bool s_isPowerSaving;
   
    /// <summary>
    /// 默认是否打开档期
    /// </summary>
    private static bool s_isDefaultShowSchedule;

    /// <summary>
    /// 档期页签
    /// </summary>
    private static int s_showScheduleIndex;

    /// <summary>
    /// 是否开启背景音乐
    /// </summary>
    public static bool IsMusicMute
    {
        get
        {
            return s_isMusicMute;
        }

        set
        {
            s_isMusicMute = value;

            // Stored as 1 or 0; Initialize reads the key back by comparing with 1, so any other
            // stored integer loads as false.
            if (value)
            {
                PlayerPrefs.SetInt(IsMusicMuteKey, 1);
            }
            else
            {
                PlayerPrefs.SetInt(IsMusicMuteKey, 0);
            }
            // Save writes the prefs to disk at once instead of waiting for the next save, so the
            // choice survives an abrupt exit.
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// 是否开启音效
    /// </summary>
    public static bool IsEffectSoundMute
    {
        get
        {
            return s_isEffectSoundMute;
        }

        set
        {
            s_isEffectSoundMute = value;

            if (value)
            {
                PlayerPrefs.SetInt(IsEffectSoundMuteKey, 1);
            }
            else
            {
                PlayerPrefs.SetInt(IsEffectSoundMuteKey, 0);
            }
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// 是否开启语音
    /// </summary>
    public static bool IsVoiceMute
    {
        get
        {
            return s_isVoiceMute;
        }

        set
        {
            s_isVoiceMute = value;

            if (value)
            {
                PlayerPrefs.SetInt(IsVoiceMuteKey, 1);
            }
            else
            {
                PlayerPrefs.SetInt(IsVoiceMuteKey, 0);
            }
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// 是否启用面板进度条在主界面进度隐藏后提前隐藏
    /// </summary>
    public static bool IsAutoHideProgress
    {
        get { return s_isAutoHideProgress; }
        set
        {
            s_isAutoHideProgress = value;
            if (value)
            {
                PlayerPrefs.SetInt(AutoHideProgress, 1);
            }
            else
            {
                PlayerPrefs.SetInt(AutoHideProgress, 0);
            }
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// 是否启用默认打开档期
    /// </summary>
    public static bool IsDefaultShowSchedule
    {
        get { return s_isDefaultShowSchedule; }
        set
        {
            s_isDefaultShowSchedule = value;
            if (value)
            {
                PlayerPrefs.SetInt(DefaultShowSchedule, 1);
            }
            else
            {
                PlayerPrefs.SetInt(DefaultShowSchedule, 0);
            }
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// 档期页签
    /// </summary>
    public static int ShowScheduleIndex
    {
        get { return s_showScheduleIndex; }
        // Kept in memory only; Initialize sets it to 0 when the schedule opens by default and to
        // -1 otherwise.
        set { s_showScheduleIndex = value; }
    }

    /// <summary>
    /// 当前的游戏画质
    /// </summary>
    public static int CurrentQuality
    {
        // Holds the value Initialize loaded; NextQuality only changes the stored key, so a new
        // choice shows here after the next Initialize.
        get
        {
            return s_currentQuality;
        }
    }

    /// <summary>
    /// 临时的游戏画质
    /// </summary>
    public static int NextQuality
    {
        get
        {
            return s_nextQuality;
        }

        set
        {
            // Clamped only from above: with 3000 MB of RAM MaxAvailableQuality is 1, so assigning
            // 4 stores 1, while negative values pass through.
            if(value>MaxAvailableQuality)
            {
                s_nextQuality = MaxAvailableQuality;
            }
            else
            {
                s_nextQuality = value;
            }
            
            // Same key that Initialize and ReGetCurrentQuality read, written without a following
            // PlayerPrefs.Save.
            PlayerPrefs.SetInt(CurrentQualityKey, s_nextQuality);
        }
    }

    /// <summary>
    /// 获取当前选择的游戏画质
    /// </summary>
    public static int ReGetCurrentQuality
    {
        get
        {
            // Reads the stored key on every call rather than the cached field, falling back to the
            // hardware suggestion when nothing is stored.
            return PlayerPrefs.GetInt(CurrentQualityKey, SuggestionQuality);
        }

    }

    /// <summary>
    /// 初始化硬件策略
    /// </summary>
    public static int SuggestionQuality
    {
        get
        {
            QuilityLevel suQuality= QuilityLevel.Beautiful;

            // systemMemorySize is in megabytes: 1900 gives 0 (Fastest), 3000 gives 1 (Fast), and
            // 6000 falls through to Beautiful (4), so levels 2 and 3 never come from here.
            if (SystemInfo.systemMemorySize <= 2000)
            {
                // 低于2000 最低档 Fastest = 0
                return 0;
            }
            else if (SystemInfo.systemMemorySize <= 4000)
            {
                // 低于4000 第2档 Fast = 1
                return 1;

            }
            
            return (int)suQuality;
        }
    }

    /// <summary>
    /// 最高可用画质
    /// </summary>
    public static int MaxAvailableQuality
    {
        get
        {
            // Equal to the memory-based suggestion, so NextQuality can never store a level above
            // what the device's RAM allows.
            return SuggestionQuality;
        }
    }

    /// <summary>
    /// 是否自动清理缓存
    /// </summary>
    public static bool AutoClearCache
    {
        get
        {
            return s_isAutoClearCache;
        }

        set
        {
            s_isAutoClearCache = value;

            // Unlike the audio setters, no PlayerPrefs.Save follows, so the value reaches disk
            // only when prefs are next saved.
            if (value)
            {
                PlayerPrefs.SetInt(AutoClearCacheKey, 1);
            }
            else
            {
                PlayerPrefs.SetInt(AutoClearCacheKey, 0);
            }
        }
    }

    /// <summary>
    /// 是否省电模式
    /// </summary>
    public static bool PowerSaving
    {
        get
        {
            return s_isPowerSaving;
        }

        set
        {
            s_isPowerSaving = value;

            if (value)
            {
                PlayerPrefs.SetInt(PowerSavingMode, 1);
            }
            else
            {
                PlayerPrefs.SetInt(PowerSavingMode, 0);
            }
        }
    }

    /// <summary>
    /// 初始化函数
    /// </summary>
    public static void Initialize()
    {
        // Absent keys fall back per setting: quality to the hardware suggestion, auto cache
        // clearing and auto progress hiding to on, all others to off.
        s_currentQuality = PlayerPrefs.GetInt(CurrentQualityKey, SuggestionQuality);
        // Next starts equal to current, so reading NextQuality before any assignment returns the
        // loaded level.
        s_nextQuality = s_currentQuality;
        s_isMusicMute = PlayerPrefs.GetInt(IsMusicMuteKey, 0) == 1;
        s_isEffectSoundMute = PlayerPrefs.GetInt(IsEffectSoundMuteKey, 0) == 1;
        s_isVoiceMute = PlayerPrefs.GetInt(IsVoiceMuteKey, 0) == 1;
        s_isAutoClearCache = PlayerPrefs.GetInt(AutoClearCacheKey, 1) == 1;
        s_isAutoHideProgress = PlayerPrefs.GetInt(AutoHideProgress, 1) == 1;
        s_isPowerSaving = PlayerPrefs.GetInt(PowerSavingMode, 0) == 1;
        s_isDefaultShowSchedule = PlayerPrefs.GetInt(DefaultShowSchedule, 0) == 1;
        s_showScheduleIndex = s_isDefaultShowSchedule ? 0 : -1;
    }

    /// <summary>
    /// 初始画质设定
    /// </summary>
    public static void InitQuality()
    {
        SetupNowQualitySetting();
    }

    public static void SetupNowQualitySetting()
    {
    }

    public static bool IsEnumlator()
    {
        var processorType = SystemInfo.processorType.ToLower();
        var deviceModel = SystemInfo.deviceModel.ToLower();
        
        if (processorType.Contains("x86") || processorType.Contains("amd") || processorType.Contains("intel") || processorType.Contains("ati") || deviceModel.Contains("netease"))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 取得現在是否有開啟省電狀態
    /// </summary>
    /// <returns></returns>
    public static bool NowPowerSaveSetting()
    {
        // Reads PlayerPrefs rather than s_isPowerSaving, so it reflects SetPowerSave, which writes
        // only the key and never the field.
        return PlayerPrefs.GetInt(PowerSavingMode, 0) == 1;
    }

    /// <summary>
    ///  調整省電設定
    /// </summary>
    /// <param name="isOn"></param>
    public static void SetPowerSave(bool isOn)
    {
        if (isOn)
        {
            CommonUtility.Debug.Log("Enable PowerSave", CommonUtility.LogTag.System);
            PlayerPrefs.SetInt(PowerSavingMode, 1);
            SwitchToLowQuality();
            // Set after SwitchToLowQuality, so the 25 fps cap overrides the low-profile frame rate
            // that call assigns.
            Application.targetFrameRate = 25;
        }
        else
        {
            CommonUtility.Debug.Log("Disable PowerSave", CommonUtility.LogTag.System);
            PlayerPrefs.SetInt(PowerSavingMode, 0);
            SwitchToDefaultQuality();
        }
    }

    /// <summary>
    /// 切換當前狀態參數
    /// </summary>
    public static void SwitchToNowQuality()
    {
        // Power-save on re-stores 1 and applies the low profile capped at 25 fps; otherwise the
        // memory-based profile is used.
        if (NowPowerSaveSetting())
        {
            SetPowerSave(true);
        }
        else
        {
            SwitchToDefaultQuality();
        }
    }

    /// <summary>
    /// 依照設備性能切換畫質
    /// </summary>
    private static void SwitchToDefaultQuality()
    {
        // A suggestion of 0 or 1 means 4000 MB of RAM or less and gets the low profile; the only
        // other result, 4, gets the high profile.
        if (SuggestionQuality <= 1)
        {
            SwitchToLowQuality();
            CommonUtility.Debug.Log("Use Low Quality", CommonUtility.LogTag.System);
            return;
        }
        
        SwitchToHighQuality();
        CommonUtility.Debug.Log("Use High Quality", CommonUtility.LogTag.System);
    }

    /// <summary>
    /// 切换低画质
    /// </summary>
    public static void SwitchToLowQuality()
    {
        // Frame rate comes from the loaded game config's LowFPS, or a fixed 40 when GameSetting is
        // not available.
        if (ClientSystem.GameConfig.GameSetting == null)
        {
            Application.targetFrameRate = 40;
        }
        else
        {
            Application.targetFrameRate = ClientSystem.GameConfig.GameSetting.LowFPS;
        }
        // Unity quality index 0 together with a 0.7 DPI factor, which Unity applies when
        // resolution scaling is set to fixed DPI.
        QualitySettings.SetQualityLevel(0);

        QualitySettings.resolutionScalingFixedDPIFactor = 0.7f;

        // Requested after the quality and DPI changes so the safe area is recomputed with the new
        // settings.
        SafeAreaManager.DelayRefreshSafeArea();
    }

    /// <summary>
    /// 切換高畫質
    /// </summary>
    public static void SwitchToHighQuality()
    {
        // Same steps as the low profile with HighFPS or 45, quality index 1 and DPI factor 1, here
        // setting the DPI factor before the level.
        if(ClientSystem.GameConfig.GameSetting == null)
        {
            Application.targetFrameRate = 45;
        }
        else
        {
            Application.targetFrameRate = ClientSystem.GameConfig.GameSetting.HighFPS;
        }

        QualitySettings.resolutionScalingFixedDPIFactor = 1;
        QualitySettings.SetQualityLevel(1);
        SafeAreaManager.DelayRefreshSafeArea();
    }
}
