/*
 * Pools visual effect instances and limits how fast they are created, for a loader adapter reached
 * through static methods on one instance set in DoLoaderInit. A spawn request loads the prefab by
 * name and falls back to a default skill or attack effect when the prefab is missing. It then
 * joins a waiting queue that LateUpdate drains a limited number of times per frame; pre-spawns
 * bypass the queue. Recycled instances are hidden, reparented under this object and stored per
 * effect name, while a shared set tracks pooled instances and caps their total by destroying
 * extras a few per frame. Queue and per-frame limits come from an FPS-dependent profile that is
 * reloaded every frame once AllInitDone has been entered.
 */
using System;
using System.Collections.Generic;

using DG.Tweening;

using UnityEngine;
using Utility.Log;

using ClientSystem;

using static PerformanceSystem;

public class VfxLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    private const int MAX_LOADING_COUNT = 10;
    /// <summary>
    /// Cap on the total number of pooled instances across all effect names, not per name;
    /// ClearPoolCap destroys the excess.
    /// </summary>
    private const int MAX_POOL_COUNT = 50;

    private const string DEFAULT_SKILL_VFX = "heroskill_9999_a01";
    private const string DEFAULT_ATTACK_VFX = "fx_default";

    /// <summary>
    /// Set asynchronously by PreloadDefaultAssets at PatchDone; until then a request whose prefab
    /// is missing is cancelled instead of falling back.
    /// </summary>
    private EffectAsset _defaultSkillVfx;
    private EffectAsset _defaultAttackVfx;

    /// <summary>
    /// Requests whose prefab has loaded, filled by AddToInstQueue and emptied by ProcessInstQueue
    /// or by the cancellation in UpdateProcessCount.
    /// </summary>
    private readonly Queue<VFXInstQueueData> _instWaitingQueue = new Queue<VFXInstQueueData>();
    /// <summary>
    /// Per-name queues of recycled instances; entries destroyed by ClearPoolCap can remain here and
    /// are skipped when dequeued.
    /// </summary>
    private readonly Dictionary<string, Queue<EffectAsset>> _effectAssetPool = new Dictionary<string, Queue<EffectAsset>>();
    /// <summary>
    /// Every instance currently sitting in any pool queue; it rejects duplicate recycles and
    /// supplies the count checked against MAX_POOL_COUNT.
    /// </summary>
    private readonly HashSet<EffectAsset> _pooledEffects = new HashSet<EffectAsset>();

    /// <summary>
    /// Category recorded for each effect name on its first spawn; later spawns with the same name
    /// do not overwrite it.
    /// </summary>
    private readonly Dictionary<string, EffectAsset.EffectCategory> _effectCategories = new Dictionary<string, EffectAsset.EffectCategory>();

    /// <summary>
    /// Defaults used until a profile is loaded after AllInitDone; from then on each is replaced
    /// every frame by the profile matching the current FPS.
    /// </summary>
    private int _maxWaitingCount = 100;
    private int _maxInstCountPerFrame = 10;
    private int _maxDestroyCountPerFrame = 10;

    /// <summary>
    /// Set in DoLoaderInit and cleared in OnDestroy; every static entry point dereferences it, so
    /// they require the loader to be initialized and alive.
    /// </summary>
    private static VfxLoaderAdapt _instance;

    private ClientSystem.FPSPerformanceProfileGroup<PerformanceProfile> _performanceProfileGroup;


    private Transform _transform;
    private readonly List<EffectAsset> _objsToBeClearedCache = new List<EffectAsset>();
    public static bool IsLoading
    {
        get
        {
            return _instance.LoadWorkerBusy;
        }
    }

    private void OnDestroy()
    {
        _instance = null;
        // Queued requests are dropped here without their cancel callbacks being invoked.
        _instWaitingQueue.Clear();
    }

    void LateUpdate()
    {
        // Order matters: the profile is refreshed first, so a zero waiting limit cancels queued
        // requests before ProcessInstQueue can spawn them, and the pool is trimmed after this
        // frame's spawns.
        UpdateProcessCount();
        ProcessInstQueue();
        ClearPoolCap();
    }

    /// <summary>
    /// 取得 Effect Asset.
    /// </summary>
    public static bool TryGetEffect(string effectName, out EffectAsset effectAsset)
    {
        // Only reads the pool; it never loads or instantiates anything.
        return _instance.TryGetEffectFromPool(effectName, out effectAsset);
    }



    /// <summary>
    /// 產生 Effect Asset.
    /// </summary>
    /// <param name="effectName">Effect 檔名.</param>
    /// <param name="onEffectSpawned">Effect 產生完畢回呼.</param>
    /// <param name="onCancelled">Effect 生產取消</param>
    [IFix.Core.IDTag(1)]
    public static void SpawnEffect(string effectName, Action<EffectAsset> onEffectSpawned = null, Action onCancelled = null)
    {
        // The spawn callback is invoked from ProcessInstQueue during LateUpdate once the request
        // reaches the front of the queue; onCancelled covers a missing fallback, a full queue, a
        // failed spawn and a zero waiting limit.
        _instance.DoSpawnEffect(effectName, onEffectSpawned, onCancelled);
    }

    public static void RecycleEffect(EffectAsset asset)
    {
        if (asset == null)
        {
            return;
        }

        _instance.RecycleEffectToPool(asset);
    }

    public static bool TryGetEffectCategory(string effectName, out EffectAsset.EffectCategory effectCategory)
    {
        // Only names spawned at least once have a category; any other name returns false.
        return _instance.DoTryGetEffectCategory(effectName, out effectCategory);
    }

    public static void PreloadAsset(string path)
    {
        // Loads with no callback and creates no instance; the path is used as given, unlike the
        // spawn methods, which map an effect name through GetMapEffectPath.
        _instance.LoadAssetByCallBack<GameObject>(path);
    }

    public static void PreSpawnEffect(string effectName, Action<EffectAsset> onEffectSpawned)
    {
        _instance.DoPreSpawnEffect(effectName, onEffectSpawned);
    }


    protected override int MaxLoadingCount()
    {
        return MAX_LOADING_COUNT;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
        // PatchDone loads the fallback effects; AllInitDone fetches the FPS profile group and
        // applies its default profile until the next LateUpdate picks one by FPS.
        if (flow == ClientSystemFlow.PatchDone)
        {
            PreloadDefaultAssets();
        }
        else if (flow == ClientSystemFlow.AllInitDone)
        {
            _performanceProfileGroup = GameConfig.FPSPerformanceSetting.GetProfileGroup<PerformanceProfile>(FPSPerformanceSetting.SystemType.VfxLoaderAdapt);
            LoadProfile(_performanceProfileGroup.DefaultProfile);
        }
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
        _transform = transform;
    }

    private void PreloadDefaultAssets()
    {
        var assetPath = AssetUtility.GetMapEffectPath(DEFAULT_SKILL_VFX);
        // Each fallback is stored as the EffectAsset on the loaded prefab, added if absent, so it
        // passes the component check in SpawnEffect.
        LoadAssetByCallBack<GameObject>(assetPath, null, (obj) =>
        {
            var gameObject = obj as GameObject;
            _defaultSkillVfx = gameObject.GetOrAddComponent<EffectAsset>();
        });

        assetPath = AssetUtility.GetMapEffectPath(DEFAULT_ATTACK_VFX);
        LoadAssetByCallBack<GameObject>(assetPath, null, (obj) =>
        {
            var gameObject = obj as GameObject;
            _defaultAttackVfx = gameObject.GetOrAddComponent<EffectAsset>();
        });
    }


    /// <summary>
    /// 預先產生 Effect Asset.
    /// </summary>
    /// <param name="effectName">Effect 檔名.</param>
    /// <param name="onEffectSpawned">Effect 產生完畢回呼.</param>
    private void DoPreSpawnEffect(string effectName, Action<EffectAsset> onEffectSpawned)
    {
        var assetPath = AssetUtility.GetMapEffectPath(effectName);

        // Pre-spawning skips the waiting queue and its per-frame limit and instantiates as soon as
        // the load completes; a missing prefab or a failed spawn is called back with null.
        LoadAssetByCallBack<GameObject>(assetPath, null, (obj) =>
        {
            var prefab = obj as GameObject;
            var effectAsset = prefab != null ? SpawnEffect(prefab, effectName) : null;

            onEffectSpawned?.Invoke(effectAsset);
        });
    }

    /// <summary>
    /// 產生 Effect Asset.
    /// </summary>
    /// <param name="effectName">Effect 檔名.</param>
    /// <param name="onEffectSpawned">Effect 產生完畢回呼.</param>
    private void DoSpawnEffect(string effectName, Action<EffectAsset> onEffectSpawned, Action onCancelled)
    {
        var assetPath = AssetUtility.GetMapEffectPath(effectName);

        LoadAssetByCallBack<GameObject>(assetPath, null, (obj) =>
        {
            // The prefab is null when the load yields nothing or an object that is not a
            // GameObject; OnEffectAssetLoaded then substitutes a default.
            var prefab = obj as GameObject;
            var effectQueueData = new VFXInstQueueData(effectName, prefab, onEffectSpawned, onCancelled);

            OnEffectAssetLoaded(effectQueueData);
        });
    }

    /// <summary>
    /// A missing prefab is replaced by a new instance of a default effect; the request is cancelled
    /// if that default has not finished loading.
    /// </summary>
    private void OnEffectAssetLoaded(VFXInstQueueData queueData)
    {
        if (queueData.Prefab == null)
        {
            var vfxName = queueData.EffectName;
            CommonUtility.Debug.LogError($"VfxLoaderAdapt: 找不到特效檔名 {vfxName}", LogTagEx.EffectSystem);

            // Script effects fall back to the skill default, all others to the attack default.
            if (AssetUtility.IsScriptEffect(vfxName))
            {
                SpawnDefaultEffect(queueData, _defaultSkillVfx);
            }
            else
            {
                SpawnDefaultEffect(queueData, _defaultAttackVfx);
            }
        }
        else
        {
            AddToInstQueue(queueData);
        }
    }

    private void SpawnDefaultEffect(VFXInstQueueData queueData, EffectAsset defaultVfx)
    {
        if (defaultVfx == null)
        {
            queueData.OnCancelled?.Invoke();
            return;
        }

        // The fallback keeps the requested name, so the instance is initialized, categorized and
        // later pooled under the missing effect's name.
        AddToInstQueue(new VFXInstQueueData(queueData.EffectName, defaultVfx.gameObject, queueData.OnEffectSpawned, queueData.OnCancelled));
    }

    private void AddToInstQueue(VFXInstQueueData queueData)
    {
        // The comparison is strict: with a limit of 100 a request is still accepted at 100
        // waiting, so the queue can reach 101; with a limit of 0 one request gets in and
        // UpdateProcessCount cancels it.
        if (_instWaitingQueue.Count > _maxWaitingCount)
        {
            queueData.OnCancelled?.Invoke();
            return;
        }

        _instWaitingQueue.Enqueue(queueData);
    }

    /// <summary>
    /// 指定次數內自池取得效果並產生特效物件.
    /// </summary>
    private void ProcessInstQueue()
    {
        if (_instWaitingQueue.Count <= 0)
        {
            return;
        }

        var spawnCount = 0;

        while (_instWaitingQueue.Count > 0)
        {
            var queueData = _instWaitingQueue.Dequeue();
            var effectAsset = SpawnEffect(queueData.Prefab, queueData.EffectName);

            // A prefab without EffectAsset is cancelled and does not count toward the per-frame
            // limit, so one frame can dequeue many failing requests.
            if (effectAsset == null)
            {
                queueData.OnCancelled?.Invoke();
                continue;
            }

            queueData.OnEffectSpawned?.Invoke(effectAsset);

            spawnCount++;

            // The check follows the increment, so a limit of 0 or 1 still spawns one instance per
            // frame; with a limit of 10 and 25 waiting, successive frames spawn 10, 10 and 5.
            if (spawnCount >= _maxInstCountPerFrame)
            {
                return;
            }
        }
    }

    private bool TryGetEffectFromPool(string effectName, out EffectAsset effectAsset)
    {
        effectAsset = null;

        if (!_effectAssetPool.TryGetValue(effectName, out var queue))
            return false;

        // Instances destroyed by ClearPoolCap compare equal to null under Unity's object equality
        // and are discarded until a live one turns up; an emptied queue stays in the dictionary.
        while (queue.Count > 0)
        {
            effectAsset = queue.Dequeue();
            _pooledEffects.Remove(effectAsset);

            if (effectAsset != null)
                return true;
        }

        return false;
    }

    /// <summary>
    /// 回收EffectAsset到池.
    /// </summary>
    private void RecycleEffectToPool(EffectAsset effectAsset)
    {
        if (effectAsset == null)
        {
            return;
        }

        // Hiding happens before the duplicate check, so recycling an instance that is already
        // pooled still hides it but does not queue it twice.
        effectAsset.SetVisible(false);

        if (_pooledEffects.Contains(effectAsset))
        {
            return;
        }

        effectAsset.SetParentTransform(_transform);

        // 放到指定池.
        var effectName = effectAsset.EffectName;

        // Keyed by the instance's EffectName; a queue is created on the first recycle of each
        // name.
        if (!_effectAssetPool.TryGetValue(effectName, out var queue))
        {
            queue = new Queue<EffectAsset>();
            _effectAssetPool.Add(effectName, queue);
        }

        queue.Enqueue(effectAsset);
        _pooledEffects.Add(effectAsset);
    }

    /// <summary>
    /// 建立特效物件.
    /// </summary>
    [IFix.Core.IDTag(0)]
    private EffectAsset SpawnEffect(GameObject prefab, string effectName)
    {
        // The check runs on the prefab before instantiation, so nothing is created for a prefab
        // that lacks the component.
        if (!prefab.TryGetComponent<EffectAsset>(out _))
        {
            CommonUtility.Debug.LogError($"VfxLoaderAdapt: '{prefab.name}' 沒有 EffectAsset 元件，無法使用，請先設置 prefab 的 tag", LogTagEx.EffectSystem);
            return null;
        }

        // The instance is created without a parent here; it is moved under this object only when
        // recycled.
        var go = PerformanceSystem.InstantiateObj<GameObject>(prefab);
        var effectAsset = go.GetComponent<EffectAsset>();

        // init asset
        effectAsset.Initialize(effectName);

        SetEffectCategory(effectAsset);

        return effectAsset;
    }


    private void SetEffectCategory(EffectAsset effectAsset)
    {
        _effectCategories.TryAdd(effectAsset.EffectName, effectAsset.Category);
    }


    private bool DoTryGetEffectCategory(string effectName, out EffectAsset.EffectCategory effectCategory)
    {
        return _effectCategories.TryGetValue(effectName, out effectCategory);
    }


    /// <summary>
    /// 特效物件池刪除多餘物件.
    /// </summary>
    private void ClearPoolCap()
    {
        // Example: 58 pooled with a cap of 50 and a destroy limit of 10 removes 8 this frame; 75
        // pooled removes 10 now and the rest over later frames.
        var effect2Remove = _pooledEffects.Count - MAX_POOL_COUNT;

        if (effect2Remove <= 0)
        {
            return;
        }

        var clearCount = Mathf.Min(effect2Remove, _maxDestroyCountPerFrame);

        // The instances to destroy are collected first and removed afterwards, because removing
        // from a HashSet while enumerating it invalidates the enumerator; the choice follows the
        // set's enumeration order, not age or name.
        using (var itr = _pooledEffects.GetEnumerator())
        {
            for (int i = 0; i < clearCount; i++)
            {
                itr.MoveNext();
                var effect = itr.Current;

                _objsToBeClearedCache.Add(effect);
            }

            for (int i = 0; i < clearCount; i++)
            {
                var effect = _objsToBeClearedCache[i];

                _pooledEffects.Remove(effect);
                // Only the tracking set is updated; the destroyed instance's entry in its name
                // queue is skipped later by TryGetEffectFromPool.
                UnityEngine.Object.Destroy(effect.gameObject);
            }

            _objsToBeClearedCache.Clear();
        }
    }

    private void LoadProfile(PerformanceProfile profile)
    {
        profile.Deconstruct(out var maxWaitingCount, out var maxInstCountPerFrame, out var maxDestroyCountPerFrame);

        _maxWaitingCount = maxWaitingCount;
        _maxInstCountPerFrame = maxInstCountPerFrame;
        _maxDestroyCountPerFrame = maxDestroyCountPerFrame;
    }

    private void UpdateProcessCount()
    {
        if (_performanceProfileGroup == null)
        {
            return;
        }

        // The profile is picked again every frame from the current FPS, so the limits follow
        // changes in frame rate.
        var curFps = FpsSystem.Fps;
        LoadProfile(_performanceProfileGroup.GetProfile(curFps));

        // A non-positive waiting limit flushes the whole queue, invoking each cancel callback in
        // queue order.
        if (_maxWaitingCount <= 0)
        {
            while (_instWaitingQueue.Count > 0)
            {
                _instWaitingQueue.Dequeue().OnCancelled?.Invoke();
            }
        }
    }

    /// <summary>
    /// Limits for one FPS profile, edited in the inspector, where Min(0) keeps them non-negative.
    /// </summary>
    [Serializable]
    public class PerformanceProfile : ClientSystem.FPSPerformanceProfileBase
    {
        [Tooltip("最多同時等待生成任務的數量")]
        [Min(0f)]
        [SerializeField]
        private int _maxWaitingCount;

        [Tooltip("每 frame 最多生成物件的數量")]
        [Min(0f)]
        [SerializeField]
        private int _maxInstCountPerFrame;

        [Tooltip("每 frame 最多銷毀物件的數量")]
        [Min(0f)]
        [SerializeField]
        private int _maxDestroyCountPerFrame;

        public int MaxWaitingCount => _maxWaitingCount;
        public int MaxInstCountPerFrame => _maxInstCountPerFrame;
        public int MaxDestroyCountPerFrame => _maxDestroyCountPerFrame;

        /// <summary>
        /// Lets LoadProfile unpack all three limits in one call.
        /// </summary>
        public void Deconstruct(out int maxWaitingCount, out int maxInstCountPerFrame, out int maxDestroyCountPerFrame)
        {
            maxWaitingCount = _maxWaitingCount;
            maxInstCountPerFrame = _maxInstCountPerFrame;
            maxDestroyCountPerFrame = _maxDestroyCountPerFrame;
        }
    }


    /// <summary>
    /// Immutable request record carried from load completion to ProcessInstQueue; a fallback
    /// creates a new record with the default prefab and the same callbacks.
    /// </summary>
    private class VFXInstQueueData
    {
        public readonly string EffectName;
        public readonly GameObject Prefab;
        public readonly Action<EffectAsset> OnEffectSpawned;
        public readonly Action OnCancelled;

        /// <summary>
        /// Real time at creation; IsVaild stays true while at most 1.5 seconds have passed, and a
        /// fallback record starts with a fresh time.
        /// </summary>
        private double _genTime;
        public bool IsVaild
        {
            get
            {
                if (Time.realtimeSinceStartupAsDouble - _genTime > 1.5d)
                    return false;
                else
                    return true;
            }
        }

        public VFXInstQueueData(string effectName, GameObject prefab, Action<EffectAsset> onEffectSpawned, Action onCancelled)
        {
            EffectName = effectName;
            Prefab = prefab;
            OnEffectSpawned = onEffectSpawned;
            OnCancelled = onCancelled;
            _genTime = Time.realtimeSinceStartupAsDouble;
        }
    }
}
