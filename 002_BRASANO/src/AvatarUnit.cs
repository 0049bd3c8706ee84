/*
 * Plays a sprite-sheet animation for one avatar. It takes frames from AvatarUnitData by clip and
 * facing direction, advances them on a timer in UpdateAvatar, and writes the main, shadow and glow
 * sprites to three renderers. SetPositionAndRotation turns a yaw into a sprite direction and a
 * horizontal flip, and later frame lookups use that direction. While the avatar is knocked it
 * borrows a KnockSimulator from KnockManager; in the Knock state the simulator's frame replaces
 * the frame counter. Every frame lookup reads _unitData, so it must be assigned, either serialized
 * or through SetAvatarUnitData, before animations play or update.
 */
using System;
using static BattleSetting;
using CommonUtility;
using Main.Game.Common;
using BRASANO.Game.Avatar;
using UnityEngine;
using UnityEngine.Serialization;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

public class AvatarUnit : MonoBehaviour, IAvatarUnit
{
    /// <summary>
    /// Supplies the frames for each clip and direction; PlayAnimation and UpdateAnimationFrame both
    /// read it.
    /// </summary>
    [SerializeField]
    private AvatarUnitData _unitData;
    private SpriteClipIndex _nowAnimationIndex;
    /// <summary>
    /// Counts up past the clip length; frames.GetFrame maps it onto a frame using the clip's loop
    /// flag.
    /// </summary>
    private int _nowAnimationFrame;
    /// <summary>
    /// The frame data handled last, compared by reference so that unchanged data is not written to
    /// the renderers again.
    /// </summary>
    private AvatarAtlasData _lastAvatarAtlasData;
    /// <summary>
    /// Number of due draws skipped in a row, compared against skippingFrames in SetAvatarSprites.
    /// </summary>
    private int _skippedFrames;
    private SpriteDirectionIndex _direction;

    /// <summary>
    /// Time.time before which UpdateAnimationFrame returns NotUpdated without touching the frame.
    /// </summary>
    private float _nextUpdateTime;
    /// <summary>
    /// Multiplies every frame interval; Awake sets it to 1.
    /// </summary>
    private float _updateSpeed;
    private GameObject _gameObject;
    private Action<AvatarUnitFrameEventParam> _frameEvent;

    public bool IsGoingToBeRecycled { get; private set; }

    public string avatarName;
    public AvatarStateType NowAvatarStateType { get; private set; }
    public Quaternion Rotation { get; private set; }
    public Transform Transform { get; private set; }
    
    [SerializeField]
    private AvatarAtlasRuntimeData _runtimeData;

    private int _avatarDefaultLayerID;
    private int _avatarUpperLayerID;
    
    /// <summary>
    /// Passed to GetAnimation_Intarval to size the frame interval; PlayAnimationWithSpeedRate
    /// changes it only for four states.
    /// </summary>
    private float _nowAnimationSpeedRate = 1f;

    /// <summary>
    /// localScale is _initScaleRate * _scaleRate * (±1, 1, 1); for example init 0.8, scale 1.5 and
    /// a flipped direction give (-1.2, 1.2, 1.2).
    /// </summary>
    private float _scaleRate = 1f;
    private float _initScaleRate = 1f;

    private bool _runActive = true;

    #region суадуитЙ

    public KnockSimulator KnockSimulator;
    /// <summary>
    /// Setting true borrows a simulator only when none is held, and setting false returns it only
    /// when one is held, so repeated sets never take or recycle twice.
    /// </summary>
    public bool IsKnocked { get => KnockSimulator != null;
        set
        {
            if (value && KnockSimulator == null)
            {
                KnockSimulator = KnockManager.GetKnockSimulator();
            }
            else if (!value && KnockSimulator != null)
            {
                KnockManager.RecycleSimulator(KnockSimulator);
                KnockSimulator = null;
            }
        }
    }
    public CommonDefine.KnockPose KnockPose
    {
        get
        {
            if (!IsKnocked)
            {
                return CommonDefine.KnockPose.None;
            }
            return KnockSimulator.Pose;
        }
    }
    public float KnockedTime
    {
        get
        {
            if (KnockSimulator == null)
            {
                return 0;
            }
            return KnockSimulator.GetKnockedTime();
        }
    }
    #endregion
    
    private CommonDefine.AvatarUnitType _avatarUnitType = CommonDefine.AvatarUnitType.Human;


    /// <summary>
    /// Stays false until Awake caches _gameObject; SetRunActive(false) also hides the avatar from
    /// updates without deactivating it.
    /// </summary>
    public bool IsVisible
    {
        get
        {
            if (_gameObject == null)
            {
                return false;
            }
            
            return _runActive && _gameObject.activeSelf;
        }
    }


    #region Unity ТК

