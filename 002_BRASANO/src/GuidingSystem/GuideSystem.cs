/*
 * Runs tutorial guide groups step by step and exposes game configuration through static accessors.
 * TriggerGuiding finds a group by id in the loaded GuidingSetting, checks it and wraps it in a
 * GuidingExecuteGroup. It then raises a flag that Update consumes to advance and dispatch the next
 * step. Some step types are handled here, and others are passed by method name to a hot-fix script
 * object created once the HotFixSystemDone flow arrives. Callers report progress through
 * FinishGuidingStep and stop through CancelGuiding, and both act on the single static instance set
 * in DoSystemInit. GameConfig wraps one GameConfigImpl instance and returns fixed fallback values
 * while none has been set.
 */
using System;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using ClientSystem;
using TeachingSystem;

namespace GuidingSystem
{
    /// <summary>
    /// Sub-system that owns the current guide group, the guide window and the hot-fix script
    /// object, and is reached mostly through its static members.
    /// </summary>
    public class GuideSystem : ISubClientSystem, IAssetHolder, IBackButtonObserver
    {
        /// <summary>
        /// Set in DoSystemInit. TriggerWndInFinish, TriggerEnterScene and SetOriginCityCameraHeight
        /// return early when it is null, but the other static members read it directly, so they
        /// need initialisation to have run first.
        /// </summary>
        private static GuideSystem _instance;

        // 此為目前正在顯示的導覽 UI (為了等等會使用 retain, release 流程)
        private UIWnd _guideUI;

        public bool IsNowInCityScene { get { return NowScene == LoadSceneType.GameCity; } }

        /// <summary>
        /// Returns the live list, which TriggerGuiding clears and refills, so callers holding it
        /// see each new group's parameters.
        /// </summary>
        public List<int> GuidingParams
        {
            get
            {
                return _guidingParams;
            }
        }

        // 引導設定資料
        private GuidingSetting _guidingSetting;
        /// <summary>
        /// Non-null exactly while a group is running; IsGuiding tests it, and finishing the group
        /// or CancelGuiding sets it back to null.
        /// </summary>
        private GuidingExecuteGroup _nowExecuteGroup;
        private List<int> _guidingParams;
        /// <summary>
        /// Deferred advance request: setting it only queues the next step, which Update then runs,
        /// so a handler that finishes its own step does not re-enter ExecuteNextStep.
        /// </summary>
        private bool _toNextStep = false;
        /// <summary>
        /// Written by SetOriginCityCameraHeight; nothing in this class reads it.
        /// </summary>
        public float OriginCityCameraHeight;

        public GuidingExecuteGroup NowExecuteGroup
        {
            get
            {
                return _nowExecuteGroup;
            }
        }
        #region ILScript use

        // ILScript呼叫的類型與方法
        private const string ILGuideSystemType = "ILScript.ILCore.ILGuideSystem";
        /// <summary>
        /// These strings are member names looked up on the hot-fix type at call time, so they must
        /// match that type exactly.
        /// </summary>
        private const string ILGuideSystemInitMethod = "Init";
        private const string ILGuideSystemClearStep = "ClearStepData";
        private const string ILGuideSystemExecuteStepTypeOpenUI = "ExecuteStepTypeOpenUI";
        private const string ILGuideSystemExecuteStepTypeBuildingSelect = "ExecuteStepTypeBuildingSelect";
        private const string ILGuideSystemExecuteStepTypeBuildingUnLock = "ExecuteStepTypeBuildingUnLock";
        private const string ILGuideSystemExecuteStepTypeSelectCanUpgradeBuilding = "ExecuteStepTypeSelectCanUpgradeBuilding";

        /// <summary>
        /// Created on HotFixSystemDone and passed as the target instance of every InvokeIL call;
        /// the step types delegated to script need it to exist.
        /// </summary>
        private object _ilGuideSystemIns;

        #endregion

        #region SubClientSystem

