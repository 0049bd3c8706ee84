/*
 * Holds a list of graphics-quality presets as a ScriptableObject asset, each tagged with a
 * ConfigSystem.QuilityLevel. Init builds four presets by switching Unity to each level in turn and
 * copying that level's live QualitySettings values before overriding game-specific fields. Lookups
 * scan the list for a level, and the "now" members match against ConfigSystem.CurrentQuality.
 * ApplyNowQualitySetting pushes the matching preset back into Unity's QualitySettings.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "QualitySettingDB.asset", menuName = "Config/Create Quality Setting DataBase")]
public class QualitySettingDB : ScriptableObject
{
    /// <summary>
    /// Project path of the asset, matching the file name the CreateAssetMenu attribute gives new
    /// assets.
    /// </summary>
    public const string PATH = "Assets/Resources/Config/QualitySettingDB.asset";

    [SerializeField]
    public List<QualitySettingData> _qualitySettingList = new List<QualitySettingData>();
    /// <summary>
    /// 当前画质是否支持同步画面刷新率设置
    /// </summary>
    public System.Func<QualitySettingDB, bool> IsSyncRateAppliable;

    /// <summary>
    /// 当前画质
    /// </summary>
    public ConfigSystem.QuilityLevel GetNowQualityLevel 
    {
        // Falls back to Fastest when the list has no entry for ConfigSystem.CurrentQuality.
        get
        {
            var setting = GetNowQualitySettingData();
            if (setting == null)
                return ConfigSystem.QuilityLevel.Fastest;
            return setting.QuilityLevel;
        }

    }
    

    /// <summary>
    /// Reports false when no preset matches the current quality.
    /// </summary>
    public bool BuildingEffectDisable
    {
        get
        {
            var setting = GetNowQualitySettingData();
            return setting == null ? false : setting._buildEffectDisable;
        }
    }

    /// <summary>
    /// The QuilityLevel value of each preset, cast to int, is used as a Unity quality-level index,
    /// so each SetQualityLevel must come before the QualitySettings reads that copy that level's
    /// values.
    /// </summary>
    public void Init()
    {
        // The active level is saved here and restored at the end, so building presets leaves the
        // running quality unchanged.
        int qualityBack = QualitySettings.GetQualityLevel();
        // Replaces the list, discarding any presets added earlier.
        _qualitySettingList = new List<QualitySettingData>();
        QualitySettingData quality1 = new QualitySettingData(ConfigSystem.QuilityLevel.Fast);
        QualitySettings.SetQualityLevel((int)quality1.QuilityLevel);
        quality1._screenResolution = ScreenResolution.HD;
        quality1._textureResolution = (TextureRes)QualitySettings.masterTextureLimit;
        quality1._shadow = QualitySettings.shadows;
        quality1._shadowDistance = QualitySettings.shadowDistance;
        quality1._shadowMask = QualitySettings.shadowmaskMode;
        quality1._shadowRes = QualitySettings.shadowResolution;
        quality1._lodBias = QualitySettings.lodBias;
        quality1._fpsMode = FPSMode.NormalMode;
        // Effect budgets rise across the presets, 30, 60, 100 and 120, while the visibility
        // refresh interval goes from 0.2 to 0.15.
        quality1._maxBattleEffectCount = 30;
        quality1._updateBattleEffectVisibleTimer = 0.2f;
        quality1._shaderLod = ShaderLOD.Vertex;
        quality1._cityWaterType = WaterType.SimpleWater;
        quality1._otherWaterType = WaterType.SimpleWater;
        quality1._shadowCascades = QualitySettings.shadowCascades;
        quality1._postProcessToggle = false;
        quality1._shadowCascades = 0;
        quality1._vsyncCount = 0;

        QualitySettingData quality2 = new QualitySettingData(ConfigSystem.QuilityLevel.Simple);
        QualitySettings.SetQualityLevel((int)quality2.QuilityLevel);
        quality2._screenResolution = ScreenResolution.HD;
        quality2._textureResolution = (TextureRes)QualitySettings.masterTextureLimit;
        quality2._shadow = QualitySettings.shadows;
        quality2._shadowDistance = QualitySettings.shadowDistance;
        quality2._shadowMask = QualitySettings.shadowmaskMode;
        quality2._shadowRes = QualitySettings.shadowResolution;
        quality2._lodBias = QualitySettings.lodBias;
        quality2._fpsMode = FPSMode.NormalMode;
        quality2._maxBattleEffectCount = 60;
        quality2._updateBattleEffectVisibleTimer = 0.15f;
        quality2._shaderLod = ShaderLOD.Vertex;
        quality2._cityWaterType = WaterType.SimpleWater;
        quality2._otherWaterType = WaterType.SimpleWater;
        quality2._postProcessToggle = false;
        quality2._shadowCascades = 0;
        quality2._vsyncCount = 0;

        QualitySettingData quality3 = new QualitySettingData(ConfigSystem.QuilityLevel.Good);
        QualitySettings.SetQualityLevel((int)quality3.QuilityLevel);
        quality3._screenResolution = ScreenResolution.HD;
        quality3._textureResolution = (TextureRes)QualitySettings.masterTextureLimit;
        quality3._shadow = QualitySettings.shadows;
        quality3._shadowDistance = QualitySettings.shadowDistance;
        quality3._shadowMask = QualitySettings.shadowmaskMode;
        quality3._shadowRes = QualitySettings.shadowResolution;
        quality3._lodBias = QualitySettings.lodBias;
        quality3._fpsMode = FPSMode.NormalMode;
        quality3._maxBattleEffectCount = 100;
        quality3._updateBattleEffectVisibleTimer = 0.15f;
        quality3._shaderLod = ShaderLOD.BumpedSpecular;
        quality3._cityWaterType = WaterType.VertexWater;
        quality3._otherWaterType = WaterType.PlaneWater;
        quality3._postProcessToggle = false;
        quality3._shadowCascades = 0;
        // Good and Beautiful turn on vsync with a count of 1, and the two lower presets use 0.
        quality3._vsyncCount = 1;

        QualitySettingData quality4 = new QualitySettingData(ConfigSystem.QuilityLevel.Beautiful);
        QualitySettings.SetQualityLevel((int)quality4.QuilityLevel);
        // Only Beautiful uses FHD resolution, post-processing and 2 shadow cascades.
        quality4._screenResolution = ScreenResolution.FHD;
        quality4._textureResolution = (TextureRes)QualitySettings.masterTextureLimit;
        quality4._shadow = QualitySettings.shadows;
        quality4._shadowDistance = QualitySettings.shadowDistance;
        quality4._shadowMask = QualitySettings.shadowmaskMode;
        quality4._shadowRes = QualitySettings.shadowResolution;
        quality4._lodBias = QualitySettings.lodBias;
        quality4._fpsMode = FPSMode.NormalMode;
        quality4._maxBattleEffectCount = 120;
        quality4._updateBattleEffectVisibleTimer = 0.15f;
        quality4._shaderLod = ShaderLOD.BumpedSpecular;
        quality4._cityWaterType = WaterType.VertexWater;
        quality4._otherWaterType = WaterType.PlaneWater;
        quality4._postProcessToggle = true;
        quality4._shadowCascades = 2;
        quality4._vsyncCount = 1;

        // Presets are added in the order Fast, Simple, Good, Beautiful and are not sorted here,
        // unlike in AddQualitySetting.
        _qualitySettingList.Add(quality1);
        _qualitySettingList.Add(quality2);
        _qualitySettingList.Add(quality3);
        _qualitySettingList.Add(quality4);

        QualitySettings.SetQualityLevel(qualityBack);
    }

    /// <summary>
    /// 添加画质设置
    /// </summary>
    public void AddQualitySetting(QualitySettingData quality)
    {
        // Duplicates are not rejected. List.Sort is not stable, so with two entries of one level,
        // which one the lookups find first is not fixed.
        _qualitySettingList.Add(quality);

        //重新排序
        _qualitySettingList.Sort((QualitySettingData x, QualitySettingData y) =>
        {
            return x.QuilityLevel.CompareTo(y.QuilityLevel);
        });
    }

    /// <summary>
    /// Returns the position of the first entry with this level, or -1 when none has it. The
    /// position shifts whenever AddQualitySetting re-sorts.
    /// </summary>
    public int GetQualityIndex(ConfigSystem.QuilityLevel level)
    {
        for (int i = 0; i < _qualitySettingList.Count; i++)
        {
            if (_qualitySettingList[i].QuilityLevel == level)
                return i;
        }

        return -1;
    }


    /// <summary>
    /// Same linear scan as GetQualityIndex, but returns the entry itself, or null when absent.
    /// </summary>
    public QualitySettingData GetQuality(ConfigSystem.QuilityLevel level)
    {
        for (int i = 0; i < _qualitySettingList.Count; i++)
        {
            if (_qualitySettingList[i].QuilityLevel == level)
                return _qualitySettingList[i];
        }

        return null;
    }

    /// <summary>
    /// Matches on the int value of the level against ConfigSystem.CurrentQuality. A null result is
    /// handled by GetNowQualityLevel, BuildingEffectDisable and ApplyNowQualitySetting.
    /// </summary>
    public QualitySettingData GetNowQualitySettingData()
    {
        int nowQuality = ConfigSystem.CurrentQuality;
        foreach (var item in _qualitySettingList)
        {
            if ((int)item.QuilityLevel == nowQuality) return item;
        }

        return null;
    }

    /// <summary>
    /// 应用当前的设置
    /// </summary>
    public void ApplyNowQualitySetting(bool updateWater = true)
    {
        QualitySettingData qualityParam = GetNowQualitySettingData();

        // With no matching preset, Unity's current settings are left as they are.
        if (qualityParam == null) return;

        // SetQualityLevel resets QualitySettings to that level's defaults, so the preset's shadow
        // and LOD overrides must follow it.
        QualitySettings.SetQualityLevel((int)qualityParam.QuilityLevel);
        QualitySettings.shadows = qualityParam._shadow;
        QualitySettings.shadowDistance = qualityParam._shadowDistance;
        QualitySettings.shadowmaskMode = qualityParam._shadowMask;
        QualitySettings.shadowResolution = qualityParam._shadowRes;
        // Only shadow and LOD values are pushed here. Resolution, FPS, vsync, water and effect
        // fields of the preset are not applied by this method.
        QualitySettings.shadowCascades = qualityParam._shadowCascades;
        QualitySettings.lodBias = qualityParam._lodBias;
        ApplyPowerSavingMode(ConfigSystem.PowerSaving);
    }

    /// <summary>
    /// Only writes the flag to the log.
    /// </summary>
    private void ApplyPowerSavingMode(bool enable)
    {
        Debug.Log("Apply Power Saving Mode:" + enable);
    }
}
