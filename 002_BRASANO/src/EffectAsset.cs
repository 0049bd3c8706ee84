/*
 * Wraps one pooled effect object and runs it through one of four backends chosen by the serialized
 * type: a SoldaLixPlayer clip, a root ParticleSystem, child map particles, or a SkillAreaEffect.
 * Initialize must run first, because it caches the transform and looks up the backend component.
 * After that, the Set* calls place and bind the effect, and Play, PlayOnce, Stop or
 * StopAndWaitForEnds run it. A one-shot run ends either through the clip player's stop event or
 * through a per-frame coroutine; both report to the current requester with its sub-transform, then
 * clear all per-use bindings through ResetEffect.
 */
using System;
using System.Collections;
using UnityEngine;

public class EffectAsset : MonoBehaviour
{
    [Tooltip("特效類型")]
    [SerializeField]
    private EffectType _type;

    [Tooltip("特效分類，給 GrapeClip 用的子特效分類")]
    [SerializeField]
    private EffectCategory _category;

    /// <summary>
    /// Set once Initialize has run, whether or not the type-specific lookup found its component, so
    /// later Initialize calls return at once.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Cached in Initialize; every transform setter and TryFaceTarget use it, so they need
    /// Initialize to have run first.
    /// </summary>
    private Transform _transform;
    /// <summary>
    /// Cached GameObject name, used as the prefix in log messages and for the name-based category
    /// check.
    /// </summary>
    private string _gameObjectName;
    /// <summary>
    /// Set by SetTransform and cleared by ResetEffect, together with the target below;
    /// TryFaceTarget aims from this parent's position toward the target's.
    /// </summary>
    private Transform _parentTransform;
    private Transform _targetTransform;
    /// <summary>
    /// Keys under which the clip player receives the caster and target transforms, the isEnemy flag
    /// and the LOD value; being static readonly, they are computed once for the type.
    /// </summary>
    private static readonly long _uidTarget = SoldaLix.Playback.Identify.GetUniqueID("target");
    private static readonly long _uidCaster = SoldaLix.Playback.Identify.GetUniqueID("caster");
    private static readonly long _uidIsEmeny = SoldaLix.Playback.Identify.GetUniqueID("isEnemy");
    private static readonly long _uidLOD = SoldaLix.Playback.Identify.GetUniqueID("lod");
    private static readonly CommonUtility.LogTag LOG_TAG = Utility.Log.LogTagEx.Effect;

    // 當特效同時給予玩家以及其他主角顯示時，同時只有一個控制器（及控制器 SubTransform）可使用它
    // 下一個控制器請求使用這個特效時，可透過綁定被使用的控制器知道它
    private IEffectRequester _usedByRequester;
    /// <summary>
    /// Passed back with the requester to every end callback and cleared by ResetEffect.
    /// </summary>
    private Transform _controllerSubTransform;

    // 對於 PlayOnce 特效，在觸發 End 時一併回傳它的事件
    private Action<IEffectRequester, Transform, EffectAsset> _onPlayOnceGrapeClipStopped;

    // 等待粒子系統或技能區域播放結束
    private Coroutine _waitEndCoroutine;

    // GrapeClip 相關

    private SoldaLix.Playback.SoldaLixPlayer _grapePlayer;

    // PureParticle 相關

    private ParticleSystem _particleSystem;

    // AreaOfSkill 相關

    private SkillAreaEffect _skillAreaEffect;

    public EffectType Type => _type;

    public EffectCategory Category => _category;

    // 是否為播放一次就會停止的特效，生命週期專用
    public bool IsOneShot { get; private set; }

    public string EffectName { get; private set; }

    /// <summary>
    /// Only stored here by SetToFaceTarget; TryFaceTarget does not read it.
    /// </summary>
    public bool ToFaceTarget { get; private set; }