        /// <summary>
        /// Runs at most one step advance per call, and only when a request is pending.
        /// </summary>
        public void Update()
        {
            if (_toNextStep)
            {
                _instance.ExecuteNextStep();
            }
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
            switch (flow)
            {
                case ClientSystemFlow.PatchDone:
                    {
                        CommonUtility.Debug.LogWarning("Guiding Patch Load");

                        // The setting arrives in a callback, and TriggerGuiding reads
                        // _guidingSetting, so guiding cannot start before this load has completed.
                        SettingLoaderAdapt.LoadSetting<GuidingSetting>("Assets/Res/Setting/GuidingSetting.asset",
                        (guiding) =>
                        {
                            _guidingSetting = guiding as GuidingSetting;
                            if (_guidingSetting == null)
                            {
                                CommonUtility.Debug.LogError("讀取任務引導設定失敗");
                                return;
                            }
                        });
                        break;
                    }
                case ClientSystemFlow.HotFixSystemDone:
                    {
                        // The script object receives this system both in its constructor and in
                        // Init, which is called right after it is created.
                        _ilGuideSystemIns = HotFixSystem.InstantiateObject(ILGuideSystemType, new object[] { this });
                        InvokeIL(ILGuideSystemInitMethod, this);
                        break;
                    }
            }
        }

        protected override void DoSystemInit(object initData)
        {
            _instance = this;
            _guidingParams = new List<int>();
            // Back presses reach OnClickBackButton at the Guide priority level.
            UISystem.RegisterBackButtonObserver(this, BackButtonObserverPriority.Guide);
        }

        #endregion

