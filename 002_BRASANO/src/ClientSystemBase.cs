/*
 * Boots and runs the game client as a single persistent object. Sub systems are created as child
 * GameObjects and kept in a dictionary keyed by type name and in a list in creation order. A
 * startup coroutine steps through ClientSystemFlow stages, announcing each stage to every sub
 * system and then every attached receiver, and polls readiness flags before moving on. After
 * startup the object acts as the scene component processor: ExitScene and EnterScene choose
 * per-pair loading work, and the stored transit data list is replayed during entry and again after
 * the scene loads. The static accessors go through the singleton, so InitClientSystem or the
 * automatic startup hook must run before them.
 */
using UnityEngine;
using UnityEngine.Scripting;
using System.Collections;
using System.Collections.Generic;
using static AssetLoader.AssetRequests;
using System.Threading;
using UIFramework;
using System.Diagnostics;
using AssetLoader;
using static AssetLoader.AssetBundleMgr;
using BRASANO.Game;
using AudioFramework;
using BRASANO.Game.Avatar;
using BRASANO.Game.Map;
using BRASANO.Game.Camera;
using GuidingSystem;
using TeachingSystem;
using System;
using MainScript.UIFramework;
using System.Threading.Tasks;

public enum UpdateBeforeType
{
    UnityFinish,
    UIUpdate,
    ProcessCoroutine,
    Max
}

/// <summary>
/// Singleton that owns every sub system's GameObject. ReleaseClientSystem destroys the whole tree
/// at once. Static members read the private _instance, so most of them throw while no instance
/// exists.
/// </summary>
public class ClientSystemBase : MonoBehaviour, ISceneComponentProcessor
{
    /// <summary>
    /// Minimum number of seconds between two low-memory cleanups in OnLowMemory. With 300, memory
    /// warnings that arrive within five minutes of the last cleanup are ignored.
    /// </summary>
    public double GC_TIMER = 300;
    public int AUTO_GC_COLLECTON_FRAME = 8000;

    private const string ENTRY_LOAD_GROUP = "MapEntry";

    /// <summary>
    /// The key is typeof(T).Name without the namespace, so AudioFramework.AudioSystem is stored as
    /// "AudioSystem". Two types with the same short name would share one entry.
    /// </summary>
    protected Dictionary<string, ISubClientSystem> _subSystemDict = new Dictionary<string, ISubClientSystem>();
    /// <summary>
    /// Same sub systems as the dictionary, kept in creation order. EnterFlow notifies them in this
    /// order, so a system added earlier in InitGameProcess always hears a flow before the systems
    /// added after it.
    /// </summary>
    private List<ISubClientSystem> _subSystemList = new List<ISubClientSystem>();
    private static ClientSystemBase _instance;
    protected ClientSystemInitData _InitData;
    private AssetLoadSystem _loadSystem;
    /// <summary>
    /// External listeners for flow changes. EnterFlow calls them after all sub systems, in attach
    /// order.
    /// </summary>
    private List<IClientSystemMsgReceiver> _msgReceiver = new List<IClientSystemMsgReceiver>();
    /// <summary>
    /// Plugins run once, one after another, during InitGameProcess after the chat font loads.
    /// InitClientSystem clears this list, so a plugin has to be added after that call and before
    /// the coroutine reaches the plugin loop.
    /// </summary>
    private List<IClientSystemProcessPlugin> _processPlugin = new List<IClientSystemProcessPlugin>();
    /// <summary>
    /// Starts at GameInit. EnterScene overwrites it, and InitGameProcess does not finish until
    /// EnterScene has set it to GameEntry.
    /// </summary>
    private LoadSceneType _nowScene = LoadSceneType.GameInit;
    /// <summary>
    /// Single callback, replaced on each registration. Every enter handler passes it a freshly
    /// generated TriggerTeachToEnterScene record before reading the transit list.
    /// </summary>
    private Action<SceneTransitData> RegisterSceneTransitData;
    /// <summary>
    /// Reference to the caller's list, not a copy, so changes the caller makes later are seen by
    /// every loop here. It stays null until UpdateTransitDataList is called.
    /// </summary>
    private List<SceneTransitData> _transitDataList;
    protected ClientSystemFlow _nowSystemFlow { get; private set; }
    /// <summary>
    /// Reads through the singleton, so it throws NullReferenceException before initialisation or
    /// after ReleaseClientSystem.
    /// </summary>
    public static ClientSystemFlow NowSystemFlow => _instance._nowSystemFlow;

    #region Receiver

    /// <summary>
    /// Ignores a receiver that is already in the list, so calling Attach twice still gives one
    /// EnterFlow call per flow. Unlike Deatch, it assumes the singleton exists.
    /// </summary>
    public static void Attach(IClientSystemMsgReceiver receiver)
    {
        if (_instance._msgReceiver.IndexOf(receiver) >= 0)
        {
            return;
        }

        _instance._msgReceiver.Add(receiver);
    }

    /// <summary>
    /// A no-op when the singleton is gone, so receivers can detach safely during teardown.
    /// </summary>
    public static void Deatch(IClientSystemMsgReceiver receiver)
    {
        if (_instance == null)
        {
            return;
        }

        _instance._msgReceiver.Remove(receiver);
    }

    #endregion

    #region Init

    /// <summary>
    /// Unity calls this automatically once at startup. When the active scene's name equals the
    /// literal below it returns and creates nothing. Otherwise it creates or reuses the singleton
    /// and starts init in editor mode with _InitData left null, so every sub system gets null as
    /// its data.
    /// </summary>
    [RuntimeInitializeOnLoadMethod]
    public static void InitClientSystemEditor()
    {
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "^GameInit")
            return;

        if (_instance == null)
        {
            var go = new GameObject("ClientSystem");
            _instance = go.AddComponent<ClientSystemBase>();
            GameObject.DontDestroyOnLoad(go);
        }

