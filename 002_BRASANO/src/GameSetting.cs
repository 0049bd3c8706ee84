using CommonUtility;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Debug = CommonUtility.Debug;
#if UNITY_EDITOR
using UnityEditor; 
#endif

/// <summary>
/// 遊戲設定
/// </summary>
[CreateAssetMenu(fileName = "NewGameSetting", menuName = "BRASANO Asset/Setting/NewGameSetting")]
public class GameSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/GameSetting.asset";

    #region 其他
    /// <summary>
    /// 啟用聊天介面的熱修復
    /// </summary>
    [SerializeField]
    public bool UsingChatHotFix;
    [NonSerialized]
    public int SimpleModeMaxSkillCount = 100;

    [NonSerialized]
    public int SimpleModeMaxAttackCount = 100;

    [NonSerialized]
    public int SimpleModeMaxShowAvatar = 10000;

    [NonSerialized]
    public bool SimpleModeMoveTrialEnable = true;

    [NonSerialized]
    public bool SimpleModeMapEffectEnable = true;

    [NonSerialized]
    public float SimpleModeCheckInterval = 1f;

    [NonSerialized]
    public float SimpleModeFps = 20f;

    [NonSerialized]
    public int SimpleModeTriggerCount = 1;

    [NonSerialized]
    public double SimpleModeCD = 300;
    /// <summary>
    /// 啟用CLR綁定
    /// </summary>
    [SerializeField]
    public bool UsingCLRBinding;

    /// <summary>
    /// 啟動清除exigence至prefab_pool的行為
    /// </summary>
    [SerializeField]
    public bool UseClearBuildingPool;

    /// <summary>
    /// 使用新的強化版ScrollView關閉行為
    /// </summary>
    [SerializeField]
    public bool UsingEnhanceScrollerClear;

    /// <summary>
    /// 退回舊版的Hud載入
    /// </summary>
    [SerializeField]
    public bool UseOldHudLoad;

    /// <summary>
    /// 啟用測試模式的額外訊息
    /// </summary>
    [SerializeField]
    public bool UsingTestPurchaseExtraInformation = true;

    /// <summary>
    /// 不要釋放icon設置表
    /// </summary>
    [SerializeField]
    public bool DontReleaseIcon;

    /// <summary>
    /// 低fps
    /// </summary>
    [SerializeField]
    public int LowFPS = 40;

    /// <summary>
    /// 高fps
    /// </summary>
    [SerializeField]
    public int HighFPS = 45;

    /// <summary>
    /// 進入前景免登入秒數
    /// </summary>
    [SerializeField]
    public double FocusToLoginSec = 72000;

    /// <summary>
    /// 觸發實例化物件回收的數量
    /// </summary>
    [SerializeField]
    public int TriggerInstGcCount = 100;

    /// <summary>
    /// 選中建築的箭頭 指出的頻率
    /// </summary>
    [SerializeField]
    public int UIToTargetIconArrowUpdateFrameInterval = 5;

    /// <summary>
    /// 拿來運鏡計算的TransformSnap更新上限
    /// </summary>
    [SerializeField]
    public int MapCameraOneFrameNotifyMaxCount = 2;

    /// <summary>
    /// 墊換床刷新頻率
    /// </summary>
    [SerializeField]
    public int ChunkSpwanerUpdateInterval = 5;

    [SerializeField]
    public bool UsingAlertReccont;

    /// <summary>
    /// 開啟自動gc的間格
    /// </summary>
    [SerializeField]
    public float AutoGCGapTime = 3f;

    /// <summary>
    /// 允許切換場景時的Release
    /// </summary>
    [SerializeField]
    public bool EnableChangeSceneRelease = true;

    /// <summary>
    /// 每幾個frame主動更新
    /// </summary>
    [SerializeField]
    public int HotFixUpdateFrame = 15;

    [TooltipAttribute("只總是顯示打我的異族的移動路徑")]
    [SerializeField]
    public bool OnlyAlwaysShowAttackMeBarbInvadePath;
    /// <summary>
    /// 記憶體對應表
    /// </summary>
    [SerializeField]
    public List<MemorySetting> MemoryMappingGameSetting = new List<MemorySetting>();

    [SerializeField]
    public float EnhanceScrolerClearTimer = 3f;

    [SerializeField]
    public double AlertReconnectTimer = 30;

    /// <summary>
    /// 建築物最大池數量
    /// </summary>
    public int BuildingMaxPoolCount
    {
        get
        {
            if (_nowMemorySettingIndex < 0)
            {
                return 100;
            }
            return MemoryMappingGameSetting[_nowMemorySettingIndex].BuildingMaxPoolCount;
        }
    }

    /// <summary>
    /// Standalone 上的終止滾動靈敏度
    /// </summary>
    public float StandalonEnhancedScrollerScrollSensitivity = 30;

    /// <summary>
    /// 啟用地表單點攔截
    /// 開啟後地表單點將不會繼續向下傳播
    /// </summary>
    [SerializeField]
    public bool EnableMapSingleClick = true;

    /// <summary>
    /// 是否先載入近景山
    /// </summary>
    [SerializeField]
    public bool LoadingMountainFirst = true;

    /// <summary>
    /// 教學於觸發群組後等待第一個步驟執行時鎖定操作
    /// </summary>
    [TooltipAttribute("教學於觸發群組後等待第一個步驟執行時鎖定操作")]
    [SerializeField]
    public bool TeachingLockOperationOnTriggerGroupWaitExecuteFirstStepFrame = true;
    #endregion

    /// <summary>
    /// 初始化時呼叫
    /// </summary>
    public void OnLoaded()
    {
        _notReleaseIcon = new HashSet<string>();
        for (int i = 0, iMax = NotReleaseIcon.Count;i < iMax;i++)
        {
            _notReleaseIcon.Add(NotReleaseIcon[i]);
        }
        for (int i = 0, iMax = NotReleaseIconObjectField.Count;i < iMax;i++)
        {
            _notReleaseIcon.Add(NotReleaseIconObjectField[i].Path);
        }

        var memSetting = NowMemSetting;
        _nowMemorySettingIndex = MemoryMappingGameSetting.IndexOf(memSetting);
        if (memSetting != null)
        {
            UnityEngine.UI.Extensions.UIParticleSystem.MaxCount = memSetting.UIParticleMax;
        }
            
    }

    /// <summary>
    /// 讀取ILS SimpleMode相關內容
    /// 因為熱修復讀取會在slua之前操作
    /// 所以這一段會在熱修復之後呼叫讓他去抓熱修復的CS
    /// </summary>
    public void OnLoadILSetting()
    {
        try
        {
            SimpleModeMaxSkillCount = InvokeILMethod<int>(nameof(SimpleModeMaxSkillCount));
            SimpleModeMaxAttackCount = InvokeILMethod<int>(nameof(SimpleModeMaxAttackCount));
            SimpleModeMoveTrialEnable = InvokeILMethod<bool>(nameof(SimpleModeMoveTrialEnable));
            SimpleModeMapEffectEnable = InvokeILMethod<bool>(nameof(SimpleModeMapEffectEnable));
            SimpleModeMaxShowAvatar = InvokeILMethod<int>(nameof(SimpleModeMaxShowAvatar));
            SimpleModeCheckInterval = InvokeILMethod<float>(nameof(SimpleModeCheckInterval));
            SimpleModeFps = InvokeILMethod<float>(nameof(SimpleModeFps));
            SimpleModeTriggerCount = InvokeILMethod<int>(nameof(SimpleModeTriggerCount));
            SimpleModeCD = InvokeILMethod<double>(nameof(SimpleModeCD));
        }catch(Exception ex)
        {
            Debug.LogWarning(ex);
        }
    }

    /// <summary>
    /// Utility.dll需求的類別 不要刪除!!! 讓icon不要釋放的一張表
    /// </summary>
    public List<Utility.SpriteObjectField> NotReleaseIconObjectField = new List<Utility.SpriteObjectField>();

    /// <summary>
    /// 用路徑設定不釋放 也可同上這方便生產者設定jpg..?
    /// </summary>
    public List<string> NotReleaseIcon = new List<string>();

    /// <summary>
    /// 是否不釋放之
    /// </summary>
    public bool IsPathNotRelease(string path)
    {
        return _notReleaseIcon.Contains(path);
    }

    public MemorySetting NowMemSetting
    {
        get
        {
            foreach (var data in MemoryMappingGameSetting)
            {
                if (data.MemorySize >= SystemInfo.systemMemorySize)
                {
                    return data;
                }
            }
            if (MemoryMappingGameSetting.Count == 0)
            {
                return null;
            }
            return MemoryMappingGameSetting[MemoryMappingGameSetting.Count - 1];
        }
    }

    /// <summary>
    /// 不釋放的Icon集合
    /// </summary>
    private HashSet<string> _notReleaseIcon = new HashSet<string>();

    private int _nowMemorySettingIndex = -1;

    private static T InvokeILMethod<T>(string methodName, params object[] param)
    {
        MethodInfo method = HotFixSystem.LoadedTypes("ILGameSetting").ReflectionType.GetMethod(methodName);
        try
        {
            object returnObj = method.Invoke(null, param);
            if (returnObj == null) { return default(T); }
            if (typeof(T).IsEnum) { return (T)returnObj; }
            if (returnObj is T cc) { return cc; }
            return (T)Convert.ChangeType(returnObj, typeof(T));
        }
        catch(Exception e)
        {
            Debug.LogError(e.StackTrace);
            return default(T);
        }
    }
}
#region 場景崁入點設定
[Serializable]
public class SinglePlatformSceneSetting
{
    public RuntimePlatform runtimePlatform;
    public List<SwitchSceneSetting> switchSceneSettingList;