        /// <summary>
        /// Returns true to consume the back press while a group is running, cancelling it;
        /// otherwise returns false.
        /// </summary>
        public bool OnClickBackButton()
        {
            if (IsGuiding())
            {
                CancelGuiding();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the loaded guide window and retains it on the system's behalf. CancelGuiding and
        /// ExecuteNextStep later hide this window rather than reload it.
        /// </summary>
        public static void OnGuideUILoaded(UIWnd wnd)
        {
            _instance._guideUI = wnd;
            wnd.Retain(_instance);
        }

        public static bool IsGuiding()
        {
            return _instance._nowExecuteGroup != null;
        }

        /// <summary>
        /// 觸發引導指引, 開始執行步驟
        /// </summary>
        public static bool TriggerGuiding(int id, List<int>guidingParams)
        {
            // Searches a fresh copy of the setting asset made by Object.Instantiate. List.Find
            // returns the first group with a matching id, so a duplicate id is never reached.
            var data = UnityEngine.Object.Instantiate(_instance._guidingSetting).GuidinfGroups.Find(x => x.GroupId == id);
            if (data == null)
            {
                CommonUtility.Debug.LogError("GuidingSystem錯誤, 找不到觸發的資料 Id : " + id);
                return false;
            }

            if(data.HideGroup)
            {
                CommonUtility.Debug.Log("GuidingSystem, 觸發的群組為隱藏, 不須執行 Id : " + id);
                return false;
            }

            if(data.Steps.Count == 0)
            {
                CommonUtility.Debug.Log("GuidingSystem, 觸發的群組沒有設定步驟, 不須執行 Id : " + id);
                return false;
            }

            // The parameter list is cleared before the count check, so a rejected trigger leaves
            // it empty, while any group already running stays current.
            _instance._guidingParams.Clear();
            // Requires guidingParams to be non-null. Example: with ParamCount 2, the list [5, 7]
            // is copied in, but [5] is logged and rejected.
            if(data.ParamCount == guidingParams.Count)
            {
                _instance._guidingParams.AddRange(guidingParams);
            }
            else
            {
                CommonUtility.Debug.LogError("GuidingSystem, 觸發的群組參數使用數量不符合, 不能執行 Id : " + id + ", 參數 Setting : " + data.ParamCount + " 使用 : " + guidingParams.Count);
                return false;
            }

            // Replaces any running group directly, without the cancel path, so the old group's
            // window is not notified.
            _instance._nowExecuteGroup = new GuidingExecuteGroup(data, _instance._guidingParams);
            // The first step is not dispatched here: ExecuteNextStep runs on the next Update,
            // after the script's step data has been cleared below.
            _instance._toNextStep = true;
            _instance.InvokeIL(ILGuideSystemClearStep);
            return true;
        }

        /// <summary>
        /// Forwards a window-opened event to the guide window only when a group is running and the
        /// window implements ITeachingUI; otherwise it is silently dropped.
        /// </summary>
        public static void TriggerWndInFinish(string wndFormName)
        {
            if(_instance == null)
            {
                return;
            }
            if(_instance._nowExecuteGroup == null)
            {
                return;
            }
            if(_instance._guideUI == null)
            {
                return;
            }
            var finishCondition = _instance._guideUI as ITeachingUI;
            if (finishCondition == null)
            {
                return;
            }

            finishCondition.TriggerWndInFinish(wndFormName);
        }

        /// <summary>
        /// Same guards as TriggerWndInFinish, forwarding a scene-entered event instead.
        /// </summary>
        public static void TriggerEnterScene(string sceneName)
        {
            if (_instance == null)
            {
                return;
            }
            if (_instance._nowExecuteGroup == null)
            {
                return;
            }
            if (_instance._guideUI == null)
            {
                return;
            }
            var finishCondition = _instance._guideUI as ITeachingUI;
            if (finishCondition == null)
            {
                return;
            }

            finishCondition.TriggerEnterScene(sceneName);
        }

        /// <summary>
        /// 執行引導步驟結束, 跳至下個步驟
        /// </summary>
        public static void FinishGuidingStep()
        {
            if(!IsGuiding())
            {
                return;
            }
            // Adds one to the zero-based index for the log, so index 0 prints as step 1.
            CommonUtility.Debug.Log("結束引導Group:" + _instance._nowExecuteGroup.GroupId + " 第:" + (_instance._nowExecuteGroup.NowGuidingStepIndex + 1) + " 步");
            // Only queues the advance; the next step starts on the following Update.
            _instance._toNextStep = true;
        }

        /// <summary>
        /// 停止引導
        /// </summary>
        public static void CancelGuiding()
        {
            CommonUtility.Debug.Log("GuideSystem CancelGuiding, 取消引導");
            // The flag is cleared before the group so that a pending advance cannot run against a
            // null group.
            _instance._toNextStep = false;
            _instance._nowExecuteGroup = null;
            var guidingUI = _instance._guideUI as IGuidingUI;
            if(guidingUI != null)
            {
                guidingUI.OnCancelGuiding();
            }
            
            // Dereferences _guideUI without a check, so it relies on OnGuideUILoaded having stored
            // the window.
            _instance._guideUI._SetVisible(false);
        }

        public static void SetOriginCityCameraHeight(float cameraHeight)
        {
            if (_instance == null)
                return;

            _instance.OriginCityCameraHeight = cameraHeight;
        }
       

        #region Guiding Logic
        /// <summary>
        /// 執行下一個步驟
        /// </summary>
        private void ExecuteNextStep()
        {
            // Cleared before dispatch so that a handler calling FinishGuidingStep synchronously,
            // as EnterScene does, queues the following step for the next Update.
            _toNextStep = false;

            _nowExecuteGroup.NextStep();

            // When the last step is done, the group ends and the window is hidden, with no cancel
            // callback.
            if (_nowExecuteGroup.IsFinish)
            {
                _nowExecuteGroup = null;
                _guideUI._SetVisible(false);
            }
            else
            {
                var step = _nowExecuteGroup.NowGuidingStep;
                CommonUtility.Debug.Log("開始引導Group:" + _instance._nowExecuteGroup.GroupId + " 第:" + (_instance._nowExecuteGroup.NowGuidingStepIndex + 1) + " 步");
                // A step type without a case here does nothing, and the group then waits until the
                // step is finished or cancelled.
                switch (step.StepType)
                {
                    case GuidingGroupStepType.Arrow:
                        ExecuteStepTypeArrow(step);
                        break;
                    case GuidingGroupStepType.OpenUI:
                        ExecuteStepTypeOpenUI(step);
                        break;
                    case GuidingGroupStepType.BuildingSelect:
                        ExecuteStepTypeBuildingSelect(step);
                        break;
                    case GuidingGroupStepType.EnterScene:
                        ExecuteStepTypeEnterScene(step);
                        break;
                    case GuidingGroupStepType.BuildingUnLock:
                        ExecuteStepTypeBuildingUnLock(step);
                        break;
                    case GuidingGroupStepType.SelectCanUpgradeBuilding:
                        ExecuteStepTypeSelectCanUpgradeBuilding(step);
                        break;
                }
            }
        }

        /// <summary>
        /// 步驟流程 - 顯示游標引導
        /// </summary>
        private async void ExecuteStepTypeArrow(GuidingStep guidingStep)
        {
            // Delays showing the arrow until RenderSystem reports its update as done.
            await new WaitUntil(() => 
            {
                return RenderSystem.IsHlodUpdateDone();
            });

            // Checked again because the group may have been cancelled or finished while waiting.
            if (IsGuiding())
            {
                // Unlike the OpenUI and EnterScene steps, this passes the group parameters to the
                // teaching window.
                UISystem.LoadWnd("WndForm_Teach", true, new TeachingStepUIData(guidingStep, _guidingParams));
            }
        }

        /// <summary>
        /// 步驟流程 - 開啟想要的UI, 並給予游標引導
        /// </summary>
        private void ExecuteStepTypeOpenUI(GuidingStep guidingStep)
        {
            //確保開啟UI時打開的是WndForm_Teach
            UISystem.LoadWnd("WndForm_Teach", true, new TeachingStepUIData(guidingStep, null));

            // The script receives the window name and the parameters, and it must return a bool;
            // false cancels the whole group.
            var result = InvokeIL(ILGuideSystemExecuteStepTypeOpenUI, guidingStep.OpenUIName, _guidingParams);
            if(!(bool)result)
            {
                CancelGuiding();
            }
        }

        /// <summary>
        /// 步驟流程 - 等待玩家點選目標建物
        /// </summary>
        private void ExecuteStepTypeBuildingSelect(GuidingStep guidingStep)
        {
            // The script handles building selection and is expected to call FinishGuidingStep when
            // the step is done.
            InvokeIL(ILGuideSystemExecuteStepTypeBuildingSelect, guidingStep);
        }

        /// <summary>
        /// 步驟流程 - 進入指定場景
        /// </summary>
        private void ExecuteStepTypeEnterScene(GuidingStep guidingStep)
        {
            LoadSceneType type;

            // Matching is case-sensitive because ignoreCase is false, so "GameCity" parses but
            // "gamecity" goes to the error branch.
            if (Enum.TryParse(guidingStep.SceneName, false, out type))
            {
                // Already in the target scene, so the step finishes at once; the advance still
                // waits for the next Update.
                if (NowScene == type)
                {
                    CommonUtility.Debug.Log("GuideSystem ExecuteStepTypeEnterScene, 與當前場景相同, 不需轉換, 直接完成此步驟");
                    FinishGuidingStep();
                }
                else
                {
                    CommonUtility.Debug.Log("GuideSystem ExecuteStepTypeEnterScene, 與當前場景不同, 轉換至場景 : " + type);
                    // The teaching window is loaded before the switch, so TriggerEnterScene can
                    // reach it once the new scene is entered.
                    UISystem.LoadWnd("WndForm_Teach", true, new TeachingStepUIData(guidingStep, null));
                    SceneSystem.SwitchToScene(type);
                }
            }
            else
            {
                // An unparsable name is logged and the step is skipped rather than the group being
                // cancelled.
                CommonUtility.Debug.LogError("GuideSystem ExecuteStepTypeEnterScene錯誤, 輸入的場景名稱無法使用 場景名稱 : " + guidingStep.SceneName + ", 直接完成此步驟");
                FinishGuidingStep();
            }
        }

        /// <summary>
        /// 步驟流程 - 設定顯示未解鎖建物
        /// </summary>
        private void ExecuteStepTypeBuildingUnLock(GuidingStep guidingStep)
        {
            InvokeIL(ILGuideSystemExecuteStepTypeBuildingUnLock, guidingStep);
        }

        private void ExecuteStepTypeSelectCanUpgradeBuilding(GuidingStep guidingStep)
        {
            InvokeIL(ILGuideSystemExecuteStepTypeSelectCanUpgradeBuilding, guidingStep);
        }

        /// <summary>
        /// Calls the named method on the script object through HotFixSystem and returns its result
        /// unchanged.
        /// </summary>
        private object InvokeIL(string methodName, params object[] param)
        {
            return HotFixSystem.Invoke(ILGuideSystemType, methodName, _ilGuideSystemIns, param);
        }
        #endregion
    }

    /// <summary>
    /// 指引步驟
    /// </summary>
    [Serializable]
    public class GuidingStep
    {
        #region 開啟引導游標相關
        /// <summary>
        /// One configured step; which field groups matter depends on StepType, according to the
        /// dispatch in ExecuteNextStep.
        /// </summary>
        [Header("該步驟的總類")]
        [SerializeField] public GuidingGroupStepType StepType;

        [Header("游標相關選項")]
        [SerializeField] public TeachingArrowType ArrowType; //直接嵌在原本的UI中或是該步驟需要浮游
        [SerializeField] public TeachingCloseEvent ArrowCloseType; //游標結束的事件
        [SerializeField] public GuidingArrowPosType ArrowPosType; //產生游標的位置類型
        /// <summary>
        /// Passed to the teaching window through TeachingStepUIData.
        /// </summary>
        [SerializeField] public string WndFormName;
        [SerializeField] public string RefGoPath; //只有ArrowType有場地, 可直接指定顯示引導位置的參考Go位置
        [SerializeField] public Vector2 OffsetPos; //ArrowType有場地時Offset位置
        [SerializeField] public bool OnlyClickRefGoPos; //游標指引位置目前先要把RefGo拿掉, 如果我要使用按下目標的按鈕才可以繼續時, 要將此參數設定為true
        //游標要放置的指定位置, ArrowPosType是GuidingArrowPosType.Custom時必填
        [SerializeField] public Vector2 Pos;
        [SerializeField] public TeachingArrowWaitType WaitType;
        [SerializeField] public TeachingArrowClickAreaType ClickAreaType;
        [SerializeField] public float Scale = 1.0f; //游標指引位置大小
        [SerializeField] public string WaitClipName = string.Empty; //游標停留狀態時播放的動畫名稱
        [SerializeField] public bool CircleOpen = true; //游標指引是否圈住接口
        [SerializeField] public Vector2 CustomClickAreaSize = Vector2.zero; //只有GuidingArrowPosType為Custom時必須填入, 如果是0或Null即是填入點擊範圍, 此類型需要搭配Pos欄位來顯示指引範圍
        #endregion

        #region 建物選擇相關
        /*******************************
         * 指定按鈕參數使用說明
         * BuildingButtonFindType = SetParam, 參數使用 BuildingButtonFindList 套入
         * BuildingButtonFindType = SetBuildingId, 參數使用 GuidingData.BuildingId 套入
         * BuildingButtonFindType = SetBuildingParam, 參數使用 BuildingSelectType 判斷該套入什麼
         * BuildingButtonFindType = SetBuildingLevelUp, 參數使用 GuidingData.BuildingId 查找當前等級, 並查找下一級套入
         * BuildingButtonFindType = FindParam, 參數使用 BuildingButtonFindList 來選取建物
         * BuildingButtonFindType = FindBuildingId, 參數使用 GuidingData.BuildingId 套入
         * BuildingButtonFindType = FindDonateBuilding, 參數使用 GuidingData.BuildingId 找出商船的當期要捐款建物
         * BuildingButtonFindType = FindBuildingParam,參數使用 BuildingSelectType 判斷該套入什麼, 沒有任何等級為前提下的指定建物
         * BuildingButtonFindType = FindBuildingParamAndLevelUpDisplay, 參數使用 BuildingSelectType 判斷該套入什麼, 在套入等級為0的前提下找出第一級建物位置
         * BuildingButtonFindType = FindBuildingLevelUp, 參數使用 GuidingData.BuildingId 查找當前等級, 並查找下一級
         * BuildingButtonFindType = FindBuildingLevelUpDisplay, 參數使用 GuidingData.BuildingId 查找當前等級, 並查找下一級且下一級等級為0時選擇, 用以選取引導顯示第一級建物
         * BuildingButtonFindType = FindGuildBuilding, 找玩家公會的建物
         * BuildingButtonFindType = FindBoostBuilding, 找出商船可提升的建物位置
         *******************************/
        [SerializeField] public GuidingBuildingButtonFindType BuildingButtonFindType;
        /// <summary>
        /// Used by the SetParam and FindParam find types, as listed above.
        /// </summary>
        [SerializeField] public List<int> BuildingButtonFindList = new List<int>();
        [Header("建物選擇相關")]
        [SerializeField] public GuidingBuildingSelectType BuildingSelectType;
        [SerializeField] public bool GoButtonWhenBuildingLevelUp;
        [SerializeField] public GuidingBuildingGoButton GoButtonType;
        #endregion

        #region 開啟UI相關
        /*******************************
         * 開啟UI的名稱請寫類型名稱開始的部份, 像是StageWnd.cs, 我只要寫StageWnd
         * WndForm_Enhancement引導該UI的WndFormName請用WndForm_Enhancement
         *******************************/
        [Header("開啟UI相關")]
        [SerializeField] public string OpenUIName;
        #endregion

        #region 進入場景相關
        /// <summary>
        /// Must spell a LoadSceneType member exactly, including case, or the step is logged and
        /// skipped.
        /// </summary>
        [Header("進入場景相關")]
        [SerializeField] public string SceneName;
        #endregion
    }

    /// <summary>
    /// 指引群組
    /// </summary>
    [Serializable]
    public class GuidingGroup
    {
        [SerializeField] public string GroupName;
        [SerializeField] public bool HideGroup; //此欄位true, 不會被TriggerGuiding Function觸發
        /// <summary>
        /// Must equal the number of parameters given to TriggerGuiding, or the trigger is rejected.
        /// </summary>
        [SerializeField] public int ParamCount;
        /// <summary>
        /// Looked up by TriggerGuiding; when ids repeat, only the first group is used.
        /// </summary>
        [SerializeField] int _groupId;
        [SerializeField] public List<GuidingStep> Steps = new List<GuidingStep>();

        public int GroupId { get { return _groupId; } }
    }

    /// <summary>
    /// 引導清單
    /// </summary>
    [CreateAssetMenu(fileName = "GuidingSetting", menuName = "Create GuidingSetting")]
    public class GuidingSetting : ScriptableObject
    {
        /// <summary>
        /// Serialized list of all groups in the asset; TriggerGuiding searches a copy of it.
        /// </summary>
        [SerializeField] List<GuidingGroup> _guidingGroups = new List<GuidingGroup>();

        public List<GuidingGroup> GuidinfGroups
        {
            get
            {
                return _guidingGroups;
            }
        }
    }
}


namespace ClientSystem
{
    /// <summary>
    /// Static facade over s_instance in which most members tolerate an unset instance by returning
    /// null, zero or a default.
    /// </summary>
    public class GameConfig
    {
        #region Instance