        _instance.InitEditor();
    }

    /// <summary>
    /// Appends without a duplicate check. A plugin added twice runs its flow twice.
    /// </summary>
    public static void AddProcessPlugin(IClientSystemProcessPlugin pluginScript)
    {
        CommonUtility.Debug.Log("Add Process Plugin Script", CommonUtility.LogTag.System);
        _instance._processPlugin.Add(pluginScript);
    }

    /// <summary>
    /// Creates the singleton if needed, stores the init data before InitGame so the coroutine's sub
    /// systems receive it, and starts init.
    /// </summary>
    public static void InitClientSystem(ClientSystemInitData data)
    {
        if (_instance == null)
        {
            var go = new GameObject("ClientSystem");
            _instance = go.AddComponent<ClientSystemBase>();
            GameObject.DontDestroyOnLoad(go);
        }

        _instance._InitData = data;
        _instance.InitGame(data.IsEditor);

        // InitGame has already started the coroutine, but its first step only waits a frame.
        // Clearing here therefore drops plugins registered before this call, while plugins added
        // during the next frames are still run.
        _instance._processPlugin.Clear();
        
        // Zero disables the throttle in OnLowMemory, so the first memory warning after init is
        // always handled.
        _instance._prevGcTime = 0;
    }

    /// <summary>
    /// DestroyImmediate also removes every child sub system object. Static accessors must not be
    /// used until InitClientSystem runs again.
    /// </summary>
    public static void ReleaseClientSystem()
    {
        if (_instance == null)
        {
            return;
        }

        GameObject.DestroyImmediate(_instance.gameObject);
        _instance = null;
    }

    private void InitEditor()
    {
        _nowSystemFlow = ClientSystemFlow.None;
        StartCoroutine(InitGameProcess(true));
    }

    private void InitGame(bool isEditor)
    {
        _nowSystemFlow = ClientSystemFlow.None;
        StartCoroutine(InitGameProcess(isEditor));
    }

    /// <summary>
    /// Startup sequence. Each EnterFlow is broadcast before the wait that follows it, so sub
    /// systems can start loading in response and the loop then polls their flags. The order of
    /// AddSubSystem calls is also the order of flow notifications.
    /// </summary>
    private IEnumerator InitGameProcess(bool editorMode)
    {
        // Skips one frame before any work, so the caller (InitClientSystem) finishes clearing
        // plugins and resetting the GC timer first.
        yield return null;

        CommonUtility.Debug.Log("Init Game Start", CommonUtility.LogTag.System);

        var st = new Stopwatch();
        st.Start();

        AssetRequests.DoInitBuiltin();

        AddSubSystem<FpsSystem>();
        AddSubSystem<PerformanceSystem>();
        AddSubSystem<ClientSetting>();
        AddSubSystem<ReddotSystem>();
        // Loader adapters are registered before AssetLoadSystem and the other systems that load
        // assets through them.
        InitLoaderAdapt();
        _loadSystem = AddSubSystem<AssetLoadSystem>(_InitData) as AssetLoadSystem;

        // The FormSystem reference is kept so its LoadPer can be polled twice, once after the
        // first table load and again after the patched tables.
        var formS = AddSubSystem<FormSystem>(_InitData) as FormSystem;
        AddSubSystem<AudioFramework.AudioSystem>(_InitData);

        AddSubSystem<UISystem>(_InitData);
        UISystem.EnableBackButton(false);
        // Pressing back when no window handles it shows a confirm dialog, and only a Confirm
        // answer quits the application.
        UISystem.SetNoInvokeBackButtonAction(() => { UISystem.OpenOkCancelSystemWindow(FormSystem.GetString(UIStringTable.T193_AreYouSureYouWantToQuit), (ans) => { if (ans == UISystemWindowsActionType.Confirm) Application.Quit(); }); });
        UISystem.Register(AddSubSystem<UIResourceListSystem>(_InitData) as UIResourceListSystem);

        UISystem.Register(AddSubSystem<UILobbyDisplaySystem>(_InitData) as UILobbyDisplaySystem);

        AddSubSystem<SafeAreaManager>(_InitData);
        AddSubSystem<TeachSystem>(_InitData);
        AddSubSystem<GuideSystem>(_InitData);
        AddSubSystem<TransformCollector>(_InitData);
        AddSubSystem<WorldHUDManager>(_InitData);
        AddSubSystem<AvatarUnitManager>(_InitData);
        AddSubSystem<AvatarObjectManager>(_InitData);

        // Blocks until FormSystem reports LoadPer of at least 1.0. If it never gets there, init
        // stalls here.
        EnterFlow(ClientSystemFlow.InitFirstTable);

        while (formS.LoadPer < 1.0f)
        {
            yield return null;
        }

        st.Stop();
        CommonUtility.Debug.Log("Init First Table Done:" + st.Elapsed.TotalSeconds.ToString(), CommonUtility.LogTag.System);
        st.Restart();

        // These two flows are entered back to back with no wait in between; the readiness check is
        // on UISystem.IsReady afterwards.
        EnterFlow(ClientSystemFlow.InitAddressables);

        EnterFlow(ClientSystemFlow.InitGUIRoot);

        while (!UISystem.IsReady)
        {
            yield return null;
        }

        ChatLoaderAdapt.LoadResourceFont();
        while (ChatLoaderAdapt.IsLoading)
        {
            yield return null;
        }

        // Each non-null plugin's flow is yielded as a nested coroutine, so plugins run one after
        // another and the next starts only when the previous finishes. They all see the current
        // flow, which is InitGUIRoot at this point.
        foreach (IClientSystemProcessPlugin plugin in _processPlugin)
        {
            if (plugin != null)
                yield return plugin.ProcessPluginFlow(_nowSystemFlow, this, _InitData);
        }

        // HotFixSystem is created only after the plugins have run, then PatchDone is broadcast to
        // it and the others.
        AddSubSystem<HotFixSystem>(_InitData);

        EnterFlow(ClientSystemFlow.PatchDone);

        // High background loading priority for the rest of startup; it is set back to Normal once
        // the login flow is reached.
        Application.backgroundLoadingPriority = UnityEngine.ThreadPriority.High;

        // The scene bundle loader is fetched here but yielded on only much later, so the bundle
        // can load while the config, tables and network are set up.
        var sceneLoader = AssetRequests.GetSceneBundleLoader();

        var gameConfig = AddSubSystem<ClientSystem.GameConfigImpl>(_InitData) as ClientSystem.GameConfigImpl;

        EnterFlow(ClientSystemFlow.InitGameConfig);

        // Two separate readiness flags on the config are waited on in turn: the local config
        // first, then the server setting.
        while (!gameConfig.IsReady)
        {
            yield return null;
        }

        while (!gameConfig.IsReadyServerSetting)
        {
            yield return null;
        }

        EnterFlow(ClientSystemFlow.InitGameConfigDone);

        while (!HotFixSystem.IsReady)
        {
            yield return null;
        }

        EnterFlow(ClientSystemFlow.HotFixSystemDone);

        // The IL settings are applied only after HotFixSystem reports ready and before the patched
        // tables start loading.
        gameConfig.GameSetting.OnLoadILSetting();

        EnterFlow(ClientSystemFlow.InitPatchedTable);

        // Same FormSystem as the first table wait. The InitPatchedTable flow is expected to
        // restart its load, and LoadPer(InitPatchedTable) reports this progress.
        while (formS.LoadPer < 1.0f)
        {
            yield return null;
        }

        st.Stop();
        CommonUtility.Debug.Log("Init Patched Table Done:" + st.Elapsed.TotalSeconds.ToString(), CommonUtility.LogTag.System);
        st.Restart();

        EnterFlow(ClientSystemFlow.InitPatchedTableDone);

        AddSubSystem<NetSystem>(_InitData);
        NetSystem.InitNetSystem();

        EnterFlow(ClientSystemFlow.InitNetSystemDone);

        // The system-windows form and the long loading screen are loaded fully now; the other
        // forms are only preloaded as objects.
        UISystem.LoadWnd("WndForm_SystemWindows");

        UISystem.PreloadWndObj("WndForm_Authentication");
        UISystem.LoadWnd("WndForm_LoadingLong");
        UISystem.PreloadWndObj("WndForm_Transitions");
        UISystem.PreloadWndObj("WndForm_SeamlessTransitions");
        UISystem.PreloadWndObj("WndForm_LoadingShort");

        AddSubSystem<LoginSystem>(_InitData);
        AddSubSystem<RenderSystem>(_InitData);
        AddSubSystem<EffectSystem>(_InitData);
        AddSubSystem<MarsSystem>(_InitData);

        var sceneS = AddSubSystem<SceneSystem>(_InitData) as SceneSystem;

        EnterFlow(ClientSystemFlow.InitSceneSystem);

        // Registering this object makes SceneSystem call ExitScene, EnterScene and
        // HandleSceneTransitDataAfterLoaded on scene changes; the chat processor is registered
        // after it.
        sceneS.RegisterSceneComponentProcessor(this);
        sceneS.RegisterSceneComponentProcessor(new ChatSceneProcessor());

        AddSubSystem<NotificationSystem>(_InitData);
        AddSubSystem<FirebaseSystem>(_InitData);

        AddSubSystem<UnitInfoSystem>(_InitData);

        while (!UISystem.PreloadingDone)
        {
            yield return null;
        }

        // Waits for the scene bundle loader fetched earlier to complete.
        yield return sceneLoader;

        // EnterScene sets _nowScene at its start, so this loop ends as soon as a transition into
        // GameEntry begins.
        while (_nowScene != LoadSceneType.GameEntry)
        {
            yield return null;
        }

        EnterFlow(ClientSystemFlow.EnterLoginDone);
        UISystem.LoadWnd("WndForm_Authentication");
        
        Application.backgroundLoadingPriority = UnityEngine.ThreadPriority.Normal;

        // Last flow broadcast; the startup-only assets are released after it, then the memory
        // handling is set up.
        EnterFlow(ClientSystemFlow.AllInitDone);

        UISystem.ReleaseWnd("WndForm_Patch_Loading");
        AssetRequests.UnloadCanReleaseBuiltin();
        ChatLoaderAdapt.UnloadResourceFont();

        InitGameMemoryProcess();
    }

    #region Sub System

    /// <summary>
    /// Progress value for a loading display. InitPatchedTable reports FormSystem progress and
    /// PatchStart reports PatchSystem's patch percent cast to float; every other flow reports 1.0.
    /// </summary>
    public static float LoadPer(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.InitPatchedTable)
        {
            var formSys = _instance.GetSubSystem<FormSystem>();
            return formSys.LoadPer;
        }
        else if (flow == ClientSystemFlow.PatchStart)
        {
            return (float)_instance.GetSubSystem<PatchSystem>().NowPatchState.PatchPer;
        }

        return 1.0f;
    }

    /// <summary>
    /// Records the flow before notifying, so listeners that read NowSystemFlow see the new value.
    /// Adding or removing a sub system or receiver from inside a handler changes a list being
    /// enumerated, which List&lt;T&gt; rejects with InvalidOperationException.
    /// </summary>
    public void EnterFlow(ClientSystemFlow flow)
    {
        CommonUtility.Debug.Log("Enter Flow:" + flow.ToString());

        _nowSystemFlow = flow;

        foreach (ISubClientSystem subSys in _subSystemList)
        {
            subSys.EnterFlow(flow);
        }

        foreach (IClientSystemMsgReceiver msgReceiver in _msgReceiver)
        {
            msgReceiver.EnterFlow(flow);
        }
    }

    /// <summary>
    /// Idempotent per short type name: a second call returns the existing instance and ignores its
    /// data argument. A new system gets its own child GameObject under the singleton, and Init runs
    /// before the system is registered, so GetSubSystem for that same type returns default while
    /// its Init is running.
    /// </summary>
    public ISubClientSystem AddSubSystem<T>(object data = null) where T : ISubClientSystem
    {
        var subSysName = typeof(T).Name;

        if (_subSystemDict.ContainsKey(subSysName))
        {
            return _subSystemDict[subSysName];
        }
        else
        {
            GameObject empty = new GameObject(subSysName);
            empty.transform.SetParent(_instance.transform);

            var subSys = empty.AddComponent<T>() as ISubClientSystem;
            subSys.Init(_instance, data);

            _subSystemDict.Add(subSysName, subSys);
            _subSystemList.Add(subSys);
            return subSys;
        }

    }

    /// <summary>
    /// Returns default (null) when no system with that short type name has been added.
    /// </summary>
    public T GetSubSystem<T>() where T : ISubClientSystem
    {
        var subSysName = typeof(T).Name;

        if (_subSystemDict.ContainsKey(subSysName))
        {
            return _subSystemDict[subSysName] as T;
        }

        return default(T);
    }

    #endregion

    #endregion

    /// <summary>
    /// Enables the GC, unloads unused assets once, and subscribes OnLowMemory to the application's
    /// low-memory event.
    /// </summary>
    private void InitGameMemoryProcess()
    {
        EnableGC();

        Resources.UnloadUnusedAssets();
        Application.lowMemory += OnLowMemory;
    }

    private double _prevGcTime;
    /// <summary>
    /// Example: a cleanup at 100 s sets _prevGcTime to 100; a warning at 350 s gives 250, which is
    /// at most 300, so it is skipped; a warning at 401 s gives 301 and runs. While _prevGcTime is 0
    /// the check is bypassed.
    /// </summary>
    private void OnLowMemory()
    {
        if (_prevGcTime > 0 && Time.realtimeSinceStartupAsDouble - _prevGcTime <= GC_TIMER)
            return;
        _prevGcTime = Time.realtimeSinceStartupAsDouble;

        EnableGC();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        CommonUtility.Debug.LogWarning($"System Low Memory", CommonUtility.LogTag.System);
    }

    /// <summary>
    /// Sets Unity's GarbageCollector mode to Enabled. It runs before each asset unload and collect
    /// so that a collection can take place.
    /// </summary>
    private void EnableGC()
    {
        GarbageCollector.GCMode = GarbageCollector.Mode.Enabled;
    }

    /// <summary>
    /// Registers the asset loader adapters with null data. A type listed more than once is created
    /// once, because AddSubSystem returns the existing entry by name.
    /// </summary>
    private void InitLoaderAdapt()
    {
        AddSubSystem<CommLoaderAdapt>(null);
        AddSubSystem<ObjectFieldLoaderAdapt>(null);
        AddSubSystem<WndLoaderAdpat>(null);
        AddSubSystem<AvatarLoaderAdapt>(null);
        AddSubSystem<ChatLoaderAdapt>(null);
        AddSubSystem<EntryLoaderAdapt>(null);
        AddSubSystem<PrefabLoaderAdapt>(null);
        AddSubSystem<SpriteAtlasLoaderAdapt>(null);
        AddSubSystem<SpriteLoaderAdapt>(null);
        AddSubSystem<VfxLoaderAdapt>(null);
        AddSubSystem<ChumkLoaderAdapt>(null);
        AddSubSystem<HUDLoaderAdapt>(null);
        AddSubSystem<SettingLoaderAdapt>(null);
        AddSubSystem<AvatarLoaderAdapt>(null);
        AddSubSystem<TableLoaderAdapt>(null);
        AddSubSystem<BuildingFxLoaderAdapt>(null);
        AddSubSystem<AudioFramework.AudioLoaderAdapt>(null);
        AddSubSystem<ImageMaterialLoaderAdapt>(null);
        AddSubSystem<SimpleIconLoaderAdapt>(null);
        AddSubSystem<ImageTextLoaderAdapt>(null);
        AddSubSystem<MapObjectIconLoaderAdapt>(null);
    }

    #region Memory Configure

    /// <summary>
    /// Always 0.3, whatever the scene pair.
    /// </summary>
    public float GetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        return 0.3f;
    }

    /// <summary>
    /// Always 0.3, whatever the scene pair.
    /// </summary>
    public float GetEnterProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        return 0.3f;
    }

    #endregion

    public LoadSceneType GetNowScene()
    {
        return _nowScene;
    }

    /// <summary>
    /// Returns default when SceneSystem has not been added yet; otherwise forwards to it.
    /// </summary>
    public T GetEntry<T>() where T : GameBaseEntry
    {
        var sceneSys = GetSubSystem<SceneSystem>();
        if (sceneSys == null)
        {
            return default(T);
        }

        return sceneSys.GetEntry<T>();
    }

    /// <summary>
    /// Stores the caller's list by reference; the enter handlers and
    /// HandleSceneTransitDataAfterLoaded read it later.
    /// </summary>
    public void UpdateTransitDataList(List<SceneTransitData> transitDataList)
    {
        _transitDataList = transitDataList;
    }

    public void RegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback)
    {
        RegisterSceneTransitData = callback;
    }

    /// <summary>
    /// Runs before the old scene is left. It disables the back button and notifies audio and
    /// performance, then decides per exit/enter pair whether to run the full exit loading. Example:
    /// GameCity to GameMap does nothing extra, while GameMap to GameZone awaits
    /// HandleCompleteExitLoading. Unlisted pairs only log, and an exit scene with no case (such as
    /// GameInit) does nothing. The return value is always 0.3.
    /// </summary>
    public async Task<float> ExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        UISystem.EnableBackButton(false);
        AudioFramework.AudioSystem.OnExitScene(exitSceneType, enterSceneType);

        PerformanceSystem.ExitScene((int)exitSceneType, (int)enterSceneType);
        switch (exitSceneType)
        {
            case LoadSceneType.GameEntry:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameInit:
                        break;
                    case LoadSceneType.GameMap:
                    case LoadSceneType.GameCity:
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameCity:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        break;
                    case LoadSceneType.GameEntry:
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                    case LoadSceneType.GameBattlefield:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameZone:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        break;
                    case LoadSceneType.GameCity:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GamePVP:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        break;
                    case LoadSceneType.GameCity:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameBattlefield:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        break;
                    case LoadSceneType.GameCity:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameMap:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameEntry:
                        await HandleCompleteExitLoading();
                        break;
                    case LoadSceneType.GameCity:
                        break;
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                        await HandleCompleteExitLoading();
                        break;
                    case LoadSceneType.GameBattlefield:
                        await HandleCompleteExitLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
        }

        // Runs for every pair, including the ones that only logged.
        PerformanceSystem.ClearProcess();

        return (float)GetExitProcessPercent(exitSceneType, enterSceneType);
    }

    /// <summary>
    /// Shows the long loading window and releases the login assets. It then waits for render
    /// preloading and effect pre-spawning in that order, so the landmass is created only after both
    /// finish, and it ends with the map render hidden.
    /// </summary>
    private async Task HandleCompleteExitLoading()
    {
        UISystem.LoadWnd("WndForm_LoadingLong", true);

        AssetRequests.ReleaseAsset("Assets/Res/Login/IntroStroyAnimationController.prefab");
        AssetRequests.ReleaseAsset("Assets/Res/Login/LoginAnimationController.prefab");
        AssetRequests.ReleaseAsset("Assets/Res/Login/LoginSimpleController.prefab");
        AssetRequests.ReleaseAsset("Assets/Res/Login/atlas_introstory.spriteatlas");

        RenderSystem.SetAvatarQulity(AvatarQualityType.Normal);
        RenderSystem.AssetsPreload();

        await new WaitUntil(() => !RenderSystem.IsLoading);

        EffectSystem.PreSpawnEffects();
        await new WaitUntil(() => !EffectSystem.IsPreSpawning);

        RenderSystem.CreateLandmass();
        RenderSystem.HideMapRender();
    }

    private async Task HandleTransitExitFromAllToCityLoading()
    {
        CommonUtility.Debug.Log("Release Map To City", CommonUtility.LogTag.System);

        // The window releases depend on the game config setting; the building display pool is
        // cleared either way.
        var gameSetting = ClientSystem.GameConfig.GameSetting;
        if (gameSetting != null && gameSetting.EnableChangeSceneRelease)
        {
            UISystem.ReleaseWnd("WndForm_MapObjectInfo");
            UISystem.ReleaseWnd("WndForm_RealmMap");
            UISystem.ReleaseWnd("WndForm_Arena_BuildArmy");
            UISystem.ReleaseWnd("WndForm_Arena_BuildArmy");
            UISystem.ReleaseWnd("WndForm_Purchase");
            UISystem.ReleaseWnd("WndForm_Activity");
            UISystem.ReleaseWnd("WndForm_Gacha");
            UISystem.ReleaseWnd("WndForm_Gacha_Newhero");
            UISystem.ReleaseWnd("WndForm_Gacha_Result");
        }

        RenderSystem.ClearBuildingDisplayPool();
    }

    /// <summary>
    /// "WorldMap" is matched case-sensitively and loads no stage: it shows the map render and tells
    /// the lobby form the scene changed to the map. Any other name hides the map render and awaits
    /// SceneSystem.LoadStage. Audio is told the stage name in both cases.
    /// </summary>
    public async Task LoadStageByName(string stageName, LoadSceneType sceneType)
    {
        if (stageName.Equals("WorldMap"))
        {
            RenderSystem.ShowMapRender();
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.SceneChangeToMap);
        }
        else
        {
            RenderSystem.HideMapRender();
            await SceneSystem.LoadStage(stageName, sceneType);
        }

        AudioFramework.AudioSystem.OnLoadedStage(stageName);
    }

    /// <summary>
    /// Unsets the character title only when the module reports it expired.
    /// </summary>
    private void CheckCharacterTitleStatus()
    {
        if (!ModuleQueryAdapter.IsCharacterTitleExpired()) return;

        ModuleQueryAdapter.UnsetExpiredCharacterTitle();
    }

    /// <summary>
    /// Runs after the new scene loads. It sets _nowScene before any await, which releases the wait
    /// at the end of InitGameProcess. Leaving GameEntry runs HandleCompleteEnterLoading first and,
    /// for GameCity only, preloads the login resources. Zone and PVP share one case, and a
    /// conditional picks the handler. Unlisted pairs only log. The OnEnterScene UI event is always
    /// sent and 0.3 is returned.
    /// </summary>
    public async Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        AudioFramework.AudioSystem.OnEnterScene(exitSceneType, enterSceneType);

        _nowScene = enterSceneType;
        PerformanceSystem.EnterScene((int)exitSceneType, (int)enterSceneType);
        switch (exitSceneType)
        {
            case LoadSceneType.GameEntry:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameEntry:
                        break;
                    case LoadSceneType.GameMap:
                        await HandleCompleteEnterLoading();
                        await HandleEnterMapLoading();
                        CheckCharacterTitleStatus();
                        break;
                    case LoadSceneType.GameCity:
                        await HandleCompleteEnterLoading();
                        InitLoginRes();
                        await HandleEnterCityLoading();
                        CheckCharacterTitleStatus();
                        break;
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                        await HandleCompleteEnterLoading();
                        // Same handler choice as in the GameCity and GameMap cases below: PVP goes
                        // to the PVP loader and Zone to the zone loader, both given the exit
                        // scene.
                        await (enterSceneType == LoadSceneType.GamePVP ? HandleEnterPVPLoading(exitSceneType) : HandleEnterZoneLoading(exitSceneType));
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameCity:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameEntry:
                        await HandleEnterLoginLoading();
                        break;
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                        await (enterSceneType == LoadSceneType.GamePVP ? HandleEnterPVPLoading(exitSceneType) : HandleEnterZoneLoading(exitSceneType));
                        break;
                    case LoadSceneType.GameBattlefield:
                        await HandleEnterBattlefieldLoading(exitSceneType);
                        break;
                    case LoadSceneType.GameMap:
                        await HandleEnterMapLoading();
                        CheckCharacterTitleStatus();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameZone:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        await HandleEnterMapLoading();
                        break;
                    case LoadSceneType.GameCity:
                        await HandleEnterCityLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GamePVP:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        await HandleEnterMapLoading();
                        break;
                    case LoadSceneType.GameCity:
                        await HandleEnterCityLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameBattlefield:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameMap:
                        await HandleEnterMapLoading();
                        break;
                    case LoadSceneType.GameCity:
                        await HandleEnterCityLoading();
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
            case LoadSceneType.GameMap:
                switch (enterSceneType)
                {
                    case LoadSceneType.GameEntry:
                        await HandleEnterLoginLoading();
                        break;
                    case LoadSceneType.GameCity:
                        await HandleEnterCityLoading();
                        break;
                    case LoadSceneType.GameZone:
                    case LoadSceneType.GamePVP:
                        await (enterSceneType == LoadSceneType.GamePVP ? HandleEnterPVPLoading(exitSceneType) : HandleEnterZoneLoading(exitSceneType));
                        break;
                    case LoadSceneType.GameBattlefield:
                        await HandleEnterBattlefieldLoading(exitSceneType);
                        break;
                    default:
                        CommonUtility.Debug.Log($"Try to do change weird from {exitSceneType} to {enterSceneType} Scene");
                        break;
                }
                break;
        }

        UISystem.SendRegisterUIEvent(UIEventID.OnEnterScene, null);

        return (float)GetEnterProcessPercent(exitSceneType, enterSceneType);
    }

    /// <summary>
    /// Starts loading the prefab of each listed entry component through PrefabLoaderAdapt with no
    /// callback, then loads the seamless transitions form with false as its second argument.
    /// Nothing here waits for the loads to finish.
    /// </summary>
    private void InitLoginRes()
    {
        GameEntryComponentType[] preloadComponents =
        {
            GameEntryComponentType.ZoneCameraController,
            GameEntryComponentType.UnitPool,
            GameEntryComponentType.UnitRoot,
            GameEntryComponentType.ZoneMessageHandler,
            GameEntryComponentType.TroopTrailLineController,
            GameEntryComponentType.ZoneUIController,
            GameEntryComponentType.ZoneMarkController,
            GameEntryComponentType.WorldDecorationController,
            GameEntryComponentType.WorldTouchUnitHintController,
            GameEntryComponentType.WorldTouchController,
            GameEntryComponentType.WorldUnitSelectionController,
            GameEntryComponentType.ZoneTeachController,
            GameEntryComponentType.MapMarkController,
            GameEntryComponentType.MapCityRealmController,
            GameEntryComponentType.MapResourceFertileController,
            GameEntryComponentType.TroopTrailLineController,
            GameEntryComponentType.CastleTeleportController,
            GameEntryComponentType.MapGuildBuildingAffectAreaController,
        };

        foreach (GameEntryComponentType componentType in preloadComponents)
        {
            PrefabLoaderAdapt.LoadObj(GameEntryUtility.GetComponentPath(componentType), null);
        }

        UISystem.LoadWnd("WndForm_SeamlessTransitions", false);
    }

    /// <summary>
    /// Closes the quest and lobby-related forms and hides the lobby. It contains no await, so it
    /// completes synchronously.
    /// </summary>
    private async Task HandleEnterLoginLoading()
    {
        UISystem.CloseUI("WndForm_MapObjectInfo");
        UISystem.CloseUI("WndForm_QuestStage");
        UISystem.CloseUI("WndForm_Quest");
        UISystem.CloseUI("WndForm_BattleLobby");

        UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbySetVisible, false);
    }

    /// <summary>
    /// Loads the persistent HUD forms. The teach form's load callback hands the window to both the
    /// teach and guide systems. The lobby form loads only after network modules are idle, and teach
    /// UI operation is restored only after preloading and pending window loads have finished.
    /// </summary>
    private async Task HandleCompleteEnterLoading()
    {
        UISystem.LoadWnd("WndForm_Resource", true, ModuleQueryAdapter.GenCharacterData());
        UISystem.LoadWnd("WndForm_ChatPanel", true);
        UISystem.LoadWnd("WndForm_MapObjectInfo", true);

        UISystem.LoadWnd("WndForm_Teach", false, null, (wnd) =>
        {
            TeachSystem.OnTeachUILoaded(wnd);
            GuideSystem.OnGuideUILoaded(wnd);
        });

        await new WaitUntil(() => !NetSystem.ModuleBusy());

        UISystem.LoadWnd("WndForm_Lobby", true);

        await new WaitUntil(() => UISystem.PreloadingDone);
        await new WaitUntil(() => !UISystem.IsProcessingLoadWnd);

        TeachSystem.RestoreUIOperate();
    }

    /// <summary>
    /// The short delay makes the rest run as a later continuation. Transit entries are processed in
    /// list order, each awaited before the next, and only the three map-related operations are
    /// handled here; the rest wait for HandleSceneTransitDataAfterLoaded.
    /// </summary>
    private async Task HandleEnterMapLoading()
    {
        await Task.Delay(1);

        RenderSystem.ShowMapRender();

        UISystem.PreloadWndObj("WndForm_RealmMap");

        ModuleQueryAdapter.LoadAllMarker();
        // Waits for the end of the frame so the marker loading has been processed before the lobby
        // is told the scene changed to the map.
        await new WaitForEndOfFrame();
        UISystem.SendUIEvent("WndForm_Lobby", UIEventID.SceneChangeToMap);

        SceneTransitData breakCheckPointData = SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.TriggerTeachToEnterScene);
        RegisterSceneTransitData?.Invoke(breakCheckPointData);

        if (_transitDataList != null)
        {
            foreach (SceneTransitData data in _transitDataList)
            {
                if (data.transitOperation == ScenTransitOperation.CameraEventOnEnterMap)
                {
                    await HandleCameraEventOnEnterMapOperation(data);
                }
                else if (data.transitOperation == ScenTransitOperation.FromStageToMapCloseUI)
                {
                    await HandleFromStageToMapCloseUIOperation(data);
                }
                else if (data.transitOperation == ScenTransitOperation.FromPVPToMapCloseUI)
                {
                    await HandleFromPVPToMapCloseUIOperation(data);
                }
            }
        }
    }

    private async Task HandleCameraEventOnEnterMapOperation(SceneTransitData data)
    {
        // Raises the camera event whose id is carried in the transit data, with the camera setup
        // as its argument.
        EventNote.Invoke<CameraLookSetupData>(data.CameraEventNoteId, data.CameraLookSetup);
    }

    /// <summary>
    /// Preloads the city forms, shows the map render and then hides it before the end-of-frame
    /// wait, then broadcasts the city change and closes the realm map. Only the two close-UI
    /// operations from the transit list are handled here.
    /// </summary>
    private async Task HandleEnterCityLoading()
    {
        await Task.Delay(1);

        RenderSystem.ShowMapRender();

        UISystem.PreloadWndObj("WndForm_HeroInfo");
        UISystem.PreloadWndObj("WndForm_Gacha");
        UISystem.PreloadWndObj("WndForm_BuildArmy");
        UISystem.PreloadWndObj("WndForm_BuildArmy_List");

        RenderSystem.HideMapRender();
        await new WaitForEndOfFrame();

        UISystem.BroadcastUIEvent(UIEventID.SceneChangeToCity);
        UISystem.CloseUI("WndForm_RealmMap");

        SceneTransitData breakCheckPointData = SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.TriggerTeachToEnterScene);
        RegisterSceneTransitData?.Invoke(breakCheckPointData);

        foreach (SceneTransitData data in _transitDataList)
        {
            if (data.transitOperation == ScenTransitOperation.FromPVPToMapCloseUI)
            {
                await HandleFromPVPToMapCloseUIOperation(data);
            }
            else if (data.transitOperation == ScenTransitOperation.FromStageToMapCloseUI)
            {
                await HandleFromStageToMapCloseUIOperation(data);
            }
        }
    }

    /// <summary>
    /// Handles the zone entry operations in list order. Afterwards the exit scene is recorded as
    /// the place to return to, unless it was itself GameZone, so zone-to-zone moves keep the
    /// earlier return scene.
    /// </summary>
    private async Task HandleEnterZoneLoading(LoadSceneType exitSceneType)
    {
        await Task.Delay(1);

        SceneTransitData breakCheckPointData = SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.TriggerTeachToEnterScene);
        RegisterSceneTransitData?.Invoke(breakCheckPointData);

        foreach (SceneTransitData data in _transitDataList)
        {
            if (data.transitOperation == ScenTransitOperation.FromZoneToZoneQuestStage)
            {
                await HandleFromZoneToZoneQuestStageOperation(data);
            }
            else if (data.transitOperation == ScenTransitOperation.ToZoneCloseUIAndQuestStage)
            {
                await HandleToZoneCloseUIAndQuestStageOperation(exitSceneType, data);
            }
        }

        if (exitSceneType != LoadSceneType.GameZone)
        {
            ModuleQueryAdapter.SetReturningSceneFromZone(exitSceneType);
        }
    }

    /// <summary>
    /// Arriving from another zone closes only the battle windows; arriving from anywhere else
    /// closes the lobby-side forms and hides the lobby. Either way the stage loads first, and then
    /// the battle form opens with data built from the stage id and extra-times flag.
    /// </summary>
    private async Task HandleToZoneCloseUIAndQuestStageOperation(LoadSceneType exitSceneType, SceneTransitData data)
    {
        if (exitSceneType == LoadSceneType.GameZone)
        {
            // Return from battle to stage: need to close quest battle windows
            UISystem.CloseUI("WndForm_QuestBattle");
            UISystem.CloseUI("WndForm_QuestBattleResult");
        }
        else
        {
            UISystem.CloseUI("WndForm_MapObjectInfo");
            UISystem.CloseUI("WndForm_QuestStage");
            UISystem.CloseUI("WndForm_Quest");
            UISystem.CloseUI("WndForm_BattleLobby");
            UISystem.CloseUI("WndForm_Bag");
            UISystem.CloseUI("WndForm_HeroInfo");
            UISystem.CloseUI("WndForm_HeroSelect");
            UISystem.CloseUI("WndForm_GoSearchItem");
            UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbySetVisible, false);
        }

        await LoadStageByName(data.stageMapId, LoadSceneType.GameZone);

        IUIData uiData = ModuleQueryAdapter.GenUIStageData((int)data.stageId, data.IsExtraTimes);
        UISystem.LoadWnd("WndForm_QuestBattle", true, uiData);
    }

    /// <summary>
    /// Only ToPVPCloseUIAndInit entries are acted on; each is awaited before the next.
    /// </summary>
    private async Task HandleEnterPVPLoading(LoadSceneType exitSceneType)
    {
        SceneTransitData breakCheckPointData = SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.TriggerTeachToEnterScene);
        RegisterSceneTransitData?.Invoke(breakCheckPointData);

        foreach (SceneTransitData data in _transitDataList)
        {
            if (data.transitOperation == ScenTransitOperation.ToPVPCloseUIAndInit)
            {
                await HandleToPVPCloseUIAndInitOperation(exitSceneType, data);
            }
        }
    }

    /// <summary>
    /// Loads the fixed "stage_arena" stage between the before-enter and enter UI hooks, then sends
    /// the transit carrier with the PVP init event. As with zones, the return scene is recorded
    /// only when not coming from PVP itself.
    /// </summary>
    private async Task HandleToPVPCloseUIAndInitOperation(LoadSceneType exitSceneType, SceneTransitData data)
    {
        await Task.Delay(1);

        ModuleQueryAdapter.HandleUIBeforeEnterPVPScene(exitSceneType);

        await LoadStageByName("stage_arena", LoadSceneType.GamePVP);

        ModuleQueryAdapter.HandleUIEnterPVPScene();

        EventNote.Invoke<object>(EventNoteDefine.EVENT_PVP_SCENE_INIT, data.Carrier);

        if (exitSceneType != LoadSceneType.GamePVP)
        {
            ModuleQueryAdapter.SetReturningSceneFromPVP(exitSceneType);
        }
    }

    /// <summary>
    /// Only ToBattlefieldCloseUIAndInit entries are acted on, after the teach checkpoint callback.
    /// </summary>
    private async Task HandleEnterBattlefieldLoading(LoadSceneType exitSceneType)
    {
        await Task.Delay(1);

        SceneTransitData breakCheckPointData = SceneTransitDataGenerator.GenerateSceneTransitDataWithOperation(ScenTransitOperation.TriggerTeachToEnterScene);
        RegisterSceneTransitData?.Invoke(breakCheckPointData);

        foreach (SceneTransitData data in _transitDataList)
        {
            if (data.transitOperation == ScenTransitOperation.ToBattlefieldCloseUIAndInit)
            {
                await HandleToBattlefieldCloseUIAndInitOperation(exitSceneType, data);
            }
        }
    }

    /// <summary>
    /// Windows are closed only when arriving from a different scene. The lobby gets a map-specific
    /// or city-specific event, and any other exit scene sends none. The carrier is unboxed with a
    /// (ulong) cast, so it must hold a boxed ulong exactly, or an InvalidCastException is thrown.
    /// </summary>
    private async Task HandleToBattlefieldCloseUIAndInitOperation(LoadSceneType exitSceneType, SceneTransitData data)
    {
        if (exitSceneType != LoadSceneType.GameBattlefield)
        {
            UISystem.CloseUI("WndForm_Battlefield");
            UISystem.CloseUI("WndForm_MapObjectInfo");
            UISystem.CloseUI("WndForm_BattleLobby");
            UISystem.CloseUI("WndForm_Bag");
            UISystem.CloseUI("WndForm_HeroInfo");
            UISystem.CloseUI("WndForm_HeroSelect");
            UISystem.CloseUI("WndForm_GoSearchItem");

            switch (exitSceneType)
            {
                case LoadSceneType.GameMap:
                    UISystem.SendUIEvent("WndForm_Lobby", UIEventID.SceneMapToBattlefield, false);
                    break;
                case LoadSceneType.GameCity:
                    UISystem.SendUIEvent("WndForm_Lobby", UIEventID.SceneCityToBattleTofield, false);
                    break;
            }
        }

        await LoadStageByName(data.stageMapId, LoadSceneType.GameBattlefield);

        NetSystem.C2BF_EnterZone((ulong)data.Carrier);
    }

    /// <summary>
    /// The stage loads before the camera event and the start-stage request, so both act on the
    /// loaded stage.
    /// </summary>
    private async Task HandleFromZoneToZoneQuestStageOperation(SceneTransitData data)
    {
        await LoadStageByName(data.stageMapId, LoadSceneType.GameZone);

        EventNote.Invoke<CameraLookSetupData>(EventNoteDefine.EVENT_CAMERA_LOOK_AT_POSITION_AT_Y, data.CameraLookSetup);

        NetSystem.C2M_ZoneStageStartStage(data.zoneId);
    }

    /// <summary>
    /// Called after the new scene has finished loading. The back button is enabled only when the
    /// last forced teaching is finished and no teaching is running, and this happens even when
    /// there is no transit list. Iterating a copy protects the loop if a handler changes the stored
    /// list. Operations with no case here (the ones handled during entry) are skipped.
    /// </summary>
    public void HandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        UISystem.EnableBackButton(TeachSystem.IsLastForceTeachingFinished && !TeachSystem.IsTeaching());

        if (_transitDataList == null)
        {
            return;
        }

        if (exitSceneType == LoadSceneType.GameEntry)
        {
            // The long loading window is released only after a transition out of GameEntry.
            UISystem.ReleaseWnd("WndForm_LoadingLong");
        }

        var pendingList = new List<SceneTransitData>(_transitDataList);
        foreach (SceneTransitData transitData in pendingList)
        {
            CommonUtility.Debug.Log("Handle transit data with type : " + transitData.transitOperation.ToString());

            switch (transitData.transitOperation)
            {
                case ScenTransitOperation.TriggerTeachToEnterScene:
                    // The returned task is not awaited, so the loop continues as soon as the
                    // method reaches its first await and the triggers fire later.
                    TriggerTeachToEnterScene(enterSceneType);
                    break;
                case ScenTransitOperation.ActiveCastleTeleport:
                    HandleActiveCastleTeleportOperation(transitData);
                    break;
                case ScenTransitOperation.ActiveCastleTeleportWithPos:
                    HandleActiveCastleTeleportWithPosOperation(transitData);
                    break;
                case ScenTransitOperation.OpenUI:
                    HandleOpenUIOperation(transitData);
                    break;
                case ScenTransitOperation.CameraEventOnAfterLoaded:
                    HandleCameraEventOnAfterLoadedOperation(transitData);
                    break;
                case ScenTransitOperation.GuildBuildingBuild:
                    HandleGuildBuildingBuildOperation(transitData);
                    break;
            }
        }
    }

    /// <summary>
    /// Closes the quest battle windows, shows the lobby, reopens the battle lobby and quest forms,
    /// and asks the quest form to refresh the chapter from the transit data.
    /// </summary>
    private async Task HandleFromStageToMapCloseUIOperation(SceneTransitData data)
    {
        UISystem.CloseUI("WndForm_QuestBattleResult");
        UISystem.CloseUI("WndForm_QuestBattle");

        UISystem.SendUIEvent("WndForm_Lobby", UIEventID.LobbySetVisible, true);
        UISystem.LoadWnd("WndForm_BattleLobby", true);
        UISystem.LoadWnd("WndForm_Quest", true);

        UISystem.SendUIEvent("WndForm_Quest", UIEventID.RefreshChapter, data.chapterId);
    }

    private async Task HandleFromPVPToMapCloseUIOperation(SceneTransitData data)
    {
        ModuleQueryAdapter.HandleUIExitPVPScene();
    }

    /// <summary>
    /// The delay pushes the triggers to a later continuation. Guide, teach-scene and teaching-group
    /// triggers all receive the enum's name, for example "GameMap".
    /// </summary>
    private async Task TriggerTeachToEnterScene(LoadSceneType sceneType)
    {
        await Task.Delay(1);

        // Trigger guide action - enter scene
        GuideSystem.TriggerEnterScene(sceneType.ToString());
        TeachSystem.TriggerEnterScene(sceneType.ToString());
        TeachSystem.TriggerTeaching(TeachingGroupTriggerType.EnterScene, new TriggerArg(sceneType.ToString()));
    }

    private void HandleActiveCastleTeleportOperation(SceneTransitData transitData)
    {
        // Sends the item id with the castle-move activation event.
        EventNote.Invoke<int>(EventNoteDefine.EVENT_CASTLE_MOVE_SYSTEM_ACTIVE, transitData.ItemId);
    }

    /// <summary>
    /// Carrier is cast with (Vector3), so it must hold a boxed Vector3, or an InvalidCastException
    /// is thrown.
    /// </summary>
    private void HandleActiveCastleTeleportWithPosOperation(SceneTransitData transitData)
    {
        EventNote.Invoke<int, Vector3>(EventNoteDefine.EVENT_CASTLE_MOVE_SYSTEM_ACTIVE_WITH_POS, transitData.ItemId, (Vector3)transitData.Carrier);
    }

    private void HandleGuildBuildingBuildOperation(SceneTransitData transitData)
    {
        // Sends the item id with the guild building build event.
        EventNote.Invoke<int>(EventNoteDefine.EVENT_GUILDBUILDING_BUILD, transitData.ItemId);
    }

    private void HandleOpenUIOperation(SceneTransitData transitData)
    {
        // Opens the form named in the transit data with its UI data.
        UISystem.LoadWnd(transitData.WndName, true, transitData.UIData);
    }

    private void HandleCameraEventOnAfterLoadedOperation(SceneTransitData transitData)
    {
        // Same event dispatch as HandleCameraEventOnEnterMapOperation, but run after loading
        // instead of during map entry.
        EventNote.Invoke<CameraLookSetupData>(transitData.CameraEventNoteId, transitData.CameraLookSetup);
    }
}