    /// <summary>
    /// Decides which component Initialize looks up and which branch Play, PlayOnce and Stop take;
    /// Invalid only leads to error logs.
    /// </summary>
    public enum EffectType
    {
        Invalid,
        GrapeClip, // 技能打擊特效
        PureParticle, // 純指向特效
        MapParticle, // 地圖上常駐的特效（精零那種）
        SkillArea, // 技能範圍特效
    }

    /// <summary>
    /// Only compared with the category guessed from the object name in CheckEffectCategory; a
    /// mismatch logs a warning and changes nothing.
    /// </summary>
    public enum EffectCategory
    {
        Others,
        Melee, // 給 EffectLibrary 會用的近戰分類
        HeroSkill, // 給 EffectLibrary 會用的主角技能分類
    }

    /// <summary>
    /// Stops a clip and clears every per-use binding, including a pending PlayOnce callback, so a
    /// pooled effect shown again needs SetTransform and SetEffectRequester again.
    /// </summary>
    private void OnDisable()
    {
        StopGrapeClip();
        ResetEffect();
    }

    /// <summary>
    /// 初始化特效，取得本類別需要使用的各種元件
    /// 只會在第一次以及初始化失敗時進行
    /// </summary>
    /// <param name="effectName">特效名稱（GameObject 名稱），將顯示在一些 Log 中</param>
    public void Initialize(string effectName)
    {
        // A later call returns here, so its effectName is ignored.
        if (_isInitialized)
        {
            return;
        }

        _transform = transform;
        _gameObjectName = name;
        // Runs before EffectName is assigned, so setup logs use the GameObject name.
        InitializeByType();
        EffectName = effectName;
        _isInitialized = true;
    }

    private void InitializeByType()
    {
        // MapParticle only checks that child particles exist; it keeps no component reference and
        // its IsOneShot stays false.
        switch (_type)
        {
            case EffectType.GrapeClip:
                InitializeGrapeClip();
                break;
            case EffectType.PureParticle:
                InitializePureParticle();
                break;
            case EffectType.MapParticle:
                InitializeMapParticle();
                break;
            case EffectType.SkillArea:
                InitializeSkillAreaEffect();
                break;
            default:
                CommonUtility.Debug.LogError($"'{_gameObjectName}': 為無效的技能類型: {_type}", LOG_TAG);
                break;
        }
    }

    private void InitializeGrapeClip()
    {
        // On failure IsOneShot stays false, so PlayOnce rejects this object.
        if (!TryGetComponent(out _grapePlayer))
        {
            CommonUtility.Debug.LogError($"'{_gameObjectName}': 是 GrapeClip 類型但沒有 SoldaLixPlayer 元件", LOG_TAG);
            return;
        }

        _grapePlayer.CameraPlayer = SoldaLix.Playback.Singleton<SGISoldaLixCameraPlayer>.Instance;
        // Subscribed once here; OnGrapePlyerStop is the only path that fires a PlayOnce callback
        // for clips.
        _grapePlayer.OnStop += OnGrapePlyerStop;
        // A looping clip never counts as one-shot, so PlayOnce rejects it.
        IsOneShot = !_grapePlayer.loop;

        // 設定的問題，即使套用 GrapeClip 後也有粒子系統，同時存在時只有 GrapeClip 起作用
        if (TryGetComponent(out SoldaLix.Playback.CachedParticleSystems _))
        {
            CommonUtility.Debug.LogWarning(
                $"'{_gameObjectName}': GrapePlayer 與 CachedParticleSystem 不應該同時存在", LOG_TAG);
        }

        CheckEffectCategory();
    }

    private void CheckEffectCategory()
    {
        EffectCategory category = EffectCategory.Others;
        // The match is case-sensitive, and "melee" is checked first, so a name containing both
        // words is expected to be Melee.
        if (_gameObjectName.Contains("melee"))
        {
            category = EffectCategory.Melee;
        }
        else if (_gameObjectName.Contains("heroskill"))
        {
            category = EffectCategory.HeroSkill;
        }

        if (_category != category)
        {
            CommonUtility.Debug.LogWarning($"'{_gameObjectName}': 預期的特效分類是 {category}，" +
                $"但實際為 {_category}", LOG_TAG);
        }
    }