        /// <summary>
        /// Written only through GameConfigInstanceSetter.SetInstance.
        /// </summary>
        static GameConfigImpl s_instance;

        public static bool IsReady
        {
            get { return s_instance != null && s_instance.IsReady; }
        }

        public static bool IsReadyServerSetting
        {
            get { return s_instance != null && s_instance.IsReadyServerSetting; }
        }

        /// <summary>
        /// Reads 0 and ignores writes while no instance is set.
        /// </summary>
        public static int NowServerIndex
        {
            get
            {
                if (s_instance != null)
                    return s_instance.NowServerIndex;
                else
                    return 0;
            }

            set
            {
                if (s_instance != null)
                    s_instance.NowServerIndex = value;
            }
        }
        #endregion //Instance

        #region proppety

        /// <summary>
        /// The ?. operator yields null until an instance is set, so callers must handle null.
        /// </summary>
        public static BattleSetting BattleSetting
        {
            get
            {
                return s_instance?.BattleSetting;
            }
        }

        public static ServerConnectorSetting ServerSetting
        {
            get
            {
                return s_instance?.ServerSetting;
            }
        }

        public static FPSPerformanceSetting FPSPerformanceSetting
        {
            get
            {
                return s_instance?.FPSPerformanceSetting;
            }
        }