    /// <summary>
    /// Clears the transform's rotation through SetPositionAndRotation so that _direction and the
    /// flip match it, then hides the main renderer until a sprite is assigned.
    /// </summary>
    private void Awake()
    {
        Transform = transform;
        _gameObject = gameObject;
        _runtimeData.Initialize();
        _updateSpeed = 1f;    
        _avatarDefaultLayerID = SortingLayer.NameToID("Avatar");
        _avatarUpperLayerID = SortingLayer.NameToID("AvatarUpper");
        PlayAnimation(AvatarStateType.Move);
        Transform.GetPositionAndRotation(out var position, out _);
        SetPositionAndRotation(position, Quaternion.identity);
        SetShadowLayer();
        _runtimeData.MainRendererGameObject.SetActive(false);
    }

    public void SetToBeRecycled()
    {
        IsGoingToBeRecycled = true;
    }

    public void InformIsRecycled()
    {
        IsGoingToBeRecycled = false;
    }

    #endregion

    /// <summary>
    /// Heroes get 20000 + ID % 10000 and others -20000 + ID % 10000, so every hero sorts above
    /// every non-hero; ID 123456 gives 23456 or -16544.
    /// </summary>
    public static int GetAvatarUnitOrderLayerBySpriteAtlasName(AvatarUnitData unitData, bool isHero = false)
    {
        var avatarId = unitData.ID;
        if (isHero)
        {
            return 20000 + avatarId % 10000;
        }

        return -20000 + avatarId % 10000;
    }
    
    public void ChangeLayerToAvatarUp()
    {
        _runtimeData.MainRenderer.sortingLayerID = _avatarUpperLayerID;
        _runtimeData.GlowRenderer.sortingLayerID = _avatarUpperLayerID;
    }

    public void ChangeLayerToAvatar()
    {
        _runtimeData.MainRenderer.sortingLayerID = _avatarDefaultLayerID;
        _runtimeData.GlowRenderer.sortingLayerID = _avatarDefaultLayerID;
    }

    private void SetShadowLayer()
    {
        _runtimeData.ShadowRenderer.sortingLayerName = "AvatarShadow";
        _runtimeData.ShadowRenderer.sortingLayerID = SortingLayer.NameToID("AvatarShadow");
    }

    public void SetAvatarName(string name)
    {
        avatarName = name;
    }

    public void SetAvatarUnitData(AvatarUnitData unitData)
    {
        if (unitData == null)
        {
            CommonUtility.Debug.LogWarning("Avatar SetAvatarUnitData Error, unitData is null");
            return;
        }

        _unitData = unitData;
        _avatarUnitType = FormSystem.Table.SoldierTypeTable.GetSoldierUnitType(_unitData.name);

        _gameObject.name = _unitData.name;
        var order = GetAvatarUnitOrderLayerBySpriteAtlasName(_unitData, _unitData.IsHero);
        SetSortingOrder(order);
        SetShadowLayer();
        ChangeLayerToAvatar();
        PlayAnimation(AvatarStateType.Move);
        Transform.GetPositionAndRotation(out var position, out _);
        SetPositionAndRotation(position, Quaternion.identity);
    }

    public void SetSortingLayer(int layerId)
    {
        _runtimeData.ShadowRenderer.sortingLayerID = layerId;
        _runtimeData.MainRenderer.sortingLayerID = layerId;    
        _runtimeData.GlowRenderer.sortingLayerID = layerId;
    }

    /// <summary>
    /// Within one layer the shadow sorts lowest, then the main sprite, then the glow.
    /// </summary>
    public void SetSortingOrder(int order)
    {
        if (_gameObject.name.Contains("hero_05"))
        {
            order += 500;
        }
        _runtimeData.ShadowRenderer.sortingOrder = order;
        _runtimeData.MainRenderer.sortingOrder = order + 1;
        _runtimeData.GlowRenderer.sortingOrder = order + 2;
    }

    public void PlayAnimation(AvatarStateType avatarStateType)
    {
        PlayAnimation(avatarStateType, false);
    }

    /// <summary>
    /// Asking for the current state returns at once, so the frame is not reset. A looping start
    /// picks a random frame in [0, frame count).
    /// </summary>
    public void PlayAnimation(AvatarStateType avatarStateType, bool isLoop)
    {
        if (NowAvatarStateType == avatarStateType)
        {
            return;
        }

        // Start Death인 경우 방향을 뽑지 않으면 바닥에 누운 상태로 emeny가 슬라이딩하며 
        // 본인의 자리로 가기 때문에 방향을 추첨해준다.
        if (avatarStateType == AvatarStateType.Death)
        {
            Transform.GetPositionAndRotation(out var position, out var rotation);
            SetPositionAndRotation(position, 
                Quaternion.Euler(rotation.eulerAngles.x, UnityEngine.Random.Range(0, 360), rotation.eulerAngles.z));
        }

        // The state is stored before the clip index and frames are looked up. For Death, the
        // rotation above has already updated _direction, so the frames match the new facing.
        NowAvatarStateType = avatarStateType;
        _nowAnimationIndex = GpuInstance.SpriteCharactor.SI_AnimationUtility.GetClipIndex(avatarStateType, _avatarUnitType);
        var newFrames = _unitData.GetFrames(_nowAnimationIndex, _direction);
        _nowAnimationFrame = isLoop ? UnityEngine.Random.Range(0, newFrames.Frames.Count) : 0;
    }