    private void InitializePureParticle()
    {
        // Counts particle systems on this object and its children; the root check below is
        // separate because only the root system is played and stopped.
        if (GetComponentsInChildren<ParticleSystem>().Length == 0)
        {
            CommonUtility.Debug.LogError($"'{_gameObjectName}': 是 PureParticle 類型但沒有設置至少一個粒子效果", LOG_TAG);
            return;
        }
        if (!TryGetComponent(out _particleSystem))
        {
            CommonUtility.Debug.LogError($"'{_gameObjectName}': 是 PureParticle 類型但最上層沒有粒子系統供控制", LOG_TAG);
            return;
        }

        // Reads only the root system's loop flag; a non-looping root with looping children still
        // counts as one-shot.
        IsOneShot = !_particleSystem.main.loop;
    }

    private void InitializeMapParticle()
    {
        if (GetComponentsInChildren<ParticleSystem>().Length == 0)
        {
            CommonUtility.Debug.LogError($"'{_gameObjectName}': 是 MapParticle 類型但沒有設置至少一個粒子效果", LOG_TAG);
            return;
        }
    }

    private void InitializeSkillAreaEffect()
    {
        if (!TryGetComponent(out _skillAreaEffect))
        {
            CommonUtility.Debug.LogError($"'{_gameObjectName}': 是 SkillArea 類型但沒有 SkillAreaEffect 元件", LOG_TAG);
            return;
        }

        // A skill area always counts as one-shot, since its end comes from the play window set in
        // SetSkillArea.
        IsOneShot = true;
    }

    public void SetVisible(bool isVisible)
    {
        // Deactivating also runs OnDisable, which stops a clip and clears the bindings.
        gameObject.SetActive(isVisible);
    }

    /// <summary>
    /// 設定父物件與目標物件，不再使用時會被重設為 null，所以每次使用都要再呼叫
    /// </summary>
    public void SetTransform(Transform parentTransform, Transform targetTransform)
    {
        // The default SetParent keeps the current world position.
        _transform.SetParent(parentTransform);
        _parentTransform = parentTransform;
        _targetTransform = targetTransform;
        // For clips, binds the parent as caster and the target as target; a null argument skips
        // that key and leaves the player's earlier binding for it untouched.
        BindGrapeTransform(parentTransform, targetTransform);
    }

    public void SetParentTransform(Transform parentTransform)
    {
        _transform.SetParent(parentTransform);
    }

    public void SetToFaceTarget(bool toFaceTarget)
    {
        ToFaceTarget = toFaceTarget;
    }

    #region Transform