        public static Game.FlatBuffer.Types.MapBlockData[,] MapBlockDatas
        {
            get
            {
                return s_instance?.MapBlockDatas;
            }
        }

        public static Game.FlatBuffer.Types.MapAttributeData[,] MapAttributeDatas
        {
            get
            {
                return s_instance?.MapAttributeDatas;
            }
        }

        public static List<CityEditorData> CityEditorDatas
        {
            get
            {
                return s_instance?.CityEditorDatas;
            }
        }

        public static ServerInfo ServerInfo
        {
            get
            {
                return s_instance?.ServerInfo;
            }
        }

        public static GameSetting GameSetting
        {
            get
            {
                return s_instance?.GameSetting;
            }
        }

        #endregion

        public static void PreloadAsset(bool editorMode = false)
        {
            // Does nothing while no instance is set.
            s_instance?.PreloadAsset(editorMode);
        }

        public static GameMap.Runtime.FormatProfileGroup GetFormatProfile(string format)
        {
            // Unlike the other members, this has no null guard and needs an instance to be set.
            return s_instance.GetFormatProfile(format);
        }

        public static int SimpleModeMaxSkillCount()
        {
            // Both the instance and its GameSetting are checked, so a missing GameSetting also
            // yields 0.
            if (s_instance == null || s_instance.GameSetting == null)
                return 0;
            return s_instance.GameSetting.SimpleModeMaxSkillCount;
        }

