/*
 * Runs a singleton service that lets registered requesters play and stop named visual effects,
 * each tracked per requester and optionally per sub transform. A play call first looks for an
 * active effect of that name. If there is none, it records a pending request with its setup data,
 * then gets the asset from VfxLoaderAdapt at once or after an asynchronous spawn. When the asset
 * arrives, the pending request is matched and removed, the FPS-driven performance profile decides
 * whether melee or hero skill effects may still play, and the setup data is applied and returned
 * to a shared pool. Update starts delayed effects once their delay ends and keeps target-facing
 * effects turned, while LateUpdate refreshes the profile and the per-frame map particle budget.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Main.Game.Common;
using UIFramework;
using UnityEngine;
using UnityEngine.Pool;

/// <summary>
/// 特效系統
/// 管理 IEffectRequester 的註冊，處理特效的請求、播放、停止與回收
/// 並依照效能設定限制同時播放的特效數量
/// </summary>
public class EffectSystem : ISubClientSystem
{
	/// <summary>
	/// Stored in the setup data by DoPlayEffect. Normal drops a new call when an effect of that
	/// name is already active. Refresh and ForcePlay reapply setup to the active effect, so its
	/// delay is checked again. ForcePlay also bypasses the category limits and is not counted
	/// against them.
	/// </summary>
	public enum PlayAction
	{
		/// <summary>
		/// 正常播放（播完會自動被回收）
		/// </summary>
		Normal,

		/// <summary>
		/// 重新播放（在完成播放前有進來會重新計算 delay）
		/// </summary>
		Refresh,
		
		/// <summary>
		/// 強制播
		/// </summary>
		ForcePlay
	}

	/// <summary>
	/// Chooses in DoStopEffect whether an active effect is stopped and recycled at once or recycled
	/// from a callback after it finishes; in both cases it leaves the performance count at once.
	/// </summary>
	public enum StopAction
	{
		Immediately,
		WaitForEnds
	}
	
    /// <summary>
    /// Tracks which melee and hero skill effects are counted and compares them with the limits of
    /// the profile picked for the current FPS; other categories are never limited here.
    /// </summary>
    private class PerformanceHandler
    {
        /// <summary>
        /// Profile group read from the game config; UpdateProfile picks one entry from it by FPS
        /// each LateUpdate.
        /// </summary>
        private ClientSystem.FPSPerformanceProfileGroup<PerformanceProfile> _profileGroup;
        /// <summary>
        /// Starts as the group's default so limits apply before the first UpdateProfile call.
        /// </summary>
        private PerformanceProfile _curProfile;

        public static PerformanceHandler CreatePerformanceHandler()
        {
            return new PerformanceHandler(
                ClientSystem.GameConfig.FPSPerformanceSetting.GetProfileGroup<PerformanceProfile>(
                    ClientSystem.FPSPerformanceSetting.SystemType.EffectSystem));
        }

        /// <summary>
        /// Sets rather than counters, so adding the same asset twice or removing an uncounted one
        /// leaves the count right.
        /// </summary>
        private readonly HashSet<EffectAsset> _activatingMeleeEffects = new HashSet<EffectAsset>();
        private readonly HashSet<EffectAsset> _activatingHeroSkillEffects = new HashSet<EffectAsset>();

        public PerformanceHandler(ClientSystem.FPSPerformanceProfileGroup<PerformanceProfile> profileGroup)
        {
            _profileGroup = profileGroup;
            _curProfile = profileGroup.DefaultProfile;
        }

        public PerformanceProfile UpdateProfile(float fps)
        {
            _curProfile = _profileGroup.GetProfile(fps);
            return _curProfile;
        }

        public bool IsAllowedToPlay(EffectAsset.EffectCategory category)
        {
            switch (category)
            {
                case EffectAsset.EffectCategory.Melee:
                    int meleeMax = _curProfile.MaxNumOfMeleeEffects;
                    // Simple render mode replaces the profile limit with a value from the game
                    // config.
                    if (RenderSystem.SimpleMode)
                    {
                        meleeMax = ClientSystem.GameConfig.SimpleModeMaxAttackCount();
                    }
                    // Example: with a limit of 3 and three melee effects counted, 3 < 3 fails and
                    // the new one is refused; a limit of 0 refuses every non-forced melee effect.
                    return _activatingMeleeEffects.Count < meleeMax;
                case EffectAsset.EffectCategory.HeroSkill:
                    int heroSkillMax = _curProfile.MaxNumOfHeroSkillEffects;
                    if (RenderSystem.SimpleMode)
                    {
                        heroSkillMax = ClientSystem.GameConfig.SimpleModeMaxSkillCount();
                    }
                    return _activatingHeroSkillEffects.Count < heroSkillMax;
                // Categories other than melee and hero skill are not limited.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Only melee and hero skill assets are counted; others are ignored.
        /// </summary>
        public void AddEffect(EffectAsset effectAsset)
        {
            switch (effectAsset.Category)
            {
                case EffectAsset.EffectCategory.Melee:
                    _activatingMeleeEffects.Add(effectAsset);
                    break;
                case EffectAsset.EffectCategory.HeroSkill:
                    _activatingHeroSkillEffects.Add(effectAsset);
                    break;
            }
        }

        /// <summary>
        /// Removes from both sets without checking the category, so it can be called for any asset,
        /// counted or not.
        /// </summary>
        public void RemoveEffect(EffectAsset effectAsset)
        {
            _activatingMeleeEffects.Remove(effectAsset);
            _activatingHeroSkillEffects.Remove(effectAsset);
        }
    }

    /// <summary>
    /// Limits for one FPS range, edited in the inspector; Min(0) keeps them non-negative, and a
    /// zero limit blocks that category unless played with ForcePlay.
    /// </summary>
    [Serializable]
    public class PerformanceProfile : ClientSystem.FPSPerformanceProfileBase
    {
        [Tooltip("最多同時播放的小兵攻擊動畫的數量")] 
        [Min(0)]
        [SerializeField] 
        private int _maxNumOfMeleeEffects;

        [Tooltip("最多同時播放的武將技能動畫的數量")]
        [Min(0)]
        [SerializeField]
        private int _maxNumOfHeroSkillEffects;

        /// <summary>
        /// Per-frame budget passed to the map particle manager in LateUpdate, right after its
        /// emitted count is reset.
        /// </summary>
        [Min(0)]
        [Tooltip("每 frame 最多發出的粒子特效數")]
        [SerializeField]
        private int _maxNumOfEmittedMapParticles;

        public int MaxNumOfMeleeEffects => _maxNumOfMeleeEffects;
        public int MaxNumOfHeroSkillEffects => _maxNumOfHeroSkillEffects;
        public int MaxNumOfEmittedMapParticles => _maxNumOfEmittedMapParticles;
    }

    /// <summary>
    /// Bookkeeping for one registered requester. A null sub transform maps to the requester's own
    /// data, and each sub transform gets its own data, so the same effect name can be pending or
    /// active once per key.
    /// </summary>
    private class RequesterManagementData
    {
        private readonly EffectManagementData _controllerUsedEffects = new EffectManagementData();
        private readonly Dictionary<Transform, EffectManagementData> _subTransformUsedEffects = new Dictionary<Transform, EffectManagementData>();

        /// <summary>
        /// Stops and recycles everything, then drops all sub transform entries; the requester
        /// itself stays registered, which is how DoStopAllEffects can reuse it.
        /// </summary>
        public void ClearAndRecycleAllEffects()
        {
            _controllerUsedEffects.Clear();
            foreach (var data in _subTransformUsedEffects.Values)
            {
                data.Clear();
            }
            _subTransformUsedEffects.Clear();
        }

        public bool TryAddRequestingEffect(string effectName, EffectSetupData setupData, Transform subTransform)
        {
            return GetEffectManagementData(subTransform).TryAddRequestingEffect(effectName, setupData);
        }

        public bool TryRemoveRequestingEffect(string effectName, out EffectSetupData setupData, Transform subTransform)
        {
            return GetEffectManagementData(subTransform).TryRemoveRequestingEffect(effectName, out setupData);
        }

        public void AddActivatingEffect(EffectAsset effectAsset, Transform subTransform)
        {
            if (!effectAsset)
            {
                return;
            }
            GetEffectManagementData(subTransform).AddActivatingEffect(effectAsset);
        }
        
        public bool TryGetActivatingEffect(string effectName, out EffectAsset effectAsset, Transform subTransform)
        {
            return GetEffectManagementData(subTransform).TryGetActivatingEffect(effectName, out effectAsset);
        }

        public bool TryRemoveActivatingEffect(string effectName, out EffectAsset effectAsset, Transform subTransform)
        {
            return GetEffectManagementData(subTransform).TryRemoveActivatingEffect(effectName, out effectAsset);
        }

        private EffectManagementData GetEffectManagementData(Transform subTransform = null)
        {
            // Casting to object compares the reference only, bypassing Unity's overloaded
            // equality, so a destroyed Transform is still treated as a sub transform key rather
            // than as the requester's own slot.
            if ((object)subTransform == null)
            {
                return _controllerUsedEffects;
            }

            return GetSubTransformEffectData(subTransform);
        }

        /// <summary>
        /// Creates the entry on first lookup, so even a get or remove for an unknown sub transform
        /// adds an empty entry that stays until the requester is cleared.
        /// </summary>
        private EffectManagementData GetSubTransformEffectData(Transform transform)
        {
            if (!_subTransformUsedEffects.TryGetValue(transform, out var data))
            {
                data = new EffectManagementData();
                _subTransformUsedEffects[transform] = data;
            }
            return data;
        }
    }

    /// <summary>
    /// Tracks, per effect name, the setup data of a request waiting for its asset and the asset
    /// currently playing; the name is the key in both maps.
    /// </summary>
    private class EffectManagementData
    {
        private readonly Dictionary<string, EffectSetupData> _requestingEffects = new Dictionary<string, EffectSetupData>();
        private readonly Dictionary<string, EffectAsset> _activatingEffects = new Dictionary<string, EffectAsset>();

        public void Clear()
        {
            ClearAllRequestingEffects();
            ClearAllActivatingEffects();
        }

        /// <summary>
        /// TryAdd returns false for a name already pending, so a second play of a name still
        /// loading is rejected and its caller recycles the setup data.
        /// </summary>
        public bool TryAddRequestingEffect(string effectName, EffectSetupData setupData)
        {
            return _requestingEffects.TryAdd(effectName, setupData);
        }

        public bool TryRemoveRequestingEffect(string effectName, out EffectSetupData setupData)
        {
            return _requestingEffects.Remove(effectName, out setupData);
        }

        /// <summary>
        /// Pending requests go back to the setup data pool; assets that arrive later find no
        /// request and are recycled in OnEffectRequested.
        /// </summary>
        private void ClearAllRequestingEffects()
        {
            foreach (var setup in _requestingEffects.Values)
            {
                RecycleEffectSetupData(setup);
            }
            _requestingEffects.Clear();
        }

        public void AddActivatingEffect(EffectAsset effectAsset)
        {
            if (!effectAsset)
            {
                return;
            }
            // Keyed by the asset's own name; Dictionary.Add throws if that name is already active
            // under this key.
            _activatingEffects.Add(effectAsset.EffectName, effectAsset);
        }

        public bool TryGetActivatingEffect(string effectName, out EffectAsset effectAsset)
        {
            return _activatingEffects.TryGetValue(effectName, out effectAsset);
        }

        public bool TryRemoveActivatingEffect(string effectName, out EffectAsset effectAsset)
        {
            return _activatingEffects.Remove(effectName, out effectAsset);
        }

        /// <summary>
        /// Each active asset is first dropped from the delayed, facing and performance sets, even
        /// if it tests as null, then stopped and returned to the loader.
        /// </summary>
        private void ClearAllActivatingEffects()
        {
            foreach (var effect in _activatingEffects.Values)
            {
                RemoveEffectFromContainers(effect);
                if (effect == null)
                {
                    continue;
                }
                effect.Stop();
                VfxLoaderAdapt.RecycleEffect(effect);
            }
            _activatingEffects.Clear();
        }
    }

    private static readonly CommonUtility.LogTag LOG_TAG = Utility.Log.LogTagEx.EffectSystem;

    /// <summary>
    /// Static accessors read the single instance stored in DoSystemInit.
    /// </summary>
    public static bool IsLobbyMainFuncBtnShown =>_instance._isLobbyMainFuncBtnShown;
    public static LobbyViewMode CurLobbyViewMode => _instance._curLobbyViewMode;
    
    /// <summary>
    /// True while any pre-spawned effect has not yet reported back or the map particle manager is
    /// still pre-spawning.
    /// </summary>
    public static bool IsPreSpawning => _instance._numOfPreSpwaningEffects > 0 || _instance._mapParticleManager.IsPreSpawning;
    
    private static EffectSystem _instance = null;

    private bool _isLobbyMainFuncBtnShown = true;
    private LobbyViewMode _curLobbyViewMode;

    /// <summary>
    /// Only requesters in this map can play effects; DoPlayEffect rejects all others.
    /// </summary>
    private readonly Dictionary<IEffectRequester, RequesterManagementData> _requesterDatas = new Dictionary<IEffectRequester, RequesterManagementData>();

    /// <summary>
    /// Effects already set up but waiting for their delay; they are hidden until
    /// CheckDelayedEffects starts them.
    /// </summary>
    private readonly HashSet<EffectAsset> _delayedEffects = new HashSet<EffectAsset>();
    /// <summary>
    /// Playing effects that should keep turning toward their target each frame.
    /// </summary>
    private readonly HashSet<EffectAsset> _facingEffects = new HashSet<EffectAsset>();
    /// <summary>
    /// Scratch set shared by CheckDelayedEffects and UpdateEffectFacing. Each fills it while
    /// iterating and clears it afterwards, because a HashSet can't be changed inside its own
    /// foreach.
    /// </summary>
    private readonly HashSet<EffectAsset> _effectsToBeRemovedCache = new HashSet<EffectAsset>();

    /// <summary>
    /// Static pool with only a create function; setup data released here is handed out again by
    /// GetEffectSetupData.
    /// </summary>
    private static UnityEngine.Pool.ObjectPool<EffectSetupData> _setupDataPool = new UnityEngine.Pool.ObjectPool<EffectSetupData>(
        EffectSetupData.CreateEffectSetupData);

    private int _numOfPreSpwaningEffects;
    /// <summary>
    /// RecycleEffectSetupData stops returning data to the pool once 30 items are idle; extra
    /// objects are not kept.
    /// </summary>
    private const int MAX_SETUP_DATA_IN_POOL = 30;

    private PerformanceHandler _performanceHandler;
    private MapParticleEffectManager _mapParticleManager;

    /// <summary>
    /// The performance handler needs the game config, so it is built only when the AllInitDone flow
    /// is entered; LateUpdate does nothing until then.
    /// </summary>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow != ClientSystemFlow.AllInitDone)
        {
            return;
        }
        
        _performanceHandler = PerformanceHandler.CreatePerformanceHandler();
    }

    protected override void DoSystemInit(object initData)
    {
        _instance = this;
        _mapParticleManager = new MapParticleEffectManager(transform);
    }

    /// <summary>
    /// Delayed effects are checked before facing, so an effect started this frame is also turned
    /// this frame.
    /// </summary>
    private void Update()
    {
        CheckDelayedEffects();
        UpdateEffectFacing();
    }
    
    private void LateUpdate()
    {
        if (_performanceHandler == null)
        {
            return;
        }

        float fps = FpsSystem.Fps;
        // The profile is chosen from the current FPS every frame, so the limits follow performance
        // changes.
        PerformanceProfile profile = _performanceHandler.UpdateProfile(fps);
        
        // Reset before the max is set, so each frame starts with a fresh emit budget.
        _mapParticleManager.ResetNumOfEmittedEffects();
        _mapParticleManager.SetMaxNumOfEmittedEffects(profile.MaxNumOfEmittedMapParticles);
    }

    public static void SetIsLobbyMainFuncBtnShown(bool isShown)
    {
        _instance._isLobbyMainFuncBtnShown = isShown;
    }

    public static void SetCurLobbyViewMode(LobbyViewMode viewMode)
    {
        _instance._curLobbyViewMode = viewMode;
    }

    public static void PreSpawnEffects()
    {
        _instance.DoPreSpawnEffects();
    }

    public static void RegisterEffectRequester(IEffectRequester requester)
    {
        if (requester == null)
        {
            CommonUtility.Debug.LogError("未指定特效請求來源", LOG_TAG);
            return;
        }

        _instance.DoRegisterEffectRequester(requester);
    }

    public static void UnregisterEffectRequester(IEffectRequester requester)
    {
        if (requester == null)
        {
            CommonUtility.Debug.LogError("未指定特效請求來源", LOG_TAG);
            return;
        }
        
        _instance.DoUnregisterEffectRequester(requester);
    }

    /// <summary>
    /// The caller fills the data and passes it to a play call, which takes it over.
    /// </summary>
    public static EffectSetupData GetEffectSetupData()
    {
        return _setupDataPool.Get();
    }

    /// <summary>
    /// Cleared before release; with 30 idle items already pooled, the data is not returned and is
    /// left for garbage collection.
    /// </summary>
    public static void RecycleEffectSetupData(EffectSetupData data)
    {
        if (data == null)
        {
            return;
        }

        data.Clear();
        
        if (_setupDataPool.CountInactive < MAX_SETUP_DATA_IN_POOL)
        {
            _setupDataPool.Release(data);
        }
    }

    /// <summary>
    /// Entry point for effects bound to the requester itself. An empty name is logged and the setup
    /// data recycled, since the caller has handed it over.
    /// </summary>
    public static void PlayEffect(IEffectRequester requester, string effectName, EffectSetupData setupData,
        PlayAction playAction = PlayAction.Normal)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            RecycleEffectSetupData(setupData);
            return;
        }
        
        _instance.DoPlayEffect(requester, null, effectName, setupData, playAction);
    }

    /// <summary>
    /// Same as PlayEffect but keyed by a sub transform. A null one is rejected here because
    /// DoPlayEffect would treat null as the requester's own slot.
    /// </summary>
    public static void PlayEffectBySubTransform(IEffectRequester reqeuster, Transform subTransform, string effectName, EffectSetupData setupData,
        PlayAction playAction = PlayAction.Normal)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            RecycleEffectSetupData(setupData);
            return;
        }

        if ((object)subTransform == null)
        {
            CommonUtility.Debug.LogError("未指定子 transform", LOG_TAG);
            RecycleEffectSetupData(setupData);
            return;
        }
        
        _instance.DoPlayEffect(reqeuster, subTransform, effectName, setupData, playAction);
    }
    
    public static void StopAllEffects(IEffectRequester requester)
    {
        _instance.DoStopAllEffects(requester);
    }

    /// <summary>
    /// Stops an effect in the requester's own slot; StopEffectBySubTransform does the same for a
    /// sub transform slot.
    /// </summary>
    public static void StopEffect(IEffectRequester reqeuster, string effectName, StopAction stopAction = StopAction.Immediately)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            return;
        }
        
        _instance.DoStopEffect(reqeuster, null, effectName, stopAction);
    }
    
    public static void StopEffectBySubTransform(IEffectRequester requester, Transform subTransform, string effectName, StopAction stopAction = StopAction.Immediately)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            return;
        }

        if ((object)subTransform == null)
        {
            CommonUtility.Debug.LogError("未指定子 transform", LOG_TAG);
            return;
        }
        
        _instance.DoStopEffect(requester, subTransform, effectName, stopAction);
    }

    /// <summary>
    /// Guard around the map particle manager: the name must be non-empty before emit data is built.
    /// </summary>
    public static bool TryGenMapParticleEmitData<T>(string effectName, CommonDefine.MapParticleType particleType, out T data)
        where T : MapParticleEmitData
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            data = null;
            return false;
        }
        
        return _instance._mapParticleManager.TryGenEmitData(effectName, particleType, out data);
    }

    /// <summary>
    /// Map effects switched off in the game config block emission before the per-frame budget is
    /// checked.
    /// </summary>
    public static bool IsAllowedToEmitMapParticle()
    {
        if (!ClientSystem.GameConfig.EnableMapEffect())
        {
            return false;
        }

        return _instance._mapParticleManager.IsAllowedToEmit();
    }

    public static void EmitMapParticle(string effectName, [NotNull] MapParticleEmitData emitData)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            CommonUtility.Debug.LogError("未指定特效名稱", LOG_TAG);
            return;
        }
        
        _instance._mapParticleManager.Emit(effectName, emitData);
    }

    /// <summary>
    /// Static bridge that lets the nested EffectManagementData reach the instance's containers.
    /// </summary>
    private static void RemoveEffectFromContainers(EffectAsset effectAsset)
    {
        _instance.DoRemoveEffectFromContainers(effectAsset);
    }

    private void DoPreSpawnEffects()
    {
        // Map particles pre-spawn through their own manager; IsPreSpawning checks both it and the
        // counter below.
        _mapParticleManager.PreSpawnEffects();

        // Each pre-spawned effect increments the counter, and its callback decrements it, also
        // when the spawn failed and the asset is null.
        foreach (var name in new string[] {"death_troop", "death_castle", "player_protection"})
        {
            VfxLoaderAdapt.PreSpawnEffect(name, OnPreSpawnEffectSpawned);
            _numOfPreSpwaningEffects++;
        }
    }
    
    /// <summary>
    /// Pre-spawned assets are handed straight back to the loader through RecycleEffect rather than
    /// played.
    /// </summary>
    private void OnPreSpawnEffectSpawned(EffectAsset effectAsset)
    {
        _numOfPreSpwaningEffects--;
        if (!effectAsset)
        {
            return;
        }
        VfxLoaderAdapt.RecycleEffect(effectAsset);
    }
    
    /// <summary>
    /// A duplicate registration is ignored with a warning, so the existing bookkeeping is kept.
    /// </summary>
    private void DoRegisterEffectRequester(IEffectRequester requester)
    {
        if (_requesterDatas.ContainsKey(requester))
        {
            CommonUtility.Debug.LogWarning("指定的特效請求來源已經註冊了, 略過", LOG_TAG);
            return;
        }

        _requesterDatas.Add(requester, new RequesterManagementData());
    }

    /// <summary>
    /// All pending and active effects are cleared before the entry is removed. Assets that arrive
    /// later for this requester find no entry and are recycled in OnEffectRequested.
    /// </summary>
    private void DoUnregisterEffectRequester(IEffectRequester requester)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataToRemove))
        {
            CommonUtility.Debug.LogWarning("指定的特效請求來源不存在, 略過", LOG_TAG);
            return;
        }
        dataToRemove.ClearAndRecycleAllEffects();
        _requesterDatas.Remove(requester);
    }

    /// <summary>
    /// Records the pending request first, so the asset handler, sync or async, can find and claim
    /// the setup data. A missing requester or an already pending name recycles the setup data
    /// instead.
    /// </summary>
    private void DoRequestEffect(IEffectRequester requester, Transform subTransform, string effectName,
        EffectSetupData setupData)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer) ||
            !dataContainer.TryAddRequestingEffect(effectName, setupData, subTransform))
        {
            RecycleEffectSetupData(setupData);
            return;
        }
        
        // An asset the loader can hand out right away is processed synchronously; otherwise a
        // spawn is started and the same handler runs when it completes.
        if (VfxLoaderAdapt.TryGetEffect(effectName, out var effectAsset))
        {
            OnEffectRequested(requester, subTransform, effectAsset);
        }
        else
        {
            SpawnEffect(requester, subTransform, effectName);
        }
    }

    private void SpawnEffect(IEffectRequester requester, Transform subTransform, string effectName)
    {
        // The lambdas capture the requester and sub transform, so the result is routed back to the
        // slot that asked; cancellation only releases the pending setup data.
        VfxLoaderAdapt.SpawnEffect(
            effectName,
            effectAsset => { OnEffectRequested(requester, subTransform, effectAsset); },
            () => { OnRequestCancelled(requester, subTransform, effectName); }
        );
    }

    /// <summary>
    /// The pending request must still exist; if it was stopped or the requester unregistered in the
    /// meantime, the asset is recycled. The limit is checked again here because the category may
    /// not have been known when the request was made.
    /// </summary>
    private void OnEffectRequested(IEffectRequester requester, Transform subTransform, EffectAsset effectAsset)
    {
        if (!effectAsset)
        {
            return;
        }

        string effectName = effectAsset.EffectName;
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer) ||
            !dataContainer.TryRemoveRequestingEffect(effectName, out var setupData, subTransform))
        {
            VfxLoaderAdapt.RecycleEffect(effectAsset);
            return;
        }

        if (!IsAllowedToPlay(effectAsset, setupData))
        {
            RecycleEffectSetupData(setupData);
            VfxLoaderAdapt.RecycleEffect(effectAsset);
            return;
        }

        // ForcePlay effects are not counted, so they neither use up the limits nor are blocked by
        // them.
        if (setupData.PlayAction != PlayAction.ForcePlay)
        {
            _performanceHandler.AddEffect(effectAsset);
        }

        // Registered as active before setup, so later play, stop and one-shot end calls can find
        // it by name.
        dataContainer.AddActivatingEffect(effectAsset, subTransform);
        SetupEffectAndPlay(requester, subTransform, effectAsset, setupData);
    }
    
    private bool IsAllowedToPlay(EffectAsset effectAsset, EffectSetupData setupData)
    {
        if (effectAsset == null)
        {
            return false;
        }

        return setupData.PlayAction == PlayAction.ForcePlay 
               || _performanceHandler.IsAllowedToPlay(effectAsset.Category);
    }

    private void OnRequestCancelled(IEffectRequester requester, Transform subTransform, string effectName)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer) ||
            !dataContainer.TryRemoveRequestingEffect(effectName, out var setupData, subTransform))
        {
            return;
        }

        RecycleEffectSetupData(setupData);
    }

    /// <summary>
    /// Example: if effect "x" is already active under this key, a Normal call is dropped and its
    /// setup data recycled; with Refresh or ForcePlay, the new setup is applied to the running
    /// asset and its delay is checked again.
    /// </summary>
    private void DoPlayEffect(IEffectRequester requester, Transform subTransform, string effectName, EffectSetupData setupData,
        PlayAction playAction)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer))
        {
            RecycleEffectSetupData(setupData);
            CommonUtility.Debug.LogError("指定的特效控制器尚未註冊", LOG_TAG);
            return;
        }
        
        // The request time is stamped here, before any async spawn, and later passed to skill area
        // setup.
        setupData.RecordRequestStartTime(Time.realtimeSinceStartup);
        setupData.SetPlayAction(playAction);

        if (!dataContainer.TryGetActivatingEffect(effectName, out var effectAsset, subTransform))
        {
            if (IsAllowedToRequest(effectName, playAction))
            {
                DoRequestEffect(requester, subTransform, effectName, setupData);
            }
            else
            {
                RecycleEffectSetupData(setupData);
            }
            return;
        }

        if (playAction == PlayAction.Normal)
        {
            RecycleEffectSetupData(setupData);
            return;
        }

        SetupEffectAndPlay(requester, subTransform, effectAsset, setupData);
    }

    /// <summary>
    /// An unknown category lets the request go ahead, and OnEffectRequested checks the real asset's
    /// category when it arrives. Example: with a melee limit of 2 and two counted melee effects, a
    /// third Normal request is refused before any spawn starts.
    /// </summary>
    private bool IsAllowedToRequest(string effectName, PlayAction playAction)
    {
        return playAction == PlayAction.ForcePlay 
               || !VfxLoaderAdapt.TryGetEffectCategory(effectName, out var category) 
               || _performanceHandler.IsAllowedToPlay(category);
    }

    /// <summary>
    /// Applies the setup fields to the asset, then starts it or parks it hidden in the delayed set,
    /// and returns the setup data to the pool in both cases, so setupData must not be used
    /// afterwards.
    /// </summary>
    private void SetupEffectAndPlay(IEffectRequester requester, Transform subTransform, EffectAsset effectAsset, EffectSetupData setupData)
    {
        if (!effectAsset)
        {
            return;
        }

        effectAsset.SetEffectRequester(requester, subTransform);
        effectAsset.SetTransform(setupData.SelfTransform, setupData.TargetTransform);
        effectAsset.SetToFaceTarget(setupData.ToFaceTarget);
        effectAsset.SetIsEnemy(setupData.IsEnemy);
        effectAsset.SetLOD(setupData.LODLevel);
        
        if (effectAsset.Type == EffectAsset.EffectType.SkillArea)
        {
            effectAsset.SetSkillArea(setupData.SkillAreaData, setupData.IsEnemy, setupData.RequestStartTime);
        }

        // Local and world settings are applied independently, local first. Within each, the
        // combined flag wins over position only, which wins over rotation only.
        if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.LocalPosAndRotSet))
        {
            effectAsset.SetLocalPositionAndRotation(setupData.LocalPosition, setupData.LocalRotation);
        }
        else if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.LocalPositionSet))
        {
            effectAsset.SetLocalPosition(setupData.LocalPosition);
        }
        else if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.LocalRotationSet))
        {
            effectAsset.SetLocalRotation(setupData.LocalRotation);
        }

        if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.WorldPosAndRotSet))
        {
            effectAsset.SetWorldPositionAndRotation(setupData.WorldPosition, setupData.WorldRotation);
        }
        else if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.WorldPositionSet))
        {
            effectAsset.SetWorldPosition(setupData.WorldPosition);
        }
        else if (setupData.IsPosAndRotSet(EffectSetupData.PosAndRotSetFlag.WorldRotationSet))
        {
            effectAsset.SetWorldRotation(setupData.WorldRotation);
        }

        // A still-delayed effect is hidden now and started by CheckDelayedEffects once its delay
        // ends.
        if (effectAsset.IsInDelayedPeriod(Time.realtimeSinceStartup))
        {
            effectAsset.SetVisible(false);
            _delayedEffects.Add(effectAsset);
        }
        else
        {
            StartPlayEffect(effectAsset);
        }

        RecycleEffectSetupData(setupData);
    }

    /// <summary>
    /// One-shot effects report their end to OnPlayOnceEffectStopped; others play until they are
    /// stopped.
    /// </summary>
    private void StartPlayEffect(EffectAsset effectAsset)
    {
        if (!effectAsset)
        {
            return;
        }
        
        effectAsset.SetVisible(true);
        
        if (effectAsset.IsOneShot)
        {
            effectAsset.PlayOnce(OnPlayOnceEffectStopped);
        }
        else
        {
            effectAsset.Play();
        }

        // Added after play starts so UpdateEffectFacing turns it; it stays in the set until
        // TryFaceTarget fails or it is removed from the containers.
        if (effectAsset.ToFaceTarget)
        {
            _facingEffects.Add(effectAsset);
        }
    }

    /// <summary>
    /// The requester stays registered; only its pending and active effects are cleared.
    /// </summary>
    private void DoStopAllEffects(IEffectRequester requester)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer))
        {
            return;
        }

        dataContainer.ClearAndRecycleAllEffects();
    }

    private void DoStopEffect(IEffectRequester requester, Transform subTransform, string effectName, StopAction stopAction)
    {
        if (!_requesterDatas.TryGetValue(requester, out var dataContainer))
        {
            return;
        }

        // A request still loading is cancelled by dropping its setup data; if the asset arrives,
        // it is recycled in OnEffectRequested.
        if (dataContainer.TryRemoveRequestingEffect(effectName, out var setupData, subTransform))
        {
            RecycleEffectSetupData(setupData);
            return;
        }
        
        if (!dataContainer.TryRemoveActivatingEffect(effectName, out var effectAsset, subTransform))
        {
            return;
        }
        
        // Removed from delayed, facing and performance tracking before stopping, so the slot frees
        // up even while WaitForEnds keeps the asset running.
        DoRemoveEffectFromContainers(effectAsset);
        
        switch (stopAction)
        {
            case StopAction.Immediately:
                if (effectAsset != null)
                {
                    effectAsset.Stop();
                }
                VfxLoaderAdapt.RecycleEffect(effectAsset);
                break;
            case StopAction.WaitForEnds:
                if (effectAsset != null)
                {
                    effectAsset.StopAndWaitForEnds(
                        (IEffectRequester _, Transform _, EffectAsset asset) =>
                        {
                            VfxLoaderAdapt.RecycleEffect(asset);
                        });
                }
                break;
            default:
                CommonUtility.Debug.LogError($"Unhandled stop action: {stopAction}", LOG_TAG);
                break;
        }
    }

    /// <summary>
    /// End of a one-shot. The active entry is removed by name under the same key if the requester
    /// is still registered, and the asset is recycled either way.
    /// </summary>
    private void OnPlayOnceEffectStopped(IEffectRequester reqeuster, Transform subTransform, EffectAsset effectAsset)
    {
        if (_requesterDatas.TryGetValue(reqeuster, out var dataContainer))
        {
            dataContainer.TryRemoveActivatingEffect(effectAsset.EffectName, out _, subTransform);
        }
        
        DoRemoveEffectFromContainers(effectAsset);
        VfxLoaderAdapt.RecycleEffect(effectAsset);
    }

    private void DoRemoveEffectFromContainers(EffectAsset effectAsset)
    {
        _delayedEffects.Remove(effectAsset);
        _facingEffects.Remove(effectAsset);
        _performanceHandler.RemoveEffect(effectAsset);
    }

    /// <summary>
    /// Effects that test as null or whose delay has passed are collected and removed after the
    /// loop; the latter are started first.
    /// </summary>
    private void CheckDelayedEffects()
    {
        if (_delayedEffects.Count == 0)
        {
            return;
        }

        float time = Time.realtimeSinceStartup;

        foreach (var effect in _delayedEffects)
        {
            if (effect == null)
            {
                _effectsToBeRemovedCache.Add(effect);
            }
            else if (!effect.IsInDelayedPeriod(time))
            {
                _effectsToBeRemovedCache.Add(effect);
                StartPlayEffect(effect);
            }
        }
        
        _delayedEffects.ExceptWith(_effectsToBeRemovedCache);
        _effectsToBeRemovedCache.Clear();
    }

    /// <summary>
    /// Turns each facing effect toward its target and drops those that test as null or for which
    /// TryFaceTarget returns false.
    /// </summary>
    private void UpdateEffectFacing()
    {
        if (_facingEffects.Count == 0)
        {
            return;
        }

        foreach (var effect in _facingEffects)
        {
            if (effect == null || !effect.TryFaceTarget())
            {
                _effectsToBeRemovedCache.Add(effect);
            }
        }
        
        _facingEffects.ExceptWith(_effectsToBeRemovedCache);
        _effectsToBeRemovedCache.Clear();
    }
}
