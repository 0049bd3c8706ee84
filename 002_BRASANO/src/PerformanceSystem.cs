/*
 * Spreads per-frame work over frames and steers garbage collection from one instance. Each Update
 * first sets a work budget from the current FPS and runs that many scheduled process items. It
 * then sends out every queued dirty UI data and applies a limited batch of deferred SetActive
 * requests. Last, it counts down the frames that GC stays disabled. The static entry points go
 * through _instance, which DoSystemInit sets; several of them use it without a null check, so they
 * need init to have run. The instantiation wrappers count the objects they create, and once that
 * count reaches the configured threshold, TriggerGC is polled each frame until its timer and FPS
 * allow a run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.Scripting;
using ILScript.Core;

using ILMethod=ILRuntime.CLR.Method.IMethod;
using ILRuntime.Runtime.Enviorment;

public class PerformanceSystem : ISubClientSystem
{
    public int TRIGGER_GC_INST_COUNT = 200;

    /// <summary>
    /// Divisor for the deferred SetActive queue: each frame handles about a tenth of the pending
    /// requests, clamped between the min and max counts below.
    /// </summary>
    const int ONE_FRAME_NOTIFY_UIDATA_LIMIT = 10;
    /// <summary>
    /// The single live instance that the static entry points route through; each DoSystemInit
    /// replaces it.
    /// </summary>
    private static PerformanceSystem _instance;

    /// <summary>
    /// Seconds left before TriggerGC may run. It starts at 5 until AllInitDone reads AutoGCGapTime,
    /// and it is reset to that gap after each run.
    /// </summary>
    float _nextRemainTime = 5.0f;
    /// <summary>
    /// UI data waiting for notification, with an initial capacity of 1000. The same object may be
    /// queued more than once.
    /// </summary>
    private Queue<IUIData> _dirtyUIDataQueue = new Queue<IUIData>(1000);
    /// <summary>
    /// Latest requested active state per instance id; the queue below keeps first-request order and
    /// holds one entry per pending id, because repeat requests only update this map.
    /// </summary>
    private Dictionary<int, ActiveGameObject> _instanceIdToActiveGo = new Dictionary<int, ActiveGameObject>();
    private Queue<int> _activeGoInsIdQueue = new Queue<int>();
    /// <summary>
    /// Lower and upper bounds on how many deferred SetActive requests are applied in one frame.
    /// </summary>
    private int _processActiveGameObjectPerFrameMinCount = 5;
    private int _processActiveGameObjectPerFrameMaxCount = 100;
    bool HighPerformanceMode = true;

    /// <summary>
    /// Frames left with GC disabled; the count only goes down while no scene is loading.
    /// </summary>
    private int _highPerformanceModeRemainFrame = 0;
    /// <summary>
    /// Objects instantiated through InstantiateObj since the last triggered GC.
    /// </summary>
    private int _TotalInstCount = 0;
    /// <summary>
    /// Game time gathered toward the next simple-mode sample, and the number of low-FPS samples in
    /// a row.
    /// </summary>
    private float _nowSimpleModeCheckTime = 0.0f;
    private int _nowSimpleModeTriggerCount = 0;
    private bool _autoCheckSimpleMode = false;
    /// <summary>
    /// Real time of the last automatic simple-mode switch; 0 means there is no cooldown yet.
    /// </summary>
    private double _autoCheckCD = 0.0f;

    /// <summary>
    /// Scheduled process items, drained by ProcessActionQueue up to the per-frame budget.
    /// </summary>
    DataStructures.PriorityQueue<IPerformanceProcessData> processQueue = new DataStructures.PriorityQueue<IPerformanceProcessData>();

    /// <summary>
    /// Hotfix object and method handles; they stay null until HotFixSystemDone succeeds and are
    /// cleared again in OnDestroy.
    /// </summary>
    ILMonoWarp _ilWrap;
    ILRuntime.CLR.TypeSystem.IType _ilWarpType;
    ILMethod _ilExitSscene;
    ILMethod _ilEnterScene;
    ILMethod _ilTriggerGC;

    PerformanceProcessDataGenerator processDataGenerator;
    PerformanceSettingProfiles performanceSettingProfiles;
    int nowProcessDataCountPerFrame;

    /// <summary>
    /// Throws if read before DoSystemInit, because _instance is dereferenced directly.
    /// </summary>
    public static bool IsProcessing => _instance.processQueue.Size() > 0;

    /// <summary>
    /// Handles two flow stages: AllInitDone reads config, builds the process generator and tunes
    /// the object pool; HotFixSystemDone creates the hotfix object and looks up its methods.
    /// </summary>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.AllInitDone)
        {
            if (ClientSystem.GameConfig.GameSetting != null)
            {
                _nextRemainTime = ClientSystem.GameConfig.GameSetting.AutoGCGapTime;
            }

            processDataGenerator = new PerformanceProcessDataGenerator(ConfigSystem.SuggestionQuality);
            performanceSettingProfiles = AssetLoader.AssetRequests.NowPerformanceSetting;
            // A missing profile is only logged. The budget then stays 0, and ProcessActionQueue
            // still runs one item per frame.
            if(performanceSettingProfiles == null)
            {
                CommonUtility.Debug.LogError("Error: Can't find performance setting");
            }

            // Pool limits by quality tier: 0 or below gives 60 idle and 6, up to 1 gives 100 and
            // 10, up to 3 gives 150, up to 4 gives 200. Quality 2 takes the third branch; quality
            // above 4 leaves the pool settings untouched.
            if (ConfigSystem.SuggestionQuality <= 0)
            {
                SoldaLix.Playback.SoldaLixObjectPool.MaxIdleLimit = 60;
                SoldaLix.Playback.SoldaLixObjectPool.EnqueueDestroyCount = 6;
                SoldaLix.Playback.SoldaLixObjectPool.DestroyPerFrame = 1;
            }
            else if (ConfigSystem.SuggestionQuality <= 1)
            {
                SoldaLix.Playback.SoldaLixObjectPool.MaxIdleLimit = 100;
                SoldaLix.Playback.SoldaLixObjectPool.EnqueueDestroyCount = 10;
                SoldaLix.Playback.SoldaLixObjectPool.DestroyPerFrame = 1;
            }
            else if (ConfigSystem.SuggestionQuality <= 3)
            {
                SoldaLix.Playback.SoldaLixObjectPool.MaxIdleLimit = 150;
                SoldaLix.Playback.SoldaLixObjectPool.EnqueueDestroyCount = 10;
                SoldaLix.Playback.SoldaLixObjectPool.DestroyPerFrame = 1;
            }
            else if (ConfigSystem.SuggestionQuality <= 4)
            {
                SoldaLix.Playback.SoldaLixObjectPool.MaxIdleLimit = 200;
                SoldaLix.Playback.SoldaLixObjectPool.EnqueueDestroyCount = 10;
                SoldaLix.Playback.SoldaLixObjectPool.DestroyPerFrame = 1;
            }
        }
        else if(flow == ClientSystemFlow.HotFixSystemDone)
        {
            string typeName=ILScriptDefine.ILCoreFullName("ILPerformanceSystem");
            // On failure the method handles stay null, so the EnterScene and ExitScene guards skip
            // the hotfix calls.
            _ilWrap = HotFixSystem.Invoke(typeName, "NewObject", null, null) as ILMonoWarp;
            if (_ilWrap == null)
            {
                CommonUtility.Debug.LogError("Init IL PerformanceSystem Faild");
                return;
            }
            _ilWarpType = HotFixSystem.LoadedTypes(typeName);
            // Methods are looked up by name and parameter count; the counts must match what the
            // IL* methods push after the instance.
            _ilEnterScene = _ilWarpType.GetMethod("EnterScene", 2, false);
            _ilExitSscene = _ilWarpType.GetMethod("ExitScene", 2, false);
            _ilTriggerGC = _ilWarpType.GetMethod("TriggerGC", 0, false);
        }
    }

    /// <summary>
    /// When an instance already exists, the pending UI queue on this object is emptied before the
    /// static reference is replaced.
    /// </summary>
    protected override void DoSystemInit(object initData)
    {
        if (_instance != null)
        {
            _dirtyUIDataQueue.Clear();
            _instance = null;
        }

        _instance = this;

        // DOTween capacity: 1000 tweeners and 100 sequences.
        DG.Tweening.DOTween.SetTweensCapacity(1000, 100);
    }

    void Update()
    {   
        // The budget is computed before ProcessActionQueue, so the same frame's FPS applies. The
        // GC check comes last and is skipped when GameSetting is missing.
        UpdateProcessDataCountPerFrame();
        _instance.ProcessActionQueue();
        _instance.ProcessDirtyUIDataQueue();

        _instance.ProcessActiveGameObjectQueue();
        UpdateHighPerformanceMode();

        if (ClientSystem.GameConfig.GameSetting == null)
        {
            return;
        }

        // TriggerGC is called only while the count is at or over the threshold, so its timer only
        // counts down in those frames.
        if (_TotalInstCount >= ClientSystem.GameConfig.GameSetting.TriggerInstGcCount)
        {
            TriggerGC();
        }
    }

    /// <summary>
    /// Returns true only when a GC round ran. The timer is lowered before the FPS check, so frames
    /// at 15 FPS or less still count down. Example: with a 5 s gap at 60 FPS, each call subtracts
    /// about 0.0167, so it fires after roughly 300 eligible calls.
    /// </summary>
    public static bool TriggerGC()
    {
        if (_instance == null)
        {
            return false;
        }

        _instance._nextRemainTime -= Time.deltaTime;

        if (FpsSystem.Fps <= 15f)
        {
            return false;
        }

        if (_instance._nextRemainTime > 0f)
        {
            return false;
        }
        // Turns collection back on if high-performance mode had switched it off; that mode's frame
        // counter keeps running.
        if (GarbageCollector.GCMode == GarbageCollector.Mode.Disabled)
        {
            GarbageCollector.GCMode = GarbageCollector.Mode.Enabled;
        }
        // Memory figures are logged in whole megabytes (bytes / 1024 / 1024, truncated).
        CommonUtility.Debug.Log("Before Trigger GC Allooc :" + (Profiler.GetTotalAllocatedMemoryLong() / 1024 / 1024).ToString() + " Reserved:" + (Profiler.GetTotalReservedMemoryLong() / 1024 / 1024).ToString() + "  Un UseReserved:" + (Profiler.GetTotalUnusedReservedMemoryLong() / 1024 / 1024).ToString(), CommonUtility.LogTag.System);
        CommonUtility.Debug.Log("After Trigger GC Allooc :" + (Profiler.GetTotalAllocatedMemoryLong() / 1024 / 1024).ToString() + " Reserved:" + (Profiler.GetTotalReservedMemoryLong() / 1024 / 1024).ToString() + "  Un UseReserved:" + (Profiler.GetTotalUnusedReservedMemoryLong() / 1024 / 1024).ToString(), CommonUtility.LogTag.System);

        // Resets the count and the timer, then notifies the hotfix side.
        _instance._TotalInstCount = 0;
        _instance._nextRemainTime = ClientSystem.GameConfig.GameSetting.AutoGCGapTime;
        _instance.ILTriggerGC();

        return true;
    }

    /// <summary>
    /// Needs an initialized instance. Duplicate entries are allowed, and the whole queue is drained
    /// in the next Update.
    /// </summary>
    public static void AddUIData(IUIData uidata)
    {
        _instance._dirtyUIDataQueue.Enqueue(uidata);
    }

    /// <summary>
    /// Without an instance the change is applied at once. A second request for a pending object
    /// only overwrites the wanted state: Add(go,false) then Add(go,true) in one frame leaves one
    /// queued entry, applied as true.
    /// </summary>
    public static void AddActiveGameObject(GameObject gameObject, bool active)
    {
        if (_instance == null)
        {
            if (gameObject.activeSelf != active)
            {
                gameObject.SetActive(active);
            }
            return;
        }
        int insId = gameObject.GetInstanceID();
        if (_instance._instanceIdToActiveGo.ContainsKey(insId))
        {
            _instance._instanceIdToActiveGo[insId].Active = active;
            return;
        }
        _instance._instanceIdToActiveGo.Add(insId, new ActiveGameObject(gameObject, active));
        _instance._activeGoInsIdQueue.Enqueue(insId);
    }

    /// <summary>
    /// Drains the entire queue in one frame with no cap; null entries and entries no longer Dirty
    /// are dropped.
    /// </summary>
    private void ProcessDirtyUIDataQueue()
    {
        int uiDataCount = 0;
        while (_dirtyUIDataQueue.Count > 0)
        {
            var uidata = _dirtyUIDataQueue.Dequeue();
            if (uidata != null && uidata.Dirty)
            {
                uidata.NotifyAllDirect();
                uiDataCount += 1;
            }
        }
    }

    private void ProcessActiveGameObjectQueue()
    {
        if (_activeGoInsIdQueue.Count <= 0)
        {
            return;
        }
        // Batch size is pending/10 clamped to [5,100]. Example: 37 pending gives 3, raised to 5;
        // 2000 pending gives 200, capped at 100.
        int ProcessActiveGameObjectCount = _activeGoInsIdQueue.Count / ONE_FRAME_NOTIFY_UIDATA_LIMIT;
        ProcessActiveGameObjectCount = Mathf.Min(ProcessActiveGameObjectCount, _processActiveGameObjectPerFrameMaxCount);
        ProcessActiveGameObjectCount = Mathf.Max(ProcessActiveGameObjectCount, _processActiveGameObjectPerFrameMinCount);

        int processCount = 0;
        while (_activeGoInsIdQueue.Count > 0)
        {
            int insId = _activeGoInsIdQueue.Dequeue();
            if (_instanceIdToActiveGo.ContainsKey(insId))
            {
                _instanceIdToActiveGo[insId].InvokeActive();
                // Removing the map entry after applying means a later request for the same object
                // is queued again instead of only updating the map.
                _instanceIdToActiveGo.Remove(insId);
            }
            processCount += 1;
            if (processCount >= ProcessActiveGameObjectCount)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Pauses while a scene is loading. When the count reaches zero, GC is enabled again.
    /// </summary>
    private void UpdateHighPerformanceMode()
    {
        if (_highPerformanceModeRemainFrame <= 0)
        {
            return;
        }
        if (SceneProcessorManager.IsLoading)
        {
            return;
        }
        _highPerformanceModeRemainFrame--;

        if (_highPerformanceModeRemainFrame <= 0)
        {
            _highPerformanceModeRemainFrame = 0;
            GarbageCollector.GCMode = GarbageCollector.Mode.Enabled;
        }
    }

    /// <summary>
    /// Disables GC for the given number of frames; a new call replaces the remaining count rather
    /// than adding to it.
    /// </summary>
    public static void SetHighPerformanceMode(int frame)
    {
        if (frame <= 0)
        {
            return;
        }

        // On devices with under 5000 MB of system memory, any running window is cancelled by
        // zeroing the count; GCMode is left unchanged here.
        if (SystemInfo.systemMemorySize < 5000)
        {
            _instance._highPerformanceModeRemainFrame = 0;
            return;
        }

        // Skips when the Mono heap is already a tenth of system memory or more. Example: on an
        // 8000 MB device, a heap of 800 MB or more leaves everything unchanged.
        if (Profiler.GetMonoHeapSizeLong() / (1024 * 1024) >= SystemInfo.systemMemorySize / 10)
        {
            return;
        }

        _instance._highPerformanceModeRemainFrame = frame;
        GarbageCollector.GCMode = GarbageCollector.Mode.Disabled;
    }

    /// <summary>
    /// 0 Object original,Vector3 position,Quaternion rotation
    /// 1 Object original,Vector3 position,Quaternion rotation,Transform parent
    /// 2 Object original
    /// 3 Object original,Transform parent
    /// 4 Object original,Transform parent,bool instantiateInWorldSpace
    /// </summary>
    /// <param name="original"></param>
    /// <param name="position"></param>
    /// <param name="rotation"></param>
    /// <returns></returns>
    [IFix.Core.IDTag(0)]
    public static UnityEngine.Object InstantiateObj(UnityEngine.Object original, Vector3 position, Quaternion rotation)
    {
        // Each wrapper feeds the instantiation threshold checked in Update. Without an instance,
        // objects are still created but not counted.
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        return UnityEngine.Object.Instantiate(original, position, rotation);
    }

    [IFix.Core.IDTag(1)]
    public static UnityEngine.Object InstantiateObj(UnityEngine.Object original, Vector3 position, Quaternion rotation, Transform parent)
    {
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        return UnityEngine.Object.Instantiate(original, position, rotation, parent);
    }

    [IFix.Core.IDTag(2)]
    public static UnityEngine.Object InstantiateObj(UnityEngine.Object original)
    {
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        return UnityEngine.Object.Instantiate(original);
    }

    [IFix.Core.IDTag(3)]
    public static UnityEngine.Object InstantiateObj(UnityEngine.Object original, Transform parent)
    {
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        // Passes false, so the copy keeps its local transform under the parent.
        return UnityEngine.Object.Instantiate(original, parent, false);
    }

    [IFix.Core.IDTag(4)]
    public static UnityEngine.Object InstantiateObj(UnityEngine.Object original, Transform parent, bool instantiateInWorldSpace)
    {
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        return UnityEngine.Object.Instantiate(original, parent, instantiateInWorldSpace);
    }

    /// <summary>
    /// This generic counts the object itself. The other generics cast to Object and call the tagged
    /// overloads, so each call is counted once.
    /// </summary>
    public static T InstantiateObj<T>(T original) where T : UnityEngine.Object
    {
        if (_instance != null)
        {
            _instance._TotalInstCount += 1;
        }
        return UnityEngine.Object.Instantiate(original);
    }

    public static T InstantiateObj<T>(T original, Vector3 position, Quaternion rotation) where T : UnityEngine.Object
    {
        return InstantiateObj((UnityEngine.Object)original, position, rotation) as T;
    }

    public static T InstantiateObj<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : UnityEngine.Object
    {
        return InstantiateObj((UnityEngine.Object)original, position, rotation, parent) as T;
    }

    public static T InstantiateObj<T>(T original, Transform parent) where T : UnityEngine.Object
    {
        // Routes to the three-argument generic with false, which keeps the transform local.
        return InstantiateObj(original, parent, false);
    }

    public static T InstantiateObj<T>(T original, Transform parent, bool worldPositionStays) where T : UnityEngine.Object
    {
        return InstantiateObj((UnityEngine.Object)original, parent, worldPositionStays) as T;
    }

    /// <summary>
    /// The simple-mode check runs only after EnableAutoCheckSimpleMode(true).
    /// </summary>
    void LateUpdate()
    {
        if (_autoCheckSimpleMode)
        {
            CheckAutoSimpleMode();
        }
    }

    /// <summary>
    /// A real change resets the gathered time, the low-FPS streak and the cooldown; passing the
    /// current value keeps them.
    /// </summary>
    public static void EnableAutoCheckSimpleMode(bool enable)
    {
        if (_instance == null)
        {
            return;
        }

        if (_instance._autoCheckSimpleMode == enable)
        {
            return;
        }

        _instance._nowSimpleModeCheckTime = 0.0f;
        _instance._nowSimpleModeTriggerCount = 0;
        _instance._autoCheckSimpleMode = enable;
        _instance._autoCheckCD = 0.0f;
    }

    /// <summary>
    /// After an automatic switch, checks wait until SimpleModeCD seconds of real time have passed.
    /// A sample is taken every SimpleModeCheckInterval seconds of game time. Example: with an
    /// interval of 2 and a trigger count of 3, three low-FPS samples in a row (about 6 s) switch
    /// the mode on.
    /// </summary>
    void CheckAutoSimpleMode()
    {
        if (_autoCheckCD > 0.0f && Time.realtimeSinceStartupAsDouble - _autoCheckCD <= ClientSystem.GameConfig.SimpleModeCD())
        {
            return;
        }

        _nowSimpleModeCheckTime += Time.deltaTime;

        if (_nowSimpleModeCheckTime >= ClientSystem.GameConfig.SimpleModeCheckInterval())
        {
            int nowHeroCount = BRASANO.Game.Avatar.AvatarUnitManager.NowAvatarCount;
            // Too many avatars switch at once. The sample timer is not reset here, so the next
            // check after the cooldown samples right away.
            if (nowHeroCount >= ClientSystem.GameConfig.SimpleModeMaxShowAvatar())
            {
                DoAutoEnableSimpleMode();
                return;
            }
            float fps = FpsSystem.Fps;
            _nowSimpleModeCheckTime = 0.0f;
            if (fps <= ClientSystem.GameConfig.SimpleModeFps())
            {
                _nowSimpleModeTriggerCount++;
            }
            else
            {
                _nowSimpleModeTriggerCount = 0;
            }
            if (_nowSimpleModeTriggerCount >= ClientSystem.GameConfig.SimpleModeTriggerCount())
            {
                DoAutoEnableSimpleMode();
            }
        }
    }

    /// <summary>
    /// Turns the simple render mode on, clears the streak and starts the cooldown from the current
    /// real time.
    /// </summary>
    void DoAutoEnableSimpleMode()
    {
        RenderSystem.SetSimpleModeActive(true);
        _nowSimpleModeTriggerCount = 0;
        _autoCheckCD = Time.realtimeSinceStartupAsDouble;
    }

    /// <summary>
    /// Forwards to the hotfix side only when the instance, the method, the wrapper and the domain
    /// all exist. Exceptions are logged, not rethrown.
    /// </summary>
    public static void ExitScene(int exitSceneType, int enterSceneType)
    {
        try
        {
            if(_instance == null)
            {
                return;
            }
            if (_instance._ilExitSscene == null || _instance._ilWrap == null)
            {
                return;
            }
            if (HotFixSystem.HotfixDomain == null)
            {
                return;
            }
            _instance.ILExitScene(exitSceneType, enterSceneType);
        }
        catch (System.Exception ex)
        {
            CommonUtility.Debug.LogError(ex);
        }

    }

    void ILExitScene(int exitSceneType, int enterSceneType)
    {
        // Pushes the wrapper as the instance, then the two ints, matching the two-parameter
        // lookup.
        using (var ctx = HotFixSystem.HotfixDomain.BeginInvoke(_ilExitSscene))
        {
            ctx.PushObject(_ilWrap);
            ctx.PushInteger(exitSceneType);
            ctx.PushInteger(enterSceneType);
            ctx.Invoke();
        }
    }

    /// <summary>
    /// Same guards and error handling as ExitScene.
    /// </summary>
    public static void EnterScene(int exitSceneType, int enterSceneType)
    {
        try
        {
            if(_instance == null)
            {
                return;
            }
            if (_instance._ilEnterScene == null || _instance._ilWrap == null)
            {
                return;
            }
            if (HotFixSystem.HotfixDomain == null)
            {
                return;
            }
            _instance.ILEnterScene(exitSceneType, enterSceneType);
        }
        catch (System.Exception ex)
        {
            CommonUtility.Debug.LogError(ex);
        }
    }

    void ILEnterScene(int exitSceneType, int enterSceneType)
    {
        using (var ctx = HotFixSystem.HotfixDomain.BeginInvoke(_ilEnterScene))
        {
            ctx.PushObject(_ilWrap);
            ctx.PushInteger(exitSceneType);
            ctx.PushInteger(enterSceneType);
            ctx.Invoke();
        }
    }

    /// <summary>
    /// Errors are logged, so TriggerGC still returns true.
    /// </summary>
    void ILTriggerGC()
    {
        try
        {
            using (var ctx = HotFixSystem.HotfixDomain.BeginInvoke(_ilTriggerGC))
            {
                ctx.PushObject(_ilWrap);
                ctx.Invoke();
            }
        }
        catch (System.Exception ex)
        {
            CommonUtility.Debug.LogError(ex);
        }
    }

    /// <summary>
    /// Dropping the hotfix references makes the EnterScene and ExitScene guards skip later calls.
    /// </summary>
    void OnDestroy()
    {
        _ilWrap = null;
        _ilWarpType = null;
        _ilEnterScene = null;
        _ilExitSscene = null;
        _ilTriggerGC = null;
    }

    /// <summary>
    /// Needs AllInitDone to have run, because the generator is created there.
    /// </summary>
    public static IPerformanceProcessData GenerateProcessData(IPerformanceProcessData.BasicProcessData data)
    {
        return _instance.processDataGenerator.GeneratePerformanceProcessData(data);
    }

    /// <summary>
    /// Items wait until Update's ProcessActionQueue runs them.
    /// </summary>
    public static void ScheduleProcessData(IPerformanceProcessData data)
    {
        _instance.DoScheduleProcessData(data);
    }

    void DoScheduleProcessData(IPerformanceProcessData data)
    {
        processQueue.Enqueue(data);
    }

    /// <summary>
    /// Drops all pending items without running them.
    /// </summary>
    public static void ClearProcess()
    {
        _instance.processQueue.Clear();
    }

    /// <summary>
    /// Budget by FPS: 15 or below gives a quarter, 20 or below gives half, otherwise the full
    /// amount. Example: a setting of 40 gives 20 at 18 FPS and 10 at 12 FPS (integer division).
    /// </summary>
    void UpdateProcessDataCountPerFrame()
    {
        if(performanceSettingProfiles == null)
        {
            return;
        }
        if(FpsSystem.Fps <= 15)
        {
            nowProcessDataCountPerFrame = performanceSettingProfiles.ProcessDataCount_Per_Frame / 4;
        }else if(FpsSystem.Fps <= 20)
        {
            nowProcessDataCountPerFrame = performanceSettingProfiles.ProcessDataCount_Per_Frame / 2;
        }
        else
        {
            nowProcessDataCountPerFrame = performanceSettingProfiles.ProcessDataCount_Per_Frame;
        }
    }

    void ProcessActionQueue()
    {
        // Counts down from the budget to 0 inclusive, so up to budget+1 items run per frame.
        for (int i = nowProcessDataCountPerFrame; i >= 0; i--)
        {
            if (processQueue.IsEmpty())
            {
                break;
            }
            processQueue.Dequeue().Execute();
        }
    }
}

/// <summary>
/// Pairs an id with a callback to run.
/// </summary>
public struct TroopRefreshVisibleData
{
    public ulong ID;
    public Action CallBack;
    public TroopRefreshVisibleData(ulong id, Action callback)
    {
        ID = id;
        CallBack = callback;
    }
}