        public static int SimpleModeMaxAttackCount()
        {
            if (s_instance == null || s_instance.GameSetting == null)
                return 0;
            return s_instance.GameSetting.SimpleModeMaxAttackCount;
        }

        /// <summary>
        /// Trails stay on when configuration is missing, for the player's own units, or outside
        /// simple mode. Example: an enemy unit in simple mode uses SimpleModeMoveTrialEnable.
        /// </summary>
        public static bool EnableTrail(BRASANO.Game.Map.UnitRelationType relationType)
        {
            if (s_instance == null || s_instance.GameSetting == null)
                return true;
            if (relationType == BRASANO.Game.Map.UnitRelationType.Self)
                return true;
            if (!RenderSystem.SimpleMode)
                return true;
            return s_instance.GameSetting.SimpleModeMoveTrialEnable;
        }

        /// <summary>
        /// Same order as EnableTrail but with no relation check: map effects are always on outside
        /// simple mode.
        /// </summary>
        public static bool EnableMapEffect()
        {
            if (s_instance == null || s_instance.GameSetting == null)
                return true;
            if (!RenderSystem.SimpleMode)
                return true;
            return s_instance.GameSetting.SimpleModeMapEffectEnable;
        }

        public static int SimpleModeMaxShowAvatar()
        {
            // With no configuration it returns 9999.
            if (s_instance == null || s_instance.GameSetting == null)
                return 9999;
            return s_instance.GameSetting.SimpleModeMaxShowAvatar;
        }

