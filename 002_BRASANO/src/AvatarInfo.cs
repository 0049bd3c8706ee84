/*
 * Holds sprite-frame data for directional atlas animations. Each frame bundles a main sprite, a
 * shadow sprite and an optional glow sprite. AvatarFrames holds one direction's sequence and turns
 * a running frame counter into an index, either by wrapping or by clamping. AtlasAnimationClip
 * keeps up to eight such sequences per clip type, plus trigger-event frame indices, which it
 * checks with the same wrap-or-clamp rule. The rest caches shader property IDs and renderer
 * references, whose GameObjects are cached by Initialize, and defines the frame-event parameter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;


[Serializable]
public class AvatarAtlasData
{
    [SerializeField]
    public Sprite Main;
    [SerializeField]
    public Sprite Shadow;
    [SerializeField]
    public Sprite Glow;

    public AvatarAtlasData(Sprite main, Sprite shadow, Sprite glow)
    {
        Main = main;
        Shadow = shadow;
        Glow = glow;
    }
}

[Serializable]
public class AvatarFrames
{
    [SerializeField]
    public List<AvatarAtlasData> Frames = new List<AvatarAtlasData>();

    /// <summary>
    /// The count of main sets the frame count, so shadow needs at least that many entries or
    /// indexing throws. Glow may be null or shorter, and any missing glow entries become null.
    /// </summary>
    public AvatarFrames(List<Sprite> main, List<Sprite> shadow, List<Sprite> glow)
    {
        if (glow == null)
        {
            for (var i = 0; i < main.Count; i++)
            {
                Frames.Add(new AvatarAtlasData(main[i], shadow[i], null));
            }
        }
        else
        {
            for (var i = 0; i < main.Count; i++)
            {
                Frames.Add(new AvatarAtlasData(main[i], shadow[i], i < glow.Count ? glow[i] : null));
            }
        }
    }

    /// <summary>
    /// 取得指定幀
    /// </summary>
    /// <param name="nowframe">目前幀數</param>
    /// <param name="isLoop">是否迴圈播放</param>
    public AvatarAtlasData GetFrame(int nowframe, bool isLoop)
    {
        // With 3 frames and nowframe 7, looping gives 7 % 3 = 1, while not looping clamps to the
        // last frame, 2. With no frames, the looping path divides by zero and the clamping path
        // returns null.
        if (isLoop)
        {
            return GetFrame(nowframe % Frames.Count);
        }
        return GetFrame(Mathf.Clamp(nowframe, 0, Frames.Count - 1));
    }

    /// <summary>
    /// 取得指定frame
    /// </summary>
    /// <param name="index">幀數</param>
    public AvatarAtlasData GetFrame(int index)
    {
        // Out-of-range indices, including negative results of a looping modulo, return null
        // instead of throwing.
        if (index < 0 || index >= Frames.Count)
        {
            return null;
        }
        return Frames[index];
    }
}

[Serializable]
public class AtlasAnimationClip
{
    [SerializeField]
    private SpriteClipIndex _aniType;

    [SerializeField]
    private bool _isLoop;

    [SerializeField]
    private AvatarFrames[] _directionFrames = new AvatarFrames[8];

    [SerializeField]
    private List<int> _triggerEventFrames = new List<int>();

    public AtlasAnimationClip(SpriteClipIndex aniType)
    {
        _aniType = aniType;
        // The default loop flag comes from the clip type, not from the serialized data.
        _isLoop = GpuInstance.SpriteCharactor.SI_AnimationUtility.IsLoop(aniType);
    }

    /// <summary>
    /// 取得指定動畫動作方向
    /// </summary>
    public AvatarFrames GetFrames(SpriteDirectionIndex direction)
    {
        return _directionFrames[(int)direction];
    }

    /// <summary>
    /// 取得是否為觸發事件的frame
    /// </summary>
    public bool GetIsTriggerEventFrame(SpriteDirectionIndex direction, int frame, bool isLoop)
    {
        if (_triggerEventFrames == null || _triggerEventFrames.Count <= 0)
        {
            return false;
        }
        var dirFrames = _directionFrames[(int)direction];
        if (dirFrames == null)
        {
            return false;
        }
        // This uses the same wrap-or-clamp mapping as AvatarFrames.GetFrame, so an event fires on
        // the frame actually shown. When looping, this direction's frame list must not be empty.
        if (isLoop)
        {
            return _triggerEventFrames.Contains(frame % dirFrames.Frames.Count);
        }
        return _triggerEventFrames.Contains(Mathf.Clamp(frame, 0, dirFrames.Frames.Count - 1));
    }

    public void SetDirectionFrames(SpriteDirectionIndex direction, AvatarFrames frames)
    {
        _directionFrames[(int)direction] = frames;
    }


    /// <summary>
    /// 重置翻轉動作資料
    /// </summary>
    public void ResetFlipFrames()
    {
        // The left directions get the same AvatarFrames references as their right counterparts, so
        // this must run after the right frames are set. Later changes through either slot show up
        // in both.
        _directionFrames[(int)SpriteDirectionIndex.Left_Up] = _directionFrames[(int)SpriteDirectionIndex.Right_Up];
        _directionFrames[(int)SpriteDirectionIndex.Left] = _directionFrames[(int)SpriteDirectionIndex.Right];
        _directionFrames[(int)SpriteDirectionIndex.Left_Down] = _directionFrames[(int)SpriteDirectionIndex.Right_Down];
    }
}

public class AvatarSpriteDefine
{
    public static readonly Quaternion Rotation = Quaternion.Euler(45, 0, 0);
    /// <summary>
    /// The property IDs are computed once here, so callers avoid a string lookup each time they set
    /// material properties.
    /// </summary>
    public static readonly int PropertyID_MainTex = Shader.PropertyToID("_MainTex");
    public static readonly int PropertyID_ShadowMask = Shader.PropertyToID("_ShadowMask");
    public static readonly int PropertyID_ShadowColor = Shader.PropertyToID("_ShadowColor");
    public static readonly int PropertyID_MaskColor = Shader.PropertyToID("_MaskColor");
    public static readonly int PropertyID_RectValue = Shader.PropertyToID("_RectValue");
    public static readonly int PropertyID_UnitStartIndex = Shader.PropertyToID("_UnitStartIndex");
    public static readonly int PropertyID_UnitCount = Shader.PropertyToID("_UnitCount");
    public static readonly int PropertyID_BaseMap = Shader.PropertyToID("_BaseMap");
    public static readonly int PropertyID_ShadowMap = Shader.PropertyToID("_ShadowMap");
}

[Serializable]
public class AvatarAtlasRuntimeData
{
    /// <summary>
    /// FormerlySerializedAs keeps existing serialized assets loading after the field was renamed.
    /// </summary>
    [SerializeField]
    [FormerlySerializedAs("_main")]
    private SpriteRenderer _mainRenderer;
    public SpriteRenderer MainRenderer => _mainRenderer;

    [SerializeField]
    [FormerlySerializedAs("_shadow")]
    private SpriteRenderer _shadowRenderer;
    public SpriteRenderer ShadowRenderer => _shadowRenderer;

    [SerializeField]
    [FormerlySerializedAs("_glow")]
    private SpriteRenderer _glowRenderer;
    public SpriteRenderer GlowRenderer => _glowRenderer;

    public GameObject MainRendererGameObject { get; private set; }
    public GameObject ShadowRendererGameObject { get; private set; }
    public GameObject GlowRendererGameObject { get; private set; }

    /// <summary>
    /// The GameObject properties stay null until this runs, and it needs all three renderers
    /// assigned.
    /// </summary>
    public void Initialize()
    {
        MainRendererGameObject = _mainRenderer.gameObject;
        ShadowRendererGameObject = _shadowRenderer.gameObject;
        GlowRendererGameObject = _glowRenderer.gameObject;
    }
}

#region Event Param 相關

/// <summary>
/// Passes the playing clip and the unit's transform to frame-event handlers.
/// </summary>
public struct AvatarUnitFrameEventParam
{
    public SpriteClipIndex ClipIndex;
    public Transform UnitTransform;
    public AvatarUnitFrameEventParam(SpriteClipIndex clipIndex, Transform unitTransform)
    {
        ClipIndex = clipIndex;
        UnitTransform = unitTransform;
    }
}

#endregion