    public SinglePlatformSceneSetting(RuntimePlatform platform)
    {
        this.runtimePlatform = platform;
        switchSceneSettingList = new List<SwitchSceneSetting>();
    }

    public SinglePlatformSceneSetting DeepCopy()
    {
        var r = (SinglePlatformSceneSetting)this.MemberwiseClone();
        r.runtimePlatform = this.runtimePlatform;
        r.switchSceneSettingList = new List<SwitchSceneSetting>(this.switchSceneSettingList);
        for (int i = 0; i < r.switchSceneSettingList.Count; i++)
        {
            r.switchSceneSettingList[i] = r.switchSceneSettingList[i].DeepCopy();
        }
        return r;
    }
}

[Serializable]
public class SwitchSceneSetting
{
    public LoadSceneType exitSceneType;
    public LoadSceneType enterSceneType;
    public SwitchSceneOperationBaseSetting switchSceneOperationBaseSetting;

    public SwitchSceneSetting(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        this.exitSceneType = exitScene;
        this.enterSceneType = enterScene;
        this.switchSceneOperationBaseSetting = new SwitchSceneOperationBaseSetting();
    }

    public SwitchSceneSetting DeepCopy()
    {
        var r = (SwitchSceneSetting)this.MemberwiseClone();
        r.exitSceneType = this.exitSceneType;
        r.enterSceneType = this.enterSceneType;

        r.switchSceneOperationBaseSetting = new SwitchSceneOperationBaseSetting();
        r.switchSceneOperationBaseSetting.IsLoadScene = this.switchSceneOperationBaseSetting.IsLoadScene;
        r.switchSceneOperationBaseSetting.IsReleaseWnd = this.switchSceneOperationBaseSetting.IsReleaseWnd;
        return r;
    }
}