        public static float SimpleModeCheckInterval()
        {
            // Falls back to 1 when no configuration is set.
            if (s_instance == null || s_instance.GameSetting == null)
                return 1;

            return s_instance.GameSetting.SimpleModeCheckInterval;
        }

        public static float SimpleModeFps()
        {
            // Falls back to 10 when no configuration is set.
            if (s_instance == null || s_instance.GameSetting == null)
                return 10;
            return s_instance.GameSetting.SimpleModeFps;
        }

        public static int SimpleModeTriggerCount()
        {
            // Falls back to 1 when no configuration is set.
            if (s_instance == null || s_instance.GameSetting == null)
                return 1;

            return s_instance.GameSetting.SimpleModeTriggerCount;
        }

        public static double SimpleModeCD()
        {
            // Falls back to 10 when no configuration is set.
            if (s_instance == null || s_instance.GameSetting == null)
                return 10;

            return s_instance.GameSetting.SimpleModeCD;
        }

        /// <summary>
        /// Being nested inside GameConfig, subclasses can assign the private static s_instance
        /// through SetInstance.
        /// </summary>
        public abstract class GameConfigInstanceSetter : ISubClientSystem
        {
            protected void SetInstance(GameConfigImpl impl)
            {
                GameConfig.s_instance = impl;
            }
        }
    }

    /// <summary>
    /// Id and position pair, exposed as a list through GameConfig.CityEditorDatas.
    /// </summary>
    public class CityEditorData
    {
        public uint id;
        public Vector2 position;
    }

}
