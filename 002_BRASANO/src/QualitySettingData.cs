/*
 * Serializable set of render settings bound to one quality level, covering textures, shadows,
 * vsync, LOD bias, frame-rate mode, water, post-processing and battle effect limits. The level is
 * set by the constructor and then only readable; ShallowCopy is how code derives a settings set
 * for another level.
 */
using System;
using UnityEngine;

[System.Serializable]
public class QualitySettingData
{
    /// <summary>
    /// Private but serialized, so the inspector can edit it while code can only read it through
    /// QuilityLevel.
    /// </summary>
    [SerializeField] private ConfigSystem.QuilityLevel _quilityLevel;

    public ConfigSystem.QuilityLevel QuilityLevel
    {
        get { return _quilityLevel; }
    }

    [ReadOnly] public ScreenResolution _screenResolution;
    public TextureRes _textureResolution;
    public ShadowQuality _shadow;
    public float _shadowDistance;
    public ShadowmaskMode _shadowMask;
    public int _shadowCascades;
    public ShadowResolution _shadowRes;
    public int _vsyncCount;
    public float _lodBias;
    public FPSMode _fpsMode;
    public bool _buildEffectDisable;
    [ReadOnly]public ShaderLOD _shaderLod;
    [ReadOnly]public WaterType _cityWaterType;
    [ReadOnly]public WaterType _otherWaterType;
    [ReadOnly]public bool _postProcessToggle;

    public int _maxBattleEffectCount = 50;
    public float _updateBattleEffectVisibleTimer = 0.15f;
    public int _targetDPI = 326;
    
    public QualitySettingData(ConfigSystem.QuilityLevel quilityLevel)
    {
        _quilityLevel = quilityLevel;
    }

    /// <summary>
    /// MemberwiseClone copies every field value, so the copy starts with identical settings and
    /// only the level differs; any reference-type fields end up shared between both.
    /// </summary>
    public QualitySettingData ShallowCopy(ConfigSystem.QuilityLevel level)
    {
        var copy = (QualitySettingData)MemberwiseClone();
        copy._quilityLevel = level;
        return copy;
    }
}
