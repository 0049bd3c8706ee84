/*
 * Loads game assets from Resources, from a built-in asset list or from asset bundles, and runs the
 * patch steps: the version file, the first bundle that holds the asset table, and then all bundles
 * not yet cached. InitLoad runs at startup and creates the single instance on its own GameObject;
 * nearly every static member reads through that instance, and most do so without a null check.
 * Asset requests go to a worker: LoadAssetAsync either starts an ExecuteAssetLoad coroutine in a
 * free worker slot or queues the request, and Update moves queued requests into free slots each
 * frame. The all-bundles download waits on IsFirstBundleDownloaded, so it cannot proceed until the
 * first-bundle step has produced a valid table. CurrentStatus records which patch phase is running
 * or how it failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using Utility;
using Utility.Log;
using AssetLoader;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace AssetLoader
{
    /// <summary>
    /// A MonoBehaviour so it can run coroutines and get Update calls; InitLoad attaches it to a
    /// GameObject kept with DontDestroyOnLoad, so it outlives scene changes.
    /// </summary>
    public class AssetRequests : MonoBehaviour
    {
        public static bool InitDone { get; private set; }

        public static bool IsCatelogDownloaded { get; private set; }

        /// <summary>
        /// Set to true once a first bundle yields a table in the Sucess state, or straight away in
        /// LocalResources mode; DoDownloadAllAssetBundles and any second UpdateFirstBundle caller
        /// wait on it.
        /// </summary>
        public bool IsFirstBundleDownloaded { get; private set; }

        /// <summary>
        /// Moves through FirstBundle, VersionFile, PatchingAll and Idle, or ends in
        /// FirstBundleFailed, AppVersionLowNeedUpdate or PatchAllFailed; PatchState exposes it to
        /// callers.
        /// </summary>
        public AssetRequestStatus CurrentStatus { get; private set; }

        public static LoadProfiles LoadProfiles
        {
            get { return _instance._loadProfiles; }
        }

        public AssetBundleInApp InAppBundle
        {
            get { return _inAppBundle; }
        }

        public RuntimeAssetTable AssetTable
        {
            get { return _runtimeAssetTable; }
        }

        /// <summary>
        /// Unlike LoadModeType below, this reads _instance without a null check, so calling it
        /// before InitLoad throws.
        /// </summary>
        public static LoadAssetModeType LoadAssetMode
        {
            get { return _instance._loadProfiles.NowLoadMode; }
        }

        /// <summary>
        /// Returned by LoadAssetAsync when the path is already in the cache and no load is started.
        /// </summary>
        public const int CACHED_ASSET_ID = -3;
        public const int ASSET_PATH_UN_FIND = -2;

        public static int AtlasLoadingCount
        {
            get { return _instance._atlasLoadingCount; }
        }

        private static AssetRequests _instance;

        private AssetBundleMgr _bundleMgr;
        private LoadProfiles _loadProfiles;

        /// <summary>
        /// Guards against a second first-bundle download; a second UpdateFirstBundle call waits
        /// instead of starting another.
        /// </summary>
        private bool _isDownloadingFirstBundle;

        private AssetBundleInApp _inAppBundle;
        private RuntimeAssetTable _runtimeAssetTable;

        private int _atlasLoadingCount;

        /// <summary>
        /// True while a StartDownloadAllBundlesImp run is in progress; it is cleared when that run
        /// completes or fails.
        /// </summary>
        private bool _isDownloading;
        /// <summary>
        /// Set only by OnBundleGroupFinished, so it reports whether a full download run has
        /// completed.
        /// </summary>
        private bool _downloadBundleIsDone;
        /// <summary>
        /// Fraction of downloaded bytes from 0 to 1, recomputed by ProgressUpdate every half second
        /// during a full download.
        /// </summary>
        private float _percentage;
        private ulong _currentDownloadedSize;
        private float _initCatelogPercentage;
        /// <summary>
        /// Used differently by the two retry loops: the first bundle gets up to four attempts (the
        /// counter runs 1 to 4 before 4 &gt; 3 stops it), and the version file gets three.
        /// </summary>
        private int RetryCount = 3; //重試計數


        /// <summary>
        /// Loaded by InitBuiltin; this list is kept for the whole session, while _canReleaseResInfo
        /// can be dropped by UnloadCanReleaseBuiltin.
        /// </summary>
        private BuiltinInfo _builtinResInfo;
        private BuiltinInfo _canReleaseResInfo;
        
        private int _blockingAppVersion;

        /// <summary>
        /// Holds the loader workers, the cache of loaded assets and the set of in-flight loads; it
        /// is created in InitLoad on top of _bundleMgr.
        /// </summary>
        private AssetRequestModule _requestModule;
        
        /// <summary>
        /// 取得TableState
        /// </summary>
        private AssetTableState TableState
        {
            get
            {
                // Reports UnInit until a first bundle has produced a table, so callers need no
                // null check on _runtimeAssetTable.
                if (_runtimeAssetTable == null)
                {
                    return AssetTableState.UnInit;
                }
                else
                {
                    return _runtimeAssetTable.TableState;
                }
            }
        }


        /// <summary>
        /// Filled by DoDownloadAllAssetBundles and read by ProgressUpdate; it is cleared at the
        /// start of each full download.
        /// </summary>
        private List<AssetBundleMgr.AssetBundleRequest> _downloadingBundleRequests =
            new List<AssetBundleMgr.AssetBundleRequest>();

        /// <summary>
        /// Adds the current Unix time in seconds as a query, so the URL changes every second and an
        /// HTTP cache cannot answer with an older copy; local bundles are left unchanged.
        /// </summary>
        private string GetBundleRemoteUrl(string url)
        {
            if (_loadProfiles.UseLocalBundle)
            {
                return url;
            }
            else
            {
                return url + "?v=" + DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
        }

        /// <summary>
        /// The only mode accessor that tolerates a missing instance; before InitLoad it reports
        /// AssetBundle.
        /// </summary>
        public static LoadAssetModeType LoadModeType
        {
            get
            {
                if (_instance == null)
                {
                    return LoadAssetModeType.AssetBundle;
                }

                return _instance._loadProfiles.NowLoadMode;
            }
        }

        /// <summary>
        /// Listeners are notified by name from UnLoadBundleEvent whenever a bundle is unloaded.
        /// </summary>
        public static void AddListener(AssetRequestEventListener listener)
        {
            _instance._bundleEventListener.Add(listener);
        }

        public static void RemoveListener(AssetRequestEventListener listener)
        {
            _instance._bundleEventListener.Remove(listener);
        }

        /// <summary>
        /// These accessors dereference _instance and its fields directly; ResourcesVer and StoreURl
        /// also need the asset table from the first bundle, which is null until then.
        /// </summary>
        public static int ResourcesVer => _instance._runtimeAssetTable.BundleVersion;

        public static string StoreURl => _instance.AssetTable.StoreURL(LoadProfiles.GetRuntimePlatform());
        
        public static bool IsLoading => _instance._requestModule.HasLoading;

        public static float InitCatelogPercentage => _instance._initCatelogPercentage;

        public static float Percentage => _instance._percentage;
        public static ulong CurrentDownloadedSize => _instance._currentDownloadedSize;
        public static bool BundleDownloadDone => _instance._downloadBundleIsDone;

        public static AssetRequestStatus PatchState => _instance.CurrentStatus;

        public static bool IsDownloading => _instance._isDownloading;

        /// <summary>
        /// 取得內建資源
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static UnityEngine.Object GetBuiltRes(string path)
        {
            // The essential list is searched first and the releasable list second, and the first
            // matching path wins. DoInitBuiltin must have run, because _builtinResInfo is read
            // without a check; if neither list has the path, the result is null.
            foreach (var b in _instance._builtinResInfo.BuiltinAssets)
            {
                if (b.AssetPath == path)
                {
                    return b.obj;
                }
            }

            if (_instance._canReleaseResInfo != null)
            {
                foreach (var b in _instance._canReleaseResInfo.BuiltinAssets)
                {
                    if (b.AssetPath == path)
                    {
                        return b.obj;
                    }
                }
            }


            return null;
        }

        public static string BundleLocalUrl(string url)
        {
            url = "file://" + url;
            return url;
        }

        public static string BundleRemoteUrl(string url)
        {
            // Same rule as GetBundleRemoteUrl, but it goes through the static LoadProfiles and so
            // needs an instance.
            if (LoadProfiles.UseLocalBundle)
            {
                return url;
            }
            else
            {
                return url + "?v=" + System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
        }

        public static string FirstBundleRemoteUrl(string url)
        {
            if (LoadProfiles.UseLocalBundle)
            {
                return url;
            }
            else
            {
                return url + "?v=" + DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
        }

        public static AsyncOperation UnLoadSceneAsync(Scene scene)
        {
            return SceneManager.UnloadSceneAsync(scene);
        }

        public static AsyncOperation LoadSceneAsync(string path, LoadSceneMode loadMode)
        {
            _instance.GetLoadAssetMethodType(path);
            return SceneManager.LoadSceneAsync(path, new LoadSceneParameters {loadSceneMode = loadMode});
        }

        public static IEnumerator UpdateCatelogs(PatchSystem patchSystem)
        {
            // Runs in a fixed order: first the table bundle, then the app-version check, then the
            // manifest. Each of the first two can end the sequence with CurrentStatus set to the
            // reason.
            yield return _instance.StartCoroutine(_instance.UpdateFirstBundle(patchSystem));


            if (PatchState == AssetRequestStatus.FirstBundleFailed)
            {
                yield break;
            }

            // NeedUpdateApp is read from the profile after the first bundle has loaded; when it is
            // set, the manifest is not fetched.
            if (AssetRequests.LoadProfiles.NeedUpdateApp)
            {
                _instance.CurrentStatus = AssetRequestStatus.AppVersionLowNeedUpdate;
                yield break;
            }

            yield return _instance._bundleMgr.UpdateManifest(patchSystem);

            CommonUtility.Debug.Log("Update CateLog End", LogTagEx.Resource);
        }

        public static ulong GetNeedDownloadSize()
        {
            return _instance._bundleMgr.GetNeedDownloadSize();
        }

        public static IEnumerator StartDownloadAllBundles()
        {
            yield return _instance.StartCoroutine(_instance.StartDownloadAllBundlesImp());
        }

        public static AssetBundleMgr.AssetBundleRequest GetSceneBundleLoader()
        {
            // scene 這個bundle是所有場景的AB，原因未知就只能先這樣請求了QQ

            return _instance._bundleMgr.LoadAssetBundle(LoadProfiles.FullBundleName("scene_0"));
        }

        /// <summary>
        /// 取得Bundle讀取器
        /// </summary>
        /// <param name="bundleName"></param>
        /// <returns></returns>
        public static AssetBundleMgr.AssetBundleRequest GetBundleLoader(string bundleName)
        {
            // FullBundleName turns the short bundle name into the name the bundle manager knows.
            return _instance._bundleMgr.LoadAssetBundle(LoadProfiles.FullBundleName(bundleName));
        }

        public static bool AssetExits(string fullPath)
        {
            return _instance.AssetExitsImp(fullPath);
        }

        public static IEnumerator UpdateVersionFile(PatchSystem patchSystem)
        {
            yield return _instance.StartCoroutine(_instance.DoUpdateVersionFile(patchSystem));

            CommonUtility.Debug.Log("Update CateLog End", LogTagEx.Resource);
        }

        public static int GetAppVersion()
        {
            return LoadProfiles.AppVersion;
        }

        /// <summary>
        /// 初始化設定，會在Game Init的時候執行
        /// </summary>
        [RuntimeInitializeOnLoadMethod]
        private static void InitLoad()
        {
            InitDone = false;
            // The guard stops a second call from creating a second GameObject and instance.
            if (_instance != null)
            {
                return;
            }

            GameObject go = new GameObject("AssetRequests");
            _instance = go.AddComponent<AssetRequests>();
            _instance._bundleMgr = go.AddComponent<AssetBundleMgr>();

            CommonUtility.Debug.Log(LoadProfiles.ResourcesLoadPath, LogTagEx.Resource);
            // The profile and the in-app bundle list are ScriptableObject-style assets loaded from
            // Resources; a missing profile is only logged, and later accessors that read
            // _loadProfiles would then throw.
            _instance._loadProfiles = Resources.Load<LoadProfiles>(LoadProfiles.ResourcesLoadPath);
            _instance._inAppBundle = Resources.Load<AssetBundleInApp>(AssetBundleInApp.ResourceLoadPath);

            if (_instance._loadProfiles == null)
            {
                CommonUtility.Debug.LogError("LoadProfiles Missing!", LogTagEx.Resource);
            }

            // The manager gets the instance so it can call back into it, for example through
            // UnLoadBundleEvent.
            _instance._bundleMgr.Initialize(_instance);

            _instance._atlasLoadingCount = 0;

            DontDestroyOnLoad(go);

            // The request module is built last, because it wraps the bundle manager created above.
            _instance._requestModule = new AssetRequestModule(_instance._bundleMgr);

            InitDone = true;
        }

        public static void DoInitBuiltin()
        {
            // Must run before GetBuiltRes or BuiltinAssetExist, which read _builtinResInfo without
            // a check.
            _instance.InitBuiltin();
        }

        public static void UnloadCanReleaseBuiltin()
        {
            if (_instance._canReleaseResInfo == null)
            {
                return;
            }

            // Each asset path is released from the request module's cache first; then the list
            // asset itself is unloaded and UnloadUnusedAssets frees anything no longer referenced.
            for (int i = 0; i < _instance._canReleaseResInfo.BuiltinAssets.Count; i++)
            {
                ReleaseAsset(_instance._canReleaseResInfo.BuiltinAssets[i].AssetPath, false);
            }

            Resources.UnloadAsset(_instance._canReleaseResInfo);
            Resources.UnloadUnusedAssets();

            // After this, lookups search only the essential list, and any further call returns at
            // once.
            _instance._canReleaseResInfo = null;
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        public static PerformanceSettingProfiles NowPerformanceSetting
        {
            get
            {
                // Returns the first profile whose Quality, taken as an int, equals
                // ConfigSystem.SuggestionQuality, or null when none matches.
                foreach (var perf in _instance._loadProfiles.PerformanceSettingProfileList)
                {
                    if ((int) perf.Quality == ConfigSystem.SuggestionQuality)
                    {
                        return perf;
                    }
                }

                return null;
            }
        }

        public IEnumerator StartDownloadAllBundlesImp()
        {
            // A second call while a download runs only logs a warning and returns; it does not
            // wait for the first run.
            if (_isDownloading)
            {
                Debug.LogWarning("Now is downloading, please wait for seconds !!!!");
                yield break;
            }

            _isDownloading = true;
            _downloadingBundleRequests.Clear();
            CurrentStatus = AssetRequestStatus.PatchingAll;
            yield return DoDownloadAllAssetBundles();
        }


        private IEnumerator DoDownloadAllAssetBundles()
        {
            // Bundle names and the manager's manifest depend on the first bundle, so the download
            // does not start until that step has succeeded.
            while (!IsFirstBundleDownloaded)
            {
                yield return null;
            }

            var uncachedNames = new List<string>();
            // Every uncached bundle is requested at once through the bundle manager, and each
            // request is kept so it can be polled and cancelled.
            _bundleMgr.GetAllUncachedAssetBundleList(ref uncachedNames);
            if (uncachedNames.Count > 0)
            {
                for (int i = 0; i < uncachedNames.Count; i++)
                {
                    var req = _bundleMgr.LoadAssetBundle(uncachedNames[i]);
                    _downloadingBundleRequests.Add(req);
                }
            }


            // Polls every half second. finishedCount is taken before the wait, so a request that
            // finishes during the wait is counted on the next pass. With no uncached bundles the
            // loop ends after a single pass, since 0 equals 0.
            while (true)
            {
                var finishedCount = 0;
                for (int i = 0; i < _downloadingBundleRequests.Count; i++)
                {
                    var b = _downloadingBundleRequests[i];

                    // A single failed bundle stops the whole run: every request is cancelled, the
                    // ones already done are unloaded, and the status becomes PatchAllFailed.
                    if (b.IsFailed)
                    {
                        Debug.LogErrorFormat("bundle is null !!!!!, bundleName: {0}", args: new object [] { b.Name, LogTagEx.Resource  });
                        
                        for (int j = 0; j < _downloadingBundleRequests.Count; j++)
                        {
                            var request = _downloadingBundleRequests[j];
                            request.Cancel();
                            if (request.IsDone)
                            {
                                request.Unload();
                            }
                        }

                        _isDownloading = false;
                        CurrentStatus = AssetRequestStatus.PatchAllFailed;
                        yield break;
                    }

                    if (b.IsDone)
                    {
                        finishedCount++;
                    }
                }

                ProgressUpdate();
                yield return new WaitForSeconds(0.5f);

                // Once every request is done, each loaded bundle is unloaded, so the run keeps
                // only what the download stored. The outdated-cache cleanup runs only after a full
                // success.
                if (finishedCount == _downloadingBundleRequests.Count)
                {
                    for (var i = 0; i < _downloadingBundleRequests.Count; i++)
                    {
                        _downloadingBundleRequests[i].Unload();
                    }

                    OnBundleGroupFinished();
                    AssetBundleMgr.CacheWithPriority.ClearOutdateCaches();
                    yield break;
                }
            }
        }

        private void OnBundleGroupFinished()
        {
            // Sets the flags that IsDownloading and BundleDownloadDone report, and returns the
            // status to Idle.
            _isDownloading = false;
            CurrentStatus = AssetRequestStatus.Idle;
            _downloadBundleIsDone = true;

            CommonUtility.Debug.Log("AssetRequestS Download Bundle Finish", LogTagEx.Resource);
        }

        private void ProgressUpdate()
        {
            ulong downloadedBytes = 0;
            ulong totalSize = 0;

            for (int i = 0; i < _downloadingBundleRequests.Count; i++)
            {
                var b = _downloadingBundleRequests[i];
                // A finished or unloaded bundle counts at its full size. For example, with bundles
                // of 100 and 300 bytes, where the first is done and the second has 150 bytes,
                // downloaded is 250 of 400 and the percentage is 0.625.
                if (b.IsDone || b.IsUnloaded)
                {
                    downloadedBytes += (ulong) b.TotalSize;
                }
                else
                {
                    downloadedBytes += b.DownloadedBytes;
                }

                totalSize += (ulong) b.TotalSize;
            }

            _percentage = (float) (downloadedBytes / (double) totalSize);
            _currentDownloadedSize = downloadedBytes;
        }

        /// <summary>
        /// First Bundle
        /// </summary>
        /// <param name="patchSystem">patcher</param>
        /// <returns>Enumerator</returns>
        private IEnumerator UpdateFirstBundle(PatchSystem patchSystem)
        {
            // A concurrent caller only waits for the download already running and does not start
            // its own.
            if (_isDownloadingFirstBundle)
            {
                while (!IsFirstBundleDownloaded)
                {
                    yield return null;
                }

                yield break;
            }

            _isDownloadingFirstBundle = true;
            IsFirstBundleDownloaded = false;
            CurrentStatus = AssetRequestStatus.FirstBundle;
            yield return StartCoroutine(DoDownloadFirstBundle(patchSystem));
        }

        private IEnumerator DoDownloadFirstBundle(PatchSystem patchSystem)
        {
            // LocalResources mode needs no table bundle, so the step is marked done at once.
            if (_loadProfiles.NowLoadMode == LoadAssetModeType.LocalResources)
            {
                //Not use bundle
                IsFirstBundleDownloaded = true;
                CurrentStatus = AssetRequestStatus.Idle;
                _isDownloadingFirstBundle = false;
                yield break;
            }

            string url = FirstBundleRemoteUrl(_loadProfiles.FirstBundlePath);

            int retryCount = 0;
            CommonUtility.Debug.LogFormat("start downloading first bundle, path = {0}", url,
                CommonUtility.LogTag.System);

            // Tries again after each timeout, network error, empty bundle or bad table, with a
            // half-second pause each time. After the fourth failed try the status becomes
            // FirstBundleFailed and the loop breaks, leaving IsFirstBundleDownloaded false.
            while (!IsFirstBundleDownloaded)
            {
                if (retryCount > RetryCount)
                {
                    retryCount = 0;
                    CommonUtility.Debug.LogError("Download First Bundle Faild", CommonUtility.LogTag.System);
                    CurrentStatus = AssetRequestStatus.FirstBundleFailed;

                    break;
                }

                retryCount++;

                // The using block disposes the request at the end of each pass, including passes
                // that end with continue.
                using (UnityWebRequest www = UnityWebRequestAssetBundle.GetAssetBundle(url))
                {
                    www.SendWebRequest();

                    float currentTime = 0f;
                    bool isTimeOut = false;

                    // The timeout adds up frame times, so a wait of more than 10 seconds in total
                    // gives up on this attempt even while the request is still running.
                    while (!www.isDone)
                    {
                        if (currentTime > 10f)
                        {
                            isTimeOut = true;
                            break;
                        }

                        currentTime += Time.deltaTime;
                        if (patchSystem != null)
                        {
                            patchSystem.PatchUIUpdateCatelogBar(www.downloadProgress, 0f);
                        }
                        yield return null;
                    }

                    float bundleLoadDelayTime = 0.5f;

                    if (isTimeOut)
                    {
                        Debug.LogError("first bundle time out !!!!");
                        yield return new WaitForSeconds(bundleLoadDelayTime);
                        continue;
                    }

                    if (www.result == UnityWebRequest.Result.ProtocolError ||
                        www.result == UnityWebRequest.Result.ConnectionError)
                    {
                        Debug.LogError(www.error);
                        yield return new WaitForSeconds(bundleLoadDelayTime);
                        continue;
                    }
                    
                    

                    AssetBundle bundle = null;

                    try
                    {
                        // GetContent can throw on a bad download; the exception is logged and
                        // treated like a null bundle, which leads to a retry.
                        bundle = DownloadHandlerAssetBundle.GetContent(www);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e.Message);
                    }

                    if (bundle == null)
                    {
                        Debug.LogError("first bundle is null !!!!");
                        yield return new WaitForSeconds(bundleLoadDelayTime);
                        continue;
                    }

                    // The table is built from the bundle and kept only if it reaches the Sucess
                    // state. Otherwise it is dropped and a collection is forced before the retry.
                    _runtimeAssetTable = new RuntimeAssetTable(bundle);

                    if (TableState != AssetTableState.Sucess)
                    {
                        _runtimeAssetTable = null;
                        GC.Collect();
                        Debug.LogError("AssetBundle Table Fetch Faild:" + TableState);
                        yield return new WaitForSeconds(bundleLoadDelayTime);
                        continue;
                    }

                    // Setting this flag ends the while loop after this pass. The progress bar is
                    // shown full for the half-second delay before the status returns to Idle.
                    IsFirstBundleDownloaded = true;
                    if (patchSystem != null)
                    {
                        patchSystem.PatchUIUpdateCatelogBar(1f, 0f);
                    }
                    yield return new WaitForSeconds(bundleLoadDelayTime);

                    CurrentStatus = AssetRequestStatus.Idle;

                    // Unload(false) releases the bundle itself but keeps any objects already
                    // loaded from it in memory.
                    bundle.Unload(false);
                    bundle = null;
                }
            }
            // Reached on success and on giving up alike, so a later UpdateFirstBundle can start a
            // new download.
            _isDownloadingFirstBundle = false;
        }

        /// <summary>
        /// Version File
        /// </summary>
        /// <returns></returns>
        private IEnumerator DoUpdateVersionFile(PatchSystem patchSystem)
        {
            // In LocalResources mode the step ends here and the status stays VersionFile.
            CurrentStatus = AssetRequestStatus.VersionFile;
            if (_loadProfiles.NowLoadMode == LoadAssetModeType.LocalResources)
            {
                //not need bundle don't download version file
                yield break;
            }
            string url = GetBundleRemoteUrl(_loadProfiles.VersionFilePath);
            // Counts down from 3, so the file gets three attempts, each followed by a half-second
            // pause if it fails.
            int retryCount = RetryCount;

            CommonUtility.Debug.LogFormat("start downloading version file, path = {0}", url, CommonUtility.LogTag.System);

            while (retryCount > 0)
            {
                retryCount--;

                using var www = UnityWebRequest.Get(url);
                www.SendWebRequest();

                float currentTime = 0f;
                bool isTimeOut = false;

                while (!www.isDone)
                {
                    if (currentTime > 10f)
                    {
                        isTimeOut = true;
                        break;
                    }

                    currentTime += Time.deltaTime;
                    yield return null;
                }

                float bundleLoadDelayTime = 0.5f;
                if (isTimeOut)
                {
                    CommonUtility.Debug.LogError("version file time out!!!!");
                    yield return new WaitForSeconds(bundleLoadDelayTime);
                    continue;
                }

                if (www.result == UnityWebRequest.Result.ProtocolError ||
                    www.result == UnityWebRequest.Result.ConnectionError)
                {
                    CommonUtility.Debug.LogError(www.error);
                    yield return new WaitForSeconds(bundleLoadDelayTime);
                    continue;
                }

                string version = string.Empty;

                try
                {
                    version = www.downloadHandler.text;
                }
                catch (Exception e)
                {
                    Debug.LogError(e.Message);
                }

                if (String.IsNullOrEmpty(version))
                {
                    CommonUtility.Debug.LogError("version is null !!!!");
                    yield return new WaitForSeconds(bundleLoadDelayTime);
                    continue;
                }

                // Newlines become spaces before the text is parsed. A false result from
                // UpdateVersionTxt is logged, and the loop then tries again, since there is no
                // break on that path.
                version = version.Replace('\n', ' ');
                bool versionNullError = !LoadProfiles.UpdateVersionTxt(version);

                if (versionNullError)
                {
                    CommonUtility.Debug.LogError("Version file content error!! " + version);
                }
                else
                {
                    // When the app version is at or above ReviewAppVersion, the profile switches
                    // to ReviewPatchServerIndex and the bundle manager gets the new BundleURL. The
                    // URL is logged before and after the switch.
                    if (GetAppVersion() >= LoadProfiles.ReviewAppVersion)
                    {
                        CommonUtility.Debug.LogWarning(_loadProfiles.NowUsePatchServer.URL);
                        CommonUtility.Debug.LogWarning(
                            $"Change PatchServer index from {_loadProfiles.NowSelectServerIndex} to {LoadProfiles.ReviewPatchServerIndex}");
                        //審核機
                        _loadProfiles.SetSubstituteServerIndex(LoadProfiles.ReviewPatchServerIndex);

                        _instance._bundleMgr.SetBundleUrl(_loadProfiles.BundleURL);

                        CommonUtility.Debug.LogWarning(_loadProfiles.NowUsePatchServer.URL);
                    }
                    yield break;
                }
            }

            // Reached only after all three attempts fail; the profile keeps its current patch
            // server.
            CommonUtility.Debug.LogError("Version file download failed! Use default PatchServer!!");
        }

        public LoadAssetMethodType GetLoadAssetMethodType(string path)
        {
            for (int i = 0; i < LoadProfiles.NowLoadAssetMode.LoadAssetMethods.Count; i++)
            {
                var loadType = LoadProfiles.NowLoadAssetMode.LoadAssetMethods[i];
                // The profile order decides precedence: the first method that has the asset is
                // chosen, and AssetBundle is the fallback.
                if (AssetExitsImp(loadType, path))
                {
                    return loadType;
                }
            }

            return LoadAssetMethodType.AssetBundle;
        }

        public bool AssetExitsImp(string path)
        {
            // Checks the profile's methods in the same order as GetLoadAssetMethodType and is true
            // if any of them has the asset.
            for (int i = 0; i < LoadProfiles.NowLoadAssetMode.LoadAssetMethods.Count; i++)
            {
                var loadType = LoadProfiles.NowLoadAssetMode.LoadAssetMethods[i];
                if (AssetExitsImp(loadType, path))
                {
                    return true;
                }
            }

            return false;
        }

        private bool AssetExitsImp(LoadAssetMethodType loadType, string path)
        {
            // A Resources asset is there when Resources.Load finds it; ExecuteAssetLoad then gets
            // the one already loaded.
            if (loadType == LoadAssetMethodType.Resources)
            {
                return Resources.Load(path) != null;
            }
            else if (loadType == LoadAssetMethodType.BuiltInAsset)
            {
                return BuiltinAssetExist(path);
            }
            else if (loadType == LoadAssetMethodType.AssetBundle)
            {
                // The AssetBundle method cannot find anything until the first bundle has produced
                // the table.
                if (_runtimeAssetTable == null)
                {
                    return false;
                }

                return _runtimeAssetTable.AssetExits(path);
            }

            return false;
        }

        public enum PatchErrorCode
        {
            HashInValid,
            BundleNull,
        }

        #region Loader

        public static LoaderAdaptData AddLoader(int loaderID, int maxLoading)
        {
            // Registers a worker under loaderID and passes maxLoading to it, then wraps the worker
            // together with this instance for the caller.
            var worker = _instance._requestModule.AddNewLoader(loaderID, maxLoading);
            return new LoaderAdaptData(_instance, worker);
        }

        public static UnityEngine.Object GetCachedObj(string path)
        {
            // Reads the request module's cache only; it never starts a load, and returns null for
            // a path that is not cached.
            var assetData = _instance._requestModule.GetCachedAsset(path);

            if (assetData == null)
            {
                return null;
            }

            return assetData.Obj;
        }

        public static bool ReleaseAsset(string path, bool releaseByAsset = false)
        {
            return _instance._requestModule.ReleaseAsset(path, releaseByAsset);
        }

        public static long LoadAssetAsync<T>(int loaderID, string path, Action<UnityEngine.Object> callback = null)
            where T : UnityEngine.Object
        {
            return _instance.LoadAssetAsyncImp<T>(loaderID, path, callback);
        }

        /// <summary>
        /// Returns -1 when the path is already loading (after attaching the callback) or the loader
        /// ID is unknown, CACHED_ASSET_ID (-3) when the path is cached, and 1 when a load has
        /// started or been queued.
        /// </summary>
        private long LoadAssetAsyncImp<T>(int loaderID, string path, Action<UnityEngine.Object> callback = null)
            where T : UnityEngine.Object
        {
            if (_requestModule.IsLoading(path))
            {
                if (callback != null)
                {
                    _requestModule.AddCallbackToLoadingAsset(path, callback);
                }

                return -1;
            }

            var cachedData = _requestModule.GetCachedAsset(path);

            // For a cached asset LoadDone is called on the cache entry, and no new load starts.
            if (cachedData != null)
            {
                //此資源已快取，不執行任何動作
                cachedData.LoadDone();
                return CACHED_ASSET_ID;
            }


            var worker = _requestModule.GetWorker(loaderID);
            if (worker == null)
            {
                CommonUtility.Debug.LogError("LoaderID:" + loaderID + " Can't Find Worker", null);
                return -1;
            }

            // A negative index means every task slot of this worker is busy.
            int possibleIdleIndex = worker.IdleTaskIndex;

            LoadAssetMethodType method = GetLoadAssetMethodType(path);


            AssetBundleMgr.RuntimeBundleInfo info = null;
            // The bundle is resolved now only if the table exists. Otherwise info stays null, and
            // ExecuteAssetLoad looks it up once the table has arrived.
            if (method == LoadAssetMethodType.AssetBundle && _runtimeAssetTable != null)
            {
                var bundleName = _runtimeAssetTable.GetAssetAssetBundleName(path);
                if (!String.IsNullOrEmpty(bundleName))
                {
                    info = _bundleMgr.GetBundleInfo(bundleName);
                }
            }

            cachedData = new AssetRequestData(typeof(T), path, method, info, callback);

            // The queued request is started later by Update, when one of this worker's slots is
            // empty.
            if (possibleIdleIndex < 0)
            {
                //沒有idle的task可以用
                _requestModule.PushRequestToQueue(worker, cachedData);
            }
            else
            {
                // The request is registered with the module before the coroutine starts.
                // StartCoroutine runs the coroutine up to its first yield at once, so a
                // BuiltInAsset load reaches RequestDone inside that same call.
                _requestModule.AddRequestLoading(cachedData);
                worker.SetWorkTask(
                    StartCoroutine(ExecuteAssetLoad(cachedData, loaderID, possibleIdleIndex)),
                    possibleIdleIndex);
            }

            return 1;
        }

        private void Update()
        {
            // When nothing is loading, the worker scan is skipped for this frame.
            if (!_requestModule.HasLoading)
            {
                return;
            }

            //遍歷Worker
            for (int j = 0; j < _requestModule.LoaderWorkers.Count; j++)
            {
                var worker = _requestModule.LoaderWorkers[j];
                for (int i = 0; i < worker.CurrentRequestTasks.Count; i++)
                {
                    // Stops scanning this worker once its queue is empty. Otherwise each null slot
                    // is free and gets the next queued request, and the slot index goes with the
                    // coroutine so RequestDone knows which slot finished.
                    if (!worker.HasRequestWait)
                    {
                        break;
                    }

                    if (worker.CurrentRequestTasks[i] == null)
                    {
                        var data = worker.Pop();
                        if (data != null)
                        {
                            worker.SetWorkTask(StartCoroutine(ExecuteAssetLoad(data, worker.LoaderID, i)), i);
                        }
                    }
                }
            }
        }

        public IEnumerator ExecuteAssetLoad(AssetRequestData request, int loaderId, int taskIndex)
        {
            // The start time is stored on the request before any waiting, so it also covers the
            // time spent waiting for the table or the bundle.
            request.StartLoadTime = Time.realtimeSinceStartupAsDouble;

            //讀取內建
            if (request.LoadMethod == LoadAssetMethodType.Resources)
            {
                // Loads the Resources asset asynchronously; an asset that is not there leaves Obj
                // null.
                var objres = Resources.LoadAsync(request.Path);
                yield return objres;
                request.Obj = objres.asset;
            }
            else if (request.LoadMethod == LoadAssetMethodType.BuiltInAsset)
            {
                request.Obj = GetBuiltRes(request.Path);
            }
            else if (request.LoadMethod == LoadAssetMethodType.AssetBundle)
            {
                // A request can start before the first bundle has loaded, so AssetBundle loads
                // wait here frame by frame until the table exists.
                while (_runtimeAssetTable == null)
                {
                    yield return null;
                }

                // A request made before the table arrived has no bundle yet; it is looked up now.
                if (request.RuntimeBundleInfo == null)
                {
                    var bundleName = _runtimeAssetTable.GetAssetAssetBundleName(request.Path);
                    if (!String.IsNullOrEmpty(bundleName))
                    {
                        request.RuntimeBundleInfo = _bundleMgr.GetBundleInfo(bundleName);
                        // Adds the request to the bundle's list of users; UnLoadBundleEvent later
                        // uses that list to remove the request from the cache.
                        request.RuntimeBundleInfo?.AddRefAsset(request);
                    }
                }

                AssetBundleMgr.AssetBundleRequest bundleRequest = null;

                // The bundle is loaded first and the asset second; each step is awaited in turn.
                // When no bundle matches, the error is logged and RequestDone still runs with Obj
                // left null.
                if (request.RuntimeBundleInfo != null)
                {
                    bundleRequest =
                        _bundleMgr.LoadAssetBundle(request.RuntimeBundleInfo);
                    yield return bundleRequest;

                    var loadTask = bundleRequest.LoadAssetAsync(request.ObjType, request.Path);
                    yield return loadTask;

                    request.Obj = loadTask.asset;
                }
                else
                {
                    CommonUtility.Debug.LogError("Path:" + request.Path + " Can't Find Bundle",
                        LogTagEx.Resource);
                }
            }
            else
            {
                // An unknown load method only logs and ends the coroutine, so RequestDone is not
                // called for that request.
                CommonUtility.Debug.LogError("錯誤的載入方式:" + request.LoadMethod,
                    LogTagEx.Resource);
                yield break;
            }

            _requestModule.RequestDone(loaderId, taskIndex, request);
        }

        #endregion

        #region Event

        public void UnLoadBundleEvent(AssetBundleMgr.RuntimeBundleInfo bundleInfo)
        {
            // Every request that used the bundle is removed from the module's cache. The bundle's
            // list is then cleared, and listeners are told the bundle's name after that.
            for (int i = 0; i < bundleInfo.UseAsset.Count; i++)
            {
                //卸除載入資訊
                var requestData = bundleInfo.UseAsset[i];

                _requestModule.RemoveCacheAsset(requestData);
            }

            bundleInfo.ClearAsset();
            foreach (var listener in _bundleEventListener)
            {
                listener.UnLoadBundle(bundleInfo.Name);
            }
        }

        /// <summary>
        /// Shared by AddListener, RemoveListener and UnLoadBundleEvent; it is created together with
        /// the instance.
        /// </summary>
        private List<AssetRequestEventListener> _bundleEventListener = new List<AssetRequestEventListener>();

        #endregion

        #region Builtin

        private void InitBuiltin()
        {
            // The essential list is required, while the releasable list may be missing; both
            // lookups check it for null before use.
            _instance._builtinResInfo = Resources.Load<BuiltinInfo>("Config/EssentialBuiltinInfo");
            _instance._canReleaseResInfo = Resources.Load<BuiltinInfo>("Config/BuiltinInfo");

            if (_instance._builtinResInfo == null)
            {
                CommonUtility.Debug.LogError("Builtin Info Missing!", LogTagEx.Resource);
            }
        }

        private bool BuiltinAssetExist(string path)
        {
            // Same two-list search and order as GetBuiltRes, but it only reports whether the path
            // exists.
            for (int i = 0; i < _builtinResInfo.BuiltinAssets.Count; i++)
            {
                if (_builtinResInfo.BuiltinAssets[i].AssetPath == path)
                {
                    return true;
                }
            }

            if (_canReleaseResInfo != null)
            {
                for (int i = 0; i < _canReleaseResInfo.BuiltinAssets.Count; i++)
                {
                    if (_canReleaseResInfo.BuiltinAssets[i].AssetPath == path)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion
    }
}