#region 實體另外擺放

/// <summary>
/// 場景切換的設定
/// </summary>
[Serializable]
public class SwitchSceneOperationBaseSetting
{
    public bool IsLoadScene;
    public bool IsReleaseWnd;
    public SwitchSceneOperationBaseSetting()
    {
        this.IsLoadScene = false;
        this.IsReleaseWnd = false;
    }
}

#endregion

/// <summary>
/// 切換場景 執行後執行設定表
/// </summary>
[UnityEngine.CreateAssetMenu(fileName = "PlatformLoadSceneSetting", menuName = "BRASANO Asset/Scene/Create Platform Load Scene Setting")]
public class PlatformLoadSceneSetting : UnityEngine.ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/PlatformLoadSceneSetting.asset";

    public List<SinglePlatformSceneSetting> singlePlatformSceneSettingList;

    /// <summary>
    /// 取得指定平台場景設定
    /// </summary>
    public Dictionary<ValueTuple<LoadSceneType, LoadSceneType>, SwitchSceneOperationBaseSetting> GetSceneSettingDict(RuntimePlatform platform)
    {
        var r = new Dictionary<ValueTuple<LoadSceneType, LoadSceneType>, SwitchSceneOperationBaseSetting>();

        if(singlePlatformSceneSettingList == null)
        {
            return null;
        }

        var singlePlatformSettingData = singlePlatformSceneSettingList.Find(x => x.runtimePlatform == platform);
        if(singlePlatformSettingData == null || singlePlatformSettingData.switchSceneSettingList == null)
        {
            return null;
        }

        foreach(var settingData in singlePlatformSettingData.switchSceneSettingList)
        {
            var nData = new ValueTuple<LoadSceneType, LoadSceneType>(settingData.exitSceneType, settingData.enterSceneType);
            if (r.ContainsKey(nData) == true)
            {
                Debug.LogError($"Error : Swtich with {nData} data repeat");
            }
            r[nData] = settingData.switchSceneOperationBaseSetting;
        }
        return r;
    }

    public void ClearSetting()
    {
        singlePlatformSceneSettingList = new List<SinglePlatformSceneSetting>();
    }

    public PlatformLoadSceneSetting DeepCopy()
    {
        var r = (PlatformLoadSceneSetting)this.MemberwiseClone();
        r.singlePlatformSceneSettingList = new List<SinglePlatformSceneSetting>(this.singlePlatformSceneSettingList);
        for (int i = 0; i < r.singlePlatformSceneSettingList.Count; i++)
        {
            r.singlePlatformSceneSettingList[i] = r.singlePlatformSceneSettingList[i].DeepCopy();
        }
        return r;
    }
}

#endregion