    /// <summary>
    /// A null setting, or a state other than the four listed, keeps whatever speed rate was set
    /// before.
    /// </summary>
    public void PlayAnimationWithSpeedRate(AvatarStateType avatarStateType, AvatarSetting avatarSetting, bool isLoop = true)
    {
        PlayAnimation(avatarStateType, isLoop);

        if (avatarSetting == null)
            return;

        switch (avatarStateType)
        {
            case AvatarStateType.Idle:
                SetAnimationSpeedRate(avatarSetting.AnimationRate_Idle);
                break;
            case AvatarStateType.Move:
                SetAnimationSpeedRate(avatarSetting.AnimationRate_Move);
                break;
            case AvatarStateType.Attack:
                SetAnimationSpeedRate(avatarSetting.AnimationRate_Attack);
                break;
            case AvatarStateType.Death:
                SetAnimationSpeedRate(avatarSetting.AnimationRate_Death);
                break;
            default:

                break;
        }
    }
    
    public void SetAnimationSpeedRate(float speedRate)
    {
        _nowAnimationSpeedRate = speedRate;
    }

    /// <summary>
    /// Only the position goes to the transform; the rotation is kept in Rotation and shown through
    /// the sprite direction and a negative x scale.
    /// </summary>
    public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        Transform.position = position;
        Rotation = rotation;
        var direction = GpuInstance.SpriteCharactor.SI_AnimationUtility.AngleToDirection(rotation.eulerAngles.y);
        var valueX = GpuInstance.SpriteCharactor.SI_AnimationUtility.IsFlipX(direction) ? -1 : 1;
        Transform.localScale = _initScaleRate * _scaleRate * new Vector3(valueX, 1, 1);
        _direction = (SpriteDirectionIndex)direction;
    }
    
    /// <summary>
    /// After the avatar moves, its shadow is moved to world y = 0 so that it stays on the ground
    /// under a raised sprite.
    /// </summary>
    public void SetFlyingPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        SetPositionAndRotation(position, rotation);
        
        var shadowTransform = _runtimeData.ShadowRenderer.transform;
        var shadowPosition = shadowTransform.position;
        shadowTransform.position = new Vector3(shadowPosition.x, 0, shadowPosition.z);
    }
    
    /// <summary>
    /// 최초 스폰 스케일을 설정합니다.
    /// </summary>
    public void SetInitScale(float scale)
    {
        // The new scale takes effect only at the next SetPositionAndRotation or SetScale.
        _initScaleRate = scale;
    }

    /// <summary>
    /// 적 등장 이벤트, 짜부 이벤트에 사용합니다.
    /// 이벤트 후 스케일 초기화 방법이 없기 때문에 추가하였습니다.
    /// </summary>
    public void SetScale(float scale)
    {
        // Reapplies the flip of the current _direction so that the facing is kept when the scale
        // changes.
        _scaleRate = scale;
        Transform.localScale = _initScaleRate * _scaleRate * new Vector3(
            GpuInstance.SpriteCharactor.SI_AnimationUtility.IsFlipX((int)_direction) ? -1 : 1, 1, 1);
    }

    public void SetFrameEvent(Action<AvatarUnitFrameEventParam> frameEvent)
    {
        _frameEvent = frameEvent;
    }

    public void ClearFrameEvent()
    {
        _frameEvent = null;
    }

    /// <summary>
    /// skippingFrames is how many due frame changes pass without being drawn before one is written;
    /// 0 draws each one.
    /// </summary>
    public AvatarUnitSpriteState UpdateAvatar(int skippingFrames)
    {
        if (!IsVisible)
        {
            return AvatarUnitSpriteState.NotUpdated;
        }
        return UpdateAnimationFrame(skippingFrames);
    }

    public void SetRunActive(bool active)
    {
        _runActive = active;
    }

    /// <summary>
    /// Null sprites deactivate all three renderer objects; the recycle flag is left unchanged.
    /// </summary>
    public void OnRecycle()
    {
        SetSprite(_runtimeData.MainRendererGameObject, _runtimeData.MainRenderer, null);
        SetSprite(_runtimeData.ShadowRendererGameObject, _runtimeData.ShadowRenderer, null);
        SetSprite(_runtimeData.GlowRendererGameObject, _runtimeData.GlowRenderer, null);
    }
    #region ЗЛДѕИЕ ПЁДЯИоРЬМЧ

    /// <summary>
    /// Knock state reads KnockSimulator, which StartKnock sets before the simulator calls
    /// PlayAnimation.
    /// </summary>
    private AvatarUnitSpriteState UpdateAnimationFrame(int skippingFrames)
    {
        var now = Time.time;
        if (now < _nextUpdateTime)
        {
            return AvatarUnitSpriteState.NotUpdated;
        }

        if (NowAvatarStateType == AvatarStateType.Knock)
        {
            var simulatorAnimationFrame = KnockSimulator.AnimationFrame;
            if (simulatorAnimationFrame == _nowAnimationFrame)
            {
                return AvatarUnitSpriteState.NotUpdated;
            }

            _nowAnimationFrame = simulatorAnimationFrame;
        }
        else
        {
            _nowAnimationFrame++;
        }

        var frames = _unitData.GetFrames(_nowAnimationIndex, _direction);
        var isLoop = GpuInstance.SpriteCharactor.SI_AnimationUtility.IsLoop(_nowAnimationIndex);
        var frame = frames.GetFrame(_nowAnimationFrame, isLoop);
        // Past its end a clip that plays once holds its last frame: nothing more to draw or fire. Any
        // other frame takes its interval and fires its event; one with the last frame's data is not
        // drawn again.
        if (frame == null || !isLoop && _nowAnimationFrame >= frames.Frames.Count && frame == _lastAvatarAtlasData)
        {
            return AvatarUnitSpriteState.NotUpdated;
        }

        // For unchanged data, SetAvatarSprites is not called, so the skip counter counts only
        // frames that change; the data is recorded even when the draw is skipped.
        var res = frame != _lastAvatarAtlasData && SetAvatarSprites(frame, skippingFrames);
        _lastAvatarAtlasData = frame;

        // Frame events fire only while the object is active and not knocked.
        if (_gameObject.activeSelf && !IsKnocked && _unitData.GetIsTriggerEventFrames(_nowAnimationIndex, _direction, _nowAnimationFrame, isLoop))
        {
            _frameEvent?.Invoke(new AvatarUnitFrameEventParam(_nowAnimationIndex, Transform));
        }

        // The next due time is measured from now, not from the previous due time, so a late update
        // does not cause catch-up frames.
        _nextUpdateTime = now +
                          (GpuInstance.SpriteCharactor.SI_AnimationUtility.GetAnimation_Intarval(_nowAnimationSpeedRate) *
                           _updateSpeed);

        if (!res)
        {
            return AvatarUnitSpriteState.UpdatedButSkipped;
        }

        return AvatarUnitSpriteState.Updated;
    }

    /// <summary>
    /// With skippingFrames 2, calls return false, false, then draw and reset, so one change in
    /// three is drawn.
    /// </summary>
    private bool SetAvatarSprites(AvatarAtlasData data, int skippingFrames)
    {
        if (_skippedFrames < skippingFrames)
        {
            _skippedFrames++;
            return false;
        }

        SetSprite(_runtimeData.MainRendererGameObject, _runtimeData.MainRenderer, data.Main);
        SetSprite(_runtimeData.ShadowRendererGameObject, _runtimeData.ShadowRenderer, data.Shadow);
        SetSprite(_runtimeData.GlowRendererGameObject, _runtimeData.GlowRenderer, data.Glow);
        _skippedFrames = 0;

        return true;
    }

    /// <summary>
    /// A null sprite only deactivates the object and leaves the old sprite assigned; SetActive is
    /// called only when the active state changes.
    /// </summary>
    private void SetSprite(GameObject rendererGameObject, SpriteRenderer renderer, Sprite sprite)
    {
        var isActive = rendererGameObject.activeSelf;

        if (sprite != null)
        {
            renderer.sprite = sprite;
            
            if (!isActive)
            {
                rendererGameObject.SetActive(true);
            }
        }
        else if (isActive)
        {
            rendererGameObject.SetActive(false);
        }
    }

    public void SetMainColor(Color color)
    {
        _runtimeData.MainRenderer.color = color;
    }

    #endregion

    /// <summary>
    /// NotTarget units ignore knocks. PlayAnimation is handed to the simulator so it can switch
    /// this avatar's state.
    /// </summary>
    public void StartKnock(KnockData troopKnockData, Vector3 position)
    {
        if (_avatarUnitType == CommonDefine.AvatarUnitType.NotTarget)
        {
            return;
        }
        
        IsKnocked = true;
        KnockSimulator.SetData(troopKnockData, position, _avatarUnitType, PlayAnimation);
    }
}
