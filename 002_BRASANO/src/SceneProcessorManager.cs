/*
 * Runs a scene switch as an ordered async pipeline over a list of registered scene component
 * processors. StartProcess plays the transition in, shares the collected transit data with every
 * processor, picks the platform setting for the (exit, enter) pair and sizes the total progress.
 * It then starts a progress-bar task alongside the work and runs processor exits, the stage
 * unload, the optional scene load and processor entries in that order. Exit, load and enter add to
 * a shared progress amount, and the bar task reads that amount every frame. The switch ends only
 * when the bar task has hidden the loading UI.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using MainScript.UIFramework;
using BRASANO.Framework.Camera;
using BRASANO.Game;
using BRASANO.Game.Battlefield;
using BRASANO.Game.PVP;
using BRASANO.Game.Zone;
using UIFramework;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.SceneManagement;
using AwaitExtensions;

public class SceneProcessorManager : MonoBehaviour, IAssetHolder
{
    List<ISceneComponentProcessor> sceneComponentProcessorList = null;
    List<GameBaseEntry> _gameBaseEntryList = null;
    SceneComponentGenerator sceneComponentGenerator = null;

    /// <summary>
    /// Share of the total progress given to scene loading when setting.IsLoadScene is true. For
    /// example, if processor amounts sum to 8, the loading amount is 0.2 * 8 / 0.8 = 2. The total
    /// becomes 10, so loading fills 20% of the bar.
    /// </summary>
    float LoadSceneInProgressRatio              = 0.2f;
    SceneData _sceneData;
    AsyncOperation _localSceneAsyncOp;

    /// <summary>
    /// Set once per switch by ComputeTotalProgressAmount. The bar divides the accumulated amount
    /// below by this value.
    /// </summary>
    float _totalSwitchSceneProgressAmount       = 0;
    /// <summary>
    /// Exit, scene loading and enter add to this amount while UpdateProgressBar reads it
    /// concurrently each frame.
    /// </summary>
    float _nowSwitchSceneProgressAmount         = 0;
    float _nowProgressRatio                     = 0;
    float _showProgressRatio                    = 0;
    /// <summary>
    /// The bar loop stops once the displayed ratio is within this margin of 1, that is, above 0.95.
    /// </summary>
    float _updateProgressDeviation              = 0.05f;
    /// <summary>
    /// Derived in ComputeTotalProgressAmount. Loading progress (0..1) is multiplied by this value
    /// before it is added to the current amount.
    /// </summary>
    float LoadSceneInProgressAmount             = 0;

    /// <summary>
    /// Holds at most one entry per transitOperation, because DoUpdateSceneTransitData replaces
    /// matches in place. StartProcess replaces it with an empty list after every switch.
    /// </summary>
    List<SceneTransitData> sceneTransitDataList = null;
    bool _IsOnSwitchProcess                     = false;
    public bool IsOnSwitchProcess
    {
        get {return _IsOnSwitchProcess;}
    }
    /// <summary>
    /// Keyed by (exit, enter) pairs. It stays null until the asynchronous setting load in
    /// InitSettingDict calls back.
    /// </summary>
    Dictionary<(LoadSceneType, LoadSceneType), SwitchSceneOperationBaseSetting> settingDict = null;
    SwitchSceneOperationBaseSetting setting = null;
    /// <summary>
    /// Static, so other code can check for a switch in progress without a reference to this
    /// manager.
    /// </summary>
    public static bool IsLoading { get; private set; }

    /// <summary>
    /// The processor list is not created here. RegisterProcessor creates it lazily, and the methods
    /// that loop over processors expect it to exist by then.
    /// </summary>
    private void Awake()
    {
        // Gen Scene Component Generator
        GameObject componentGeneratorIns = new GameObject("SceneComponetGenerator");
        componentGeneratorIns.transform.SetParent(transform);
        sceneComponentGenerator = componentGeneratorIns.AddComponent<SceneComponentGenerator>();
        // The generator calls the unguarded update directly, so its transit data is accepted even
        // while a switch is running.
        sceneComponentGenerator.RegisterUpdateSceneTransitDataCallBack(DoUpdateSceneTransitData);

        // Gen Transit Data Generator
        GameObject transitDataGeneratorObj = new GameObject("SceneTransitDataGenerator");
        transitDataGeneratorObj.transform.SetParent(transform);
        transitDataGeneratorObj.AddComponent<SceneTransitDataGenerator>();

        _gameBaseEntryList = new List<GameBaseEntry>();

        InitSettingDict();
    }
    private void InitSettingDict()
    {
        // Callback-based load. Until the callback runs, UpdateSceneOperationSetting finds
        // settingDict null and falls back to a default setting.
        SettingLoaderAdapt.LoadSetting<PlatformLoadSceneSetting>("Assets/Res/Setting/PlatformLoadSceneSetting.asset", (obj) =>
        {
            CommonUtility.Debug.Log($"Set Scene Setting with {Application.platform}", CommonUtility.LogTag.System);
            settingDict = (obj as PlatformLoadSceneSetting).GetSceneSettingDict(Application.platform);
        });
    }
    /// <summary>
    /// 用切换场景操作的enum拿SceneTransitData
    /// </summary>
    public SceneTransitData TryGetSceneTransitDataByOperation(ScenTransitOperation transitOperation)
    {
        // Returns the first stored entry for the operation. If there is none, it returns a freshly
        // generated one, which is not added to the list.
        if (sceneTransitDataList == null)
        {
            sceneTransitDataList = new List<SceneTransitData>();
        }
        foreach (SceneTransitData data in sceneTransitDataList)
        {
            if (data.transitOperation == transitOperation)
            {
                return data;
            }
        }
        return SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(transitOperation);
    }

    /// <summary>
    /// 由Event的Data更新，例如一进战场，或者结束引导，需要事先通知到SceneTransitData，否则销毁和进入时，数据延迟一步
    /// </summary>
    public void UpdateSceneTransitData(SceneTransitData sceneTransitData)
    {
        // Rejects callers from outside during a switch. Processors and the generator use the
        // callback to DoUpdateSceneTransitData, which has no such guard.
        if (_IsOnSwitchProcess)
        {
            CommonUtility.Debug.LogError($"Error : Try to register {sceneTransitData.transitOperation} on process");
            return;
        }
        DoUpdateSceneTransitData(sceneTransitData);
    }

    private void DoUpdateSceneTransitData(SceneTransitData sceneTransitData)
    {
        if (sceneTransitDataList == null)
        {
            sceneTransitDataList = new List<SceneTransitData>();
        }
        // A default-valued struct counts as "nothing to record", so it is neither stored nor
        // broadcast.
        if (sceneTransitData.Equals(default(SceneTransitData)))
        {
            return;
        }
        // Replaces in place to keep one entry per operation. In both branches every processor then
        // receives the whole list.
        for (int i = 0, length = sceneTransitDataList.Count; i < length; i++)
        {
            if (sceneTransitDataList[i].transitOperation == sceneTransitData.transitOperation)
            {
                sceneTransitDataList[i] = sceneTransitData;
                UpdateTransitDataInProcessor(sceneTransitDataList);
                return;
            }
        }
        sceneTransitDataList.Add(sceneTransitData);
        UpdateTransitDataInProcessor(sceneTransitDataList);
    }
    private void UpdateTransitDataInProcessor(List<SceneTransitData> transitDataList)
    {
        // Every processor receives the same list instance, not a copy.
        foreach(ISceneComponentProcessor item in sceneComponentProcessorList)
        {
            item.UpdateTransitDataList(transitDataList);
        }
    }
    public async Task StartProcess(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        // A second call during a switch logs an error, and its task completes at once without
        // switching.
        if (_IsOnSwitchProcess)
        {
            CommonUtility.Debug.LogError("Scene Error : Previous Not Loading End");
            return;
        }
        PerformanceSystem.EnableAutoCheckSimpleMode(false);
        _IsOnSwitchProcess = true;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        IsLoading = true;
        // The garbage collector stays off for the whole switch and is turned back on only after
        // the progress bar finishes.
        GarbageCollector.GCMode = GarbageCollector.Mode.Disabled;
        Application.backgroundLoadingPriority = ThreadPriority.High;

        CommonUtility.Debug.Log("Start Process Time");
        var startProcessWatch = new Stopwatch();
        startProcessWatch.Start();
        await SceneTransitionIn(exitScene, enterScene);

        // Must run before the bar task starts, because it sets the total amount. With a total of
        // 0, UpdateProgressBar logs and returns immediately.
        await HandleSceneTransitDataBeforeLoaded(exitScene, enterScene);

        // Deliberately not awaited here, so the bar animates while exit, load and enter run. It is
        // awaited at the end, so the switch is not over until the bar and the transition out are
        // done.
        Task updateProgressTask = UpdateProgressBar();
        CommonUtility.Debug.Log($"Start Update Progress");

        await ProcessExitScene(exitScene, enterScene, sceneTransitDataList);
        CommonUtility.Debug.Log($"Process Exit Scene Success");

        // Unloads any scene recorded in _sceneData by an earlier LoadStage or addressable load
        // before the next scene loads.
        await UnloadStageCheck();

        // setting was chosen in HandleSceneTransitDataBeforeLoaded for this exit/enter pair.
        if (setting.IsLoadScene)
        {
            await LoadSceneAsync(enterScene);
        }
        CommonUtility.Debug.Log($"Load Scene Success", CommonUtility.LogTag.System);

        await ProcessEnterScene(exitScene, enterScene, sceneTransitDataList);
        CommonUtility.Debug.Log($"Process Enter Scene Success", CommonUtility.LogTag.System);

        startProcessWatch.Stop();
        CommonUtility.Debug.Log($"Total Enter Scene Cost Time : {startProcessWatch.Elapsed.TotalMilliseconds:00}", CommonUtility.LogTag.System);
        await updateProgressTask;

        CommonUtility.Debug.Log($"Update Progress Success", CommonUtility.LogTag.System);
        _IsOnSwitchProcess = false;
        // Transit data gathered for this switch does not carry over to the next one.
        sceneTransitDataList = new List<SceneTransitData>();
        GarbageCollector.GCMode = GarbageCollector.Mode.Enabled;
        Application.backgroundLoadingPriority = ThreadPriority.Low;
        IsLoading = false;
        // Runs after _IsOnSwitchProcess is cleared, so handlers may call UpdateSceneTransitData
        // without being rejected.
        HandleSceneTransitDataAfterLoaded(exitScene, enterScene);

        PerformanceSystem.EnableAutoCheckSimpleMode(true);
    }

    async Task SceneTransitionIn(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        bool IsMaskDraw = false;
        // Entering zone, PVP or battlefield draws the transition by default. The switch below can
        // turn the mask on and, for some pairs, force the transition. For example, City to Map and
        // Map to City set both flags, and City to Zone with teachGroup 0 keeps the transition but
        // no mask.
        bool IsTransitionDraw = enterScene == LoadSceneType.GameZone || enterScene == LoadSceneType.GamePVP || enterScene == LoadSceneType.GameBattlefield;

        switch (exitScene)
        {
            case LoadSceneType.GameCity:
            {
                switch (enterScene)
                {
                    case LoadSceneType.GameMap:
                    {
                        IsMaskDraw = true;
                        IsTransitionDraw = true;
                        break;
                    }
                    case LoadSceneType.GameZone:
                    {
                        int teachGroup = TeachingSystem.TeachSystem.CheckUsingZoneGroup;
                        // The mask is drawn only when a teaching group is set and not yet
                        // finished.
                        IsMaskDraw = !(teachGroup == 0 || ModuleQueryAdapter.IsTeachingGroupFinished(teachGroup)); // 有引导要卡死，引导期间不会让玩家看到切换过程
                        break;
                    }
                    case LoadSceneType.GamePVP:
                    case LoadSceneType.GameBattlefield:
                    {
                        IsMaskDraw = false;
                        break;
                    }
                    default:
                    {
                        IsMaskDraw = false;
                        break;
                    }
                }
                break;
            }
            case LoadSceneType.GameMap:
            {
                if (enterScene == LoadSceneType.GameCity)
                {
                    IsMaskDraw = true;
                    IsTransitionDraw = true;
                }
                break;
            }
            case LoadSceneType.GameZone:
            {
                switch (enterScene)
                {
                    case LoadSceneType.GameMap:
                    {
                        IsMaskDraw = false;
                        IsTransitionDraw = true;
                        break;
                    }
                    case LoadSceneType.GameCity:
                    {
                        int teachGroup = TeachingSystem.TeachSystem.CheckUsingZoneGroup;
                        IsMaskDraw = !(teachGroup == 0 || ModuleQueryAdapter.IsTeachingGroupFinished(teachGroup)); // 有引导要卡死，引导期间不会让玩家看到切换过程
                        IsTransitionDraw = true;
                        break;
                    }
                    case LoadSceneType.GameZone:
                    {
                        IsMaskDraw = false;
                        break;
                    }
                    default:
                    {
                        IsMaskDraw = false;
                        break;
                    }
                }
                break;
            }
            case LoadSceneType.GamePVP:
            case LoadSceneType.GameBattlefield:
            {
                if (enterScene == LoadSceneType.GamePVP || enterScene == LoadSceneType.GameBattlefield)
                {
                    IsMaskDraw = false;
                }
                break;
            }
            default:
            {
                IsMaskDraw = false;
                break;
            }
        }
        // With no transition, UISystem.SetTransitionIn is never called.
        if (!IsTransitionDraw)
        {
            return;
        }
        await UISystem.SetTransitionIn(IsMaskDraw);
    }
    async Task HandleSceneTransitDataBeforeLoaded(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        // Lets each processor push transit data through the unguarded path while the switch runs.
        foreach (ISceneComponentProcessor item in sceneComponentProcessorList)
        {
            item.RegisterUpdateTransitDataCallBack(DoUpdateSceneTransitData);
        }
        UpdateTransitDataInProcessor(sceneTransitDataList);

        // Must come before ComputeTotalProgressAmount, which reads setting.IsLoadScene.
        UpdateSceneOperationSetting(exitScene, enterScene);
        _nowSwitchSceneProgressAmount = 0;
        _totalSwitchSceneProgressAmount = ComputeTotalProgressAmount(exitScene, enterScene); // 这个函数要在所有东西都准备好后调用
    }

    void UpdateSceneOperationSetting(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        if (settingDict == null || !settingDict.ContainsKey((exitScene, enterScene)))
        {
            CommonUtility.Debug.LogError($"Error : Scene Setting Dict Not Initialize");
            // A default setting keeps later reads of setting non-null when the pair is missing or
            // the dictionary has not loaded yet.
            setting = new SwitchSceneOperationBaseSetting();
            return;
        }
        setting = settingDict[(exitScene, enterScene)];
    }

    /// <summary>
    /// Runs beside the switch work and polls the shared amount once per frame.
    /// </summary>
    private async Task UpdateProgressBar()
    {
        if (_totalSwitchSceneProgressAmount == 0)
        {
            CommonUtility.Debug.LogError($"Error : Total Progress Cost 0");
            return;
        }
        // 更新进度
        _showProgressRatio = 0;
        // Shown never exceeds real, so the loop ends only once the accumulated amount passes 95%
        // of the total.
        while (_showProgressRatio + _updateProgressDeviation < 1)
        {
            _nowProgressRatio = _nowSwitchSceneProgressAmount / _totalSwitchSceneProgressAmount;
            if (UISystem.IsLongLoadingVisible)
            {
                // While the long loading window is visible, the bar rises at most deltaTime per
                // frame and never past the real ratio. With shown 0.3, real 0.5 and deltaTime
                // 0.016, it shows 0.316. A full bar therefore takes about one second or more.
                _showProgressRatio = Math.Min(_showProgressRatio + Time.deltaTime, _nowProgressRatio);
            }
            else
            {
                _showProgressRatio = _nowProgressRatio;
            }
            UISystem.SendUIEvent("WndForm_LoadingLong", UIEventID.LongLoadProgress, _showProgressRatio);

            await new WaitForUpdate();
        }

        // 完成
        if (UISystem.IsLongLoadingVisible)
        {
            // Waits for the loading UI to report its end before hiding it and playing the
            // transition out.
            await new WaitUntil(() => UISystem.IsLoadingUIEnd);
        }
        UISystem.SendUIEvent("WndForm_LoadingLong", UIEventID.SetInvisible);
        await UISystem.SetTransitionOut();
    }

    float ComputeTotalProgressAmount(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        // Sums each processor's exit amount and the enter amount of every processor the generator
        // does not treat as an entry. The generator's estimate for the entering scene's entry is
        // added separately, because that entry is only generated in ProcessEnterScene.
        float totalComputeAmount = 0;
        foreach (ISceneComponentProcessor processor in sceneComponentProcessorList)
        {
            totalComputeAmount += processor.GetExitProcessPercent(exitScene, enterScene);
            if (!sceneComponentGenerator.IsEntryProcessor(processor))
            {
                totalComputeAmount += processor.GetEnterProcessPercent(exitScene, enterScene);
            }
        }
        totalComputeAmount += sceneComponentGenerator.GetEntryOfEnterSceneTotalProgressAmount(exitScene, enterScene);

        // Adds the loading share so it forms LoadSceneInProgressRatio of the final total.
        if (setting.IsLoadScene)
        {
            float leftRatio = (1 - LoadSceneInProgressRatio);
            LoadSceneInProgressAmount = LoadSceneInProgressRatio * totalComputeAmount / leftRatio;
            totalComputeAmount += LoadSceneInProgressAmount;
        }
        return totalComputeAmount;
    }
    public async Task ProcessExitScene(LoadSceneType exitScene, LoadSceneType enterScene, List<SceneTransitData> transitDataList)
    {
        // Processors exit one after another in list order, each adding its returned amount to the
        // shared progress.
        foreach (ISceneComponentProcessor component in sceneComponentProcessorList)
        {
            _nowSwitchSceneProgressAmount += await component.ExitScene(exitScene, enterScene);
        }
        ISceneComponentProcessor curEntry = sceneComponentGenerator.NowEntryProcessor;
        // The entry generated for the scene being left is removed and its GameObject destroyed.
        RemoveProcessor(curEntry, true);
    }
    public async Task ProcessEnterScene(LoadSceneType exitScene, LoadSceneType enterScene, List<SceneTransitData> transitDataList)
    {
        // The new entry is inserted at the front, so it enters before the other processors.
        ISceneComponentProcessor curEntry = sceneComponentGenerator.GenerateEntry(enterScene);
        RegisterProcessor(curEntry, true);
        foreach (ISceneComponentProcessor component in sceneComponentProcessorList)
        {
            _nowSwitchSceneProgressAmount += await component.EnterScene(exitScene, enterScene);
        }
    }
    public void HandleSceneTransitDataAfterLoaded(LoadSceneType exitScene, LoadSceneType enterScene)
    {
        // Loops over a copy, so handlers can register or remove processors without breaking the
        // enumeration.
        foreach (ISceneComponentProcessor component in new List<ISceneComponentProcessor>(sceneComponentProcessorList))
        {
            component.HandleSceneTransitDataAfterLoaded(exitScene, enterScene);
        }
    }
    bool IsLocalScene(LoadSceneType sceneType)
    {
        // Only GameInit loads through the local path. Every other scene type uses the addressable
        // path.
        return sceneType == LoadSceneType.GameInit;
    }
    async Task LoadSceneByLocal(LoadSceneType sceneType)
    {
        _localSceneAsyncOp = AssetLoadSystem.LoadLocalScene(sceneType);
        
        float progress = 0;
        while (!_localSceneAsyncOp.isDone)
        {
            // Adds only the increase since the last reading. For example, with a loading amount of
            // 2, progress moving from 0.4 to 0.9 adds 1.0.
            if (progress <= _localSceneAsyncOp.progress)
            {
                _nowSwitchSceneProgressAmount += (_localSceneAsyncOp.progress - progress) * LoadSceneInProgressAmount;
                progress = _localSceneAsyncOp.progress;
                await new WaitForUpdate();
            }
        }  
        // 因为后续有SceneDelegate的执行，执行过完需要1-2帧，所以先这样占位，但是最上层会防止玩家在这帧进行操作
        _nowSwitchSceneProgressAmount += (_localSceneAsyncOp.progress - progress) * LoadSceneInProgressAmount; 
    }

    async Task LoadSceneByAddressable(LoadSceneType sceneType)
    {
        // Waits 0.2 seconds before the load starts.
        await new WaitForSeconds(0.2f);
        // Single mode replaces the loaded scenes. The new scene is taken as the last one in
        // SceneManager.
        AsyncOperation loadSceneOp = AssetLoadSystem.LoadScene(sceneType, LoadSceneMode.Single);
        float progress = 0;
        while (!loadSceneOp.isDone)
        {
            if (progress <= loadSceneOp.progress)
            {
                _nowSwitchSceneProgressAmount += (loadSceneOp.progress - progress) * LoadSceneInProgressAmount;
                progress = loadSceneOp.progress;
                await new WaitForUpdate(); // 这里无法用SceneManager.LoadSceneAsync(levelName).isDone相比IEnumerator，有更大的误差，所以只能一帧延后才能再次读取进度
            }
        }
        _nowSwitchSceneProgressAmount += (loadSceneOp.progress - progress) * LoadSceneInProgressAmount;
        // Recorded so that UnloadStageCheck on the next switch passes this scene to
        // AssetLoadSystem.UnLoadScene.
        _sceneData = new SceneData()
        {
            Op = loadSceneOp,
            SceneIns = SceneManager.GetSceneAt(SceneManager.sceneCount - 1)
        };
    }
    
    public async Task LoadSceneAsync(LoadSceneType sceneType)
    {
        if (IsLocalScene(sceneType))
        {
            await LoadSceneByLocal(sceneType);
        }
        else
        {
            await LoadSceneByAddressable(sceneType);
        }
    }
    // 资源阶段会统一加载，这阶段只是读取Ins获取摄像机参数、After阶段取的entry里挂的敌兵
    public async Task LoadStage(string stageName, LoadSceneType sceneType)
    {
        // Loaded additively on top of the current scene. The last scene index is taken as the
        // stage just loaded.
        AsyncOperation loadSceneOp = AssetLoadSystem.LoadScene(stageName, LoadSceneMode.Additive);
        await new WaitUntil(() => loadSceneOp.isDone);
        Scene stageScene = SceneManager.GetSceneAt(SceneManager.sceneCount - 1);
        // Stored so the next switch's UnloadStageCheck unloads the stage.
        _sceneData = new SceneData()
        {
            Op = loadSceneOp,
            SceneIns = SceneManager.GetSceneAt(SceneManager.sceneCount - 1)
        };
        GameObject[] rootGameObjects = stageScene.GetRootGameObjects();
        for (int i = 0; i < rootGameObjects.Length; i++)
        {
            // Only roots that contain a CameraControllerBase are changed. Those roots are
            // deactivated, and their camera settings are copied onto the entry's controller.
            CameraControllerBase cameraControllerBase = rootGameObjects[i].GetComponentInChildren<CameraControllerBase>();
            if (cameraControllerBase != null)
            {
                // 避免先显示不该显示的背景东西闪一下
                rootGameObjects[i].SetActive(false);
                // Returns null for scene types without an entry lookup, or when no entry exists.
                // Then the root is only deactivated.
                CameraControllerBase entryCameraController = GetEntryCameraController(sceneType);
                if (entryCameraController != null)
                {
                    entryCameraController.MoveTargetPositionToScreenCenterAtY(cameraControllerBase.cameraTranslateTransform.position, cameraControllerBase.cameraTranslateTransform.position.y);
                    entryCameraController.translateBound = cameraControllerBase.translateBound;
                    entryCameraController.scaleThreshold = cameraControllerBase.scaleThreshold;
                    entryCameraController.turningBackYMin = cameraControllerBase.turningBackYMin;
                    entryCameraController.turningBackYMax = cameraControllerBase.turningBackYMax;
                    entryCameraController.turningBackSpeed = cameraControllerBase.turningBackSpeed;
                    entryCameraController.slideMultiplier = cameraControllerBase.slideMultiplier;
                    entryCameraController.smoothMoveSpeed = cameraControllerBase.smoothMoveSpeed;
                    entryCameraController.smoothMoveCurve = cameraControllerBase.smoothMoveCurve;
                    entryCameraController.speedDownMaxStartSpeed = cameraControllerBase.speedDownMaxStartSpeed;
                    entryCameraController.speedDownMultiplier = cameraControllerBase.speedDownMultiplier;
                    entryCameraController.speedDownDuration = cameraControllerBase.speedDownDuration;
                    entryCameraController.speedDownCurve = cameraControllerBase.speedDownCurve;
                    entryCameraController.dragEdgeMoveSpeed = cameraControllerBase.dragEdgeMoveSpeed;
                    entryCameraController.dragEdgeValidScreenPercent = cameraControllerBase.dragEdgeValidScreenPercent;
                    entryCameraController.notifyOverDistanceThreshold = cameraControllerBase.notifyOverDistanceThreshold;
                    entryCameraController.swipeThreshold = cameraControllerBase.swipeThreshold;
                    entryCameraController.enableRotation = cameraControllerBase.enableRotation;
                    entryCameraController.rotationConfigs = cameraControllerBase.rotationConfigs;
                    entryCameraController.enableChangeFOV = cameraControllerBase.enableChangeFOV;
                    entryCameraController.fovConfigs = cameraControllerBase.fovConfigs;
                    entryCameraController.simulateInterval = cameraControllerBase.simulateInterval;
                }
            }
        }
    }

    CameraControllerBase GetEntryCameraController(LoadSceneType sceneType)
    {
        // Finds the scene's entry object with FindObjectOfType and returns its camera controller.
        // Only zone, PVP and battlefield are handled.
        switch (sceneType)
        {
            case LoadSceneType.GameZone:
            {
                ZoneEntry entry = GameObject.FindObjectOfType<ZoneEntry>();
                if (entry != null)
                {
                    return entry.cameraController;
                }
                break;
            }
            case LoadSceneType.GamePVP:
            {
                PVPEntry entry = GameObject.FindObjectOfType<PVPEntry>();
                if (entry != null)
                {
                    return entry.cameraController;
                }
                break;
            }
            case LoadSceneType.GameBattlefield:
            {
                BattlefieldEntry entry = GameObject.FindObjectOfType<BattlefieldEntry>();
                if (entry != null)
                {
                    return entry.cameraController;
                }
                break;
            }
            default:
            {
                break;
            }
        }
        return null;
    }
    public void RegisterProcessor(ISceneComponentProcessor processor, bool IsFirst = false)
    {
        // Creates the list on first registration. Duplicates and null are ignored.
        if (sceneComponentProcessorList == null)
        {
            sceneComponentProcessorList = new List<ISceneComponentProcessor>();
        }
        if (sceneComponentProcessorList.Contains(processor))
        {
            return;
        }
        if (processor == null)
        {
            return;
        }
        if (!IsFirst)
        {
            sceneComponentProcessorList.Add(processor);
        }
        else
        {
            // Entries are registered first, so they lead the exit and enter loops.
            sceneComponentProcessorList.Insert(0, processor);
        }
        
        if (processor is GameBaseEntry entry)
        {
            // Entries are also tracked separately so GetEntry can find them by type.
            _gameBaseEntryList.Add(entry);
        }
        // A new processor receives the current transit list at once, which may be null if nothing
        // has been recorded yet.
        processor.UpdateTransitDataList(sceneTransitDataList);
    }
    public void RemoveProcessor(ISceneComponentProcessor processor, bool isDestroy = false)
    {    
        if (sceneComponentProcessorList == null || processor == null)
        {
            return;
        }
        if (sceneComponentProcessorList.Contains(processor))
        {
            sceneComponentProcessorList.Remove(processor);
        }
        if (processor is GameBaseEntry entry && _gameBaseEntryList.Contains(entry))
        {
            _gameBaseEntryList.Remove(entry);
        }
        // When destroying, the processor's whole GameObject is destroyed, not just the component.
        if (isDestroy)
        {
            if (processor is MonoBehaviour monobehaviour)
            {
                GameObject.Destroy(monobehaviour.gameObject);
            }
        }
        
    }

    async Task UnloadStageCheck()
    {
        // A default _sceneData means no scene is recorded, so there is nothing to unload.
        if (_sceneData.Equals(default(SceneData)))
        {
            return;
        }
        AsyncOperation unloadSceneOp = AssetLoadSystem.UnLoadScene(_sceneData.SceneIns);
        if (unloadSceneOp != null)
        {
            await new WaitUntil(()=> unloadSceneOp.isDone);
        }
        // Cleared so the same scene is not unloaded twice.
        _sceneData = default;
    }
    public T GetEntry<T>() where T : GameBaseEntry
    {
        // Returns the first registered entry assignable to T, in registration order, or null if
        // none matches.
        for (int i = 0; i < _gameBaseEntryList.Count; i++)
        {
            T target = _gameBaseEntryList[i] as T;
            if (target != null)
            {
                return target;
            }
        }
        return default(T);
    }
}