    public void SetWorldPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        _transform.SetPositionAndRotation(position, rotation);
    }

    public void SetWorldPosition(Vector3 position)
    {
        _transform.position = position;
    }

    public void SetWorldRotation(Quaternion rotation)
    {
        _transform.rotation = rotation;
    }

    public void SetLocalPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        _transform.SetLocalPositionAndRotation(position, rotation);
    }

    public void SetLocalPosition(Vector3 position)
    {
        _transform.localPosition = position;
    }

    public void SetLocalRotation(Quaternion rotation)
    {
        _transform.localRotation = rotation;
    }

    #endregion Transform

    /// <summary>
    /// 在特效被停止播放或者播放結束時，需要透過此方式通知控制器
    /// </summary>
    public void SetEffectRequester(IEffectRequester requester, Transform subTransform)
    {
        // A different existing requester only produces a warning; the new requester still takes
        // over and receives the end callback.
        if (_usedByRequester != requester && _usedByRequester != null)
        {
            CommonUtility.Debug.LogWarning(_gameObjectName + ": 正在被其它控制器使用", LOG_TAG);
        }

        _usedByRequester = requester;
        _controllerSubTransform = subTransform;
    }

    /// <summary>
    /// Clears references only and stops no playback or coroutine. Nulling _waitEndCoroutine after a
    /// wait finishes lets the next PlayOnce skip StopCoroutine.
    /// </summary>
    private void ResetEffect()
    {
        _parentTransform = null;
        _targetTransform = null;
        _usedByRequester = null;
        _controllerSubTransform = null;
        _onPlayOnceGrapeClipStopped = null;
        _waitEndCoroutine = null;
    }

    #region Play / Stop

    /// <summary>
    /// 開始播放特效，根據此類別構造特效類型有所不同
    /// </summary>
    public void Play()
    {
        // MapParticle falls to the default branch and only logs; a skill area must start through
        // PlayOnce, because only that path waits for its end.
        switch (_type)
        {
            case EffectType.GrapeClip:
                PlayGrapeClip();
                break;
            case EffectType.PureParticle:
                StartEmit();
                break;
            case EffectType.SkillArea:
                CommonUtility.Debug.LogError("AreaOfSkill 特效類型請使用 `PlayOnce()`", LOG_TAG);
                break;
            default:
                CommonUtility.Debug.LogError($"{_gameObjectName}: Unhandled play type: {_type}", LOG_TAG);
                break;
        }
    }

    /// <summary>
    /// 開始播放特效，會在播放結束時觸發提供過來的事件
    /// 目前只支援 GrapeClip 與 PureParticle
    /// </summary>                             
    /// <param name="onEnds">播放結束後必會觸發的事件，此時必須已經可以呼叫 Stop() 了</param>
    public void PlayOnce(Action<IEffectRequester, Transform, EffectAsset> onEnds)
    {
        // IsOneShot is false for looping clips, looping root particles, map particles and any
        // object whose Initialize lookup failed, so all of these stop here.
        if (!IsOneShot)
        {
            CommonUtility.Debug.LogError($"{_gameObjectName}: PlayOnce() 目前只能用在不會重播的 " +
                "GrapeClip 及 PureParticle，還有 AreaOfSkill 特效類型", LOG_TAG);
            return;
        }

        // Cancels a previous wait so only one end callback is pending; the cancelled callback is
        // never invoked.
        if (_waitEndCoroutine != null)
        {
            StopCoroutine(_waitEndCoroutine);
        }

        switch (_type)
        {
            case EffectType.GrapeClip:
                // GrapeClip 會自行觸發 end 事件，而不是透過這邊啟動 Corotuine 監聽
                PlayGrapeClip();
                // Stored for OnGrapePlyerStop, which invokes it once the clip reports completion.
                _onPlayOnceGrapeClipStopped = onEnds;
                break;
            case EffectType.PureParticle:
                StartEmit();
                // The coroutine invokes onEnds once the root system and its children have no live
                // particles.
                _waitEndCoroutine = StartCoroutine(WaitForPureParticlesEnd(onEnds));
                break;
            case EffectType.SkillArea:
                // No start call is made here; the area's timing comes from SetSkillArea, so that
                // must be called first.
                _waitEndCoroutine = StartCoroutine(WaitForSkillAreaEnd(onEnds));
                break;
        }
    }

    /// <summary>
    /// 停止特效，根據此類別構造特效類型有所不同
    /// </summary>
    public void Stop()
    {
        // A missing requester only warns; stopping still proceeds.
        if (_usedByRequester == null)
        {
            CommonUtility.Debug.LogWarning(_gameObjectName + ": 沒有被控制器使用", LOG_TAG);
        }

        if (_waitEndCoroutine != null)
        {
            StopCoroutine(_waitEndCoroutine);
        }

        // No branch fires an end callback; a pending PlayOnce callback is dropped by ResetEffect.
        switch (_type)
        {
            case EffectType.GrapeClip:
                StopGrapeClip();
                ResetEffect();
                break;
            case EffectType.PureParticle:
                // Passing true also clears live particles, unlike StopAndWaitForEnds, which lets
                // them finish.
                StopEmit(true);
                ResetEffect();
                break;
            case EffectType.SkillArea:
                ResetEffect();
                break;
            default:
                // MapParticle reaches this branch, so it is neither stopped nor reset.
                CommonUtility.Debug.LogError($"{_gameObjectName}: Unhandled stop type: {_type}", LOG_TAG);
                break;
        }
    }

    /// <summary>
    /// 讓特效持續播放，但停止產生粒子
    /// 粒子萬一會切到別的主角身上，因此不用讓 VisualFXController 管理
    /// </summary>
    public void StopAndWaitForEnds(Action<IEffectRequester, Transform, EffectAsset> onEnds)
    {
        if (_type != EffectType.PureParticle)
        {
            CommonUtility.Debug.LogError(_gameObjectName + ": StopAndWaitForEnds 目前只支援 PureParticle 特效類型", LOG_TAG);
            return;
        }

        if (_usedByRequester == null)
        {
            CommonUtility.Debug.LogWarning(_gameObjectName + ": 沒有被控制器使用", LOG_TAG);
        }

        if (_waitEndCoroutine != null)
        {
            StopCoroutine(_waitEndCoroutine);
        }

        // Stops emission but keeps live particles; the coroutine reports onEnds after the last one
        // dies, then resets.
        StopEmit();
        _waitEndCoroutine = StartCoroutine(WaitForPureParticlesEnd(onEnds));
    }

    #endregion Play / Stop

    public bool TryFaceTarget()
    {
        // Returns false when no target has been bound since the last reset.
        if (_targetTransform == null)
        {
            return false;
        }

        Vector3 direction = _targetTransform.position - _parentTransform.position;
        // A parent and target at the same point give a zero vector; the rotation is left
        // unchanged, yet the call still reports success.
        if (direction == Vector3.zero)
        {
            return true;
        }

        // Example: parent at (0,0,0) and target at (0,0,5) give direction (0,0,5), a rotation
        // facing world +Z.
        _transform.rotation = Quaternion.LookRotation(direction);
        return true;
    }

    #region Grape 相關

    private void PlayGrapeClip()
    {
        if (_type != EffectType.GrapeClip)
        {
            return;
        }

        _grapePlayer.Play(false);
    }

    private void StopGrapeClip()
    {
        if (_type != EffectType.GrapeClip)
        {
            return;
        }

        if (_grapePlayer == null)
        {
            return;
        }

        // Unbinds before stopping, so the next SetTransform starts from an empty set of bindings.
        _grapePlayer.UnbindAllTransforms();
        _grapePlayer.Stop();
    }

    private void BindGrapeTransform(Transform self, Transform target)
    {
        if (_type != EffectType.GrapeClip)
        {
            return;
        }

        if (self != null)
        {
            var holder = new SoldaLix.Playback.TransformHolder(self, null);
            _grapePlayer.BindTransform(_uidCaster, holder);
        }

        if (target != null)
        {
            var holder = new SoldaLix.Playback.TransformHolder(target, null);
            _grapePlayer.BindTransform(_uidTarget, holder);
        }
    }

    public void SetIsEnemy(bool isEnemy)
    {
        if (_type != EffectType.GrapeClip)
        {
            return;
        }

        _grapePlayer.SetValue(_uidIsEmeny, isEnemy);
    }

    public void SetLOD(int lod)
    {
        if (_type != EffectType.GrapeClip)
        {
            return;
        }

        _grapePlayer.SetValue(_uidLOD, lod);
    }

    private void OnGrapePlyerStop(SoldaLix.Playback.IGrapePlayer player, SoldaLix.Playback.GrapeStopEventArgs args)
    {
        // 只有 CompleteTime 才觸發事件，應該算是播放完畢
        if (!IsOneShot || !args.completed)
        {
            return;
        }

        // Taken and cleared before the invoke, so the callback runs at most once even if it leads
        // to another stop event; ResetEffect runs after it, so the callback still receives the
        // requester and sub-transform.
        Action<IEffectRequester, Transform, EffectAsset> onEnds = _onPlayOnceGrapeClipStopped;
        _onPlayOnceGrapeClipStopped = null;
        onEnds?.Invoke(_usedByRequester, _controllerSubTransform, this);
        ResetEffect();
    }

    #endregion Grape 相關

    #region 粒子相關

    private void StartEmit()
    {
        if (_type != EffectType.PureParticle)
        {
            return;
        }

        if (_particleSystem == null)
        {
            return;
        }

        _particleSystem.Play();
    }

    /// <summary>
    /// 停止產生粒子，stopImmediately 為 true 時一併清除現有粒子
    /// </summary>
    private void StopEmit(bool stopImmediately = false)
    {
        if (_type != EffectType.PureParticle)
        {
            return;
        }

        if (_particleSystem == null)
        {
            return;
        }

        _particleSystem.Stop(true, stopImmediately ? ParticleSystemStopBehavior.StopEmittingAndClear :
            ParticleSystemStopBehavior.StopEmitting);
    }

    private IEnumerator WaitForPureParticlesEnd(Action<IEffectRequester, Transform, EffectAsset> onEnds)
    {
        // IsAlive without arguments also checks child systems; yield return 0 waits one frame
        // between checks.
        while (_particleSystem.IsAlive())
        {
            yield return 0;
        }

        // Invoked before ResetEffect, so the requester and sub-transform are still set.
        onEnds?.Invoke(_usedByRequester, _controllerSubTransform, this);
        ResetEffect();
    }

    #endregion 粒子相關

    #region 技能區域相關

    public void SetSkillArea(GameEngine.Data.Client.SkillAreaSource skillAreaData, bool isEnemy, float requestStartTime)
    {
        if (_type != EffectType.SkillArea)
        {
            CommonUtility.Debug.LogWarning($"{_gameObjectName}: 不是 SkillOfArea 特效", LOG_TAG);
            return;
        }

        // Picks one of two fixed colours by isEnemy; the parse result is not checked.
        ColorUtility.TryParseHtmlString(isEnemy ? "#FF0000" : "#62CB4A", out Color color);
        _skillAreaEffect.SetColor(color);
        if (skillAreaData.IsCircle())
        {
            // Parameter1 is divided by 10: a value of 35 gives a radius of 3.5.
            float radius = skillAreaData.Parameter1 / 10f;
            _skillAreaEffect.SetRadius(radius);
        }
        else if (skillAreaData.IsSector())
        {
            float radius = skillAreaData.Parameter1 / 10f;
            float degree = skillAreaData.GetSectorDegree();
            _skillAreaEffect.SetSector(radius, degree);
        }
        else
        {
            // Width comes from Parameter1 and depth from Parameter2, so 20 and 60 give a 2 by 6
            // rectangle.
            float width = skillAreaData.Parameter1 / 10f;
            float depth = skillAreaData.Parameter2 / 10f;
            _skillAreaEffect.SetRectangle(new Vector2(width, depth));
        }
        // The window starts after the delay: a request time of 12.0 with a 0.5 s delay starts at
        // 12.5 and lasts TimeInSeconds.
        _skillAreaEffect.SetPlayTime(requestStartTime + skillAreaData.DelayInSeconds, skillAreaData.TimeInSeconds);
    }

    public bool IsInDelayedPeriod(float curTime)
    {
        if (_type != EffectType.SkillArea)
        {
            return false;
        }

        // Any other type returns false without logging.
        return _skillAreaEffect.IsInDelayedPeriod(curTime);
    }

    private IEnumerator WaitForSkillAreaEnd(Action<IEffectRequester, Transform, EffectAsset> onEnds)
    {
        // Polls against Time.realtimeSinceStartup each frame, so the window set in SetSkillArea is
        // compared on that clock.
        while (_skillAreaEffect.IsPlaying(Time.realtimeSinceStartup))
        {
            yield return 0;
        }

        onEnds?.Invoke(_usedByRequester, _controllerSubTransform, this);
        ResetEffect();
    }

    #endregion 技能區域相關
}
