/*
 * Chooses and applies hierarchical LOD levels by camera height. HLODGroupSetting is a
 * ScriptableObject asset that holds, for each group type, a list of height bands (HLODSettingData)
 * and a list of named scale curves (HLODActiveScaleGroup). HLODManager builds one HLODGroupCache
 * for each configured group and registers each HLODElement into the caches named by its
 * HLODElementData entries. In DoLateUpdate, when the camera height, the filter type or the
 * registrations have changed, it picks each group's band for the cached height and pushes the
 * level, visibility and interpolated scale to every element in that group. HLODElementData holds
 * one element's HLODControlObj entries for each level and turns a chosen level into visibility
 * calls on them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Serialization;

/// <summary>
/// Per-group data of one element: the control objects for each LOD level of the group named by
/// _useHLODGroup.
/// </summary>
[Serializable]
public class HLODElementData
{
    /// <summary>
    /// FormerlySerializedAs lets values saved under the old public field names load into these
    /// private fields.
    /// </summary>
    [FormerlySerializedAs("UseHLODGroup")]
    [SerializeField]
    private HLODGroupType _useHLODGroup;

    public HLODGroupType UseHLODGroup => _useHLODGroup;

    [FormerlySerializedAs("HLODControlObjs")]
    [SerializeField]
    private List<HLODControlObj> _hlodControlObjs;

    public List<HLODControlObj> HLODControlObjs => _hlodControlObjs;

    /// <summary>
    /// Unity does not serialize this field, because it is private and has no SerializeField. It
    /// starts false on every new or deserialized instance and lets Initialize run at most once for
    /// each instance.
    /// </summary>
    private bool _isInitialized;

    /// <summary>
    /// Creates one empty control object for each setting entry, in list order. Two entries with the
    /// same level give two control objects for that level.
    /// </summary>
    public HLODElementData(HLODGroupType group, List<HLODSettingData> settingDatas)
    {
        _useHLODGroup = group;
        _hlodControlObjs = new List<HLODControlObj>();
        for (int i = 0, cnt = settingDatas.Count; i < cnt; i++)
        {
            var controlObj = new HLODControlObj(settingDatas[i].LODLevel);
            _hlodControlObjs.Add(controlObj);
        }
    }

    public HLODElementData(HLODGroupType group)
    {
        _useHLODGroup = group;
        _hlodControlObjs = new List<HLODControlObj>();
    }

    /// <summary>
    /// Adds to the first control object whose level matches, and creates and appends one when none
    /// exists.
    /// </summary>
    public void AddGameObjectToLevel(HLODLevel level, GameObject obj)
    {
        HLODControlObj controlObj = GetOrNewControlObjByLevel(level);
        controlObj.AddGameObject(obj);
    }

    public void AddGameObjectsToLevel(HLODLevel level, List<GameObject> objList)
    {
        HLODControlObj controlObj = GetOrNewControlObjByLevel(level);
        controlObj.AddGameObjects(objList);
    }

    /// <summary>
    /// Repeat calls do nothing, so a control object created later by AddGameObjectToLevel is not
    /// initialized by a second call.
    /// </summary>
    public void Initialize(bool onlyScaleParentObj)
    {
        if (_isInitialized)
        {
            return;
        }

        InitializeControlObj(onlyScaleParentObj);
        _isInitialized = true;
    }

    /// <summary>
    /// Initialize ControlObj
    /// If lod level is already initialize, skip
    /// </summary>
    private void InitializeControlObj(bool onlyScaleParentObj)
    {
        // Only the first control object for each level is initialized. Later objects with an
        // already-seen level, such as those the list constructor makes from repeated levels, are
        // skipped.
        HashSet<HLODLevel> initLevelSet = new HashSet<HLODLevel>();

        for (int i = 0, cnt = _hlodControlObjs.Count; i < cnt; i++)
        {
            var hlodControlObj = _hlodControlObjs[i];
            HLODLevel targetLevel = hlodControlObj.LODLevel;
            if (initLevelSet.Contains(targetLevel))
            {
                continue;
            }

            hlodControlObj.Initialize(onlyScaleParentObj);
            initLevelSet.Add(targetLevel);
        }
    }

    private HLODControlObj GetOrNewControlObjByLevel(HLODLevel level)
    {
        HLODControlObj controlObj = GetControlObjByLevel(level);
        if (controlObj != null)
        {
            return controlObj;
        }

        //not found, new
        controlObj = new HLODControlObj(level);
        _hlodControlObjs.Add(controlObj);
        return controlObj;
    }

    /// <summary>
    /// A linear scan that returns the first match in list order, or null when the level has no
    /// control object.
    /// </summary>
    public HLODControlObj GetControlObjByLevel(HLODLevel level)
    {
        for (int i = 0, cnt = _hlodControlObjs.Count; i < cnt; i++)
        {
            var obj = _hlodControlObjs[i];
            if (obj.LODLevel == level)
            {
                return obj;
            }
        }

        return null;
    }

    /// <summary>
    /// Forwards the camera transform to every control object, whatever its level or visibility.
    /// </summary>
    public void UseBillboard(Transform camTransform)
    {
        for (int i = 0, cnt = _hlodControlObjs.Count; i < cnt; i++)
        {
            _hlodControlObjs[i].UseBillboard(camTransform);
        }
    }

    /// <summary>
    /// Hides every control object first, so at most the requested level stays visible. With isShown
    /// false, or with no object at that level, the element ends fully hidden. isHud is passed
    /// through to each SetVisible call.
    /// </summary>
    public void RefreshControlObjVisible(HLODLevel level, bool isShown, bool isHud)
    {
        HideAllControlObjs(isHud);
        if (!isShown)
        {
            return;
        }

        for (int i = 0, cnt = _hlodControlObjs.Count; i < cnt; i++)
        {
            var obj = _hlodControlObjs[i];
            if (obj.LODLevel != level)
            {
                continue;
            }

            obj.SetVisible(true, isHud);
        }
    }

    public void HideAllControlObjs(bool isHud)
    {
        for (int i = 0, cnt = _hlodControlObjs.Count; i < cnt; i++)
        {
            _hlodControlObjs[i].SetVisible(false, isHud);
        }
    }
}

/// <summary>
/// One height band of a group: the LOD level chosen while the camera height is in [CamStartHeight,
/// CamEndHeight), whether the band is shown, and the key of the scale curve used for it.
/// </summary>
[Serializable]
public class HLODSettingData
{
    public HLODLevel LODLevel;

    public int CamStartHeight;
    public int CamEndHeight;
    public string ScaleString;
    public bool IsShown;
    public List<HLODShownFilterType> ShownFilterTypeList = new List<HLODShownFilterType>();

    /// <summary>
    /// An empty filter list means the band ignores the filter type. Otherwise the band shows only
    /// when IsShown is set and the type is listed: with list {A} and IsShown true, A gives true and
    /// B gives false.
    /// </summary>
    public bool GetIsShownByType(HLODShownFilterType shownType)
    {
        if (ShownFilterTypeList.Count <= 0)
        {
            return IsShown;
        }

        return IsShown && ShownFilterTypeList.Contains(shownType);
    }

    public HLODSettingData(HLODLevel level, int camStartHeight = 0, int camEndHeight = 0, bool isShown = true, string scaleString = "")
    {
        LODLevel = level;
        CamStartHeight = camStartHeight;
        CamEndHeight = camEndHeight;
        IsShown = isShown;
        ScaleString = scaleString;
    }
}

[Serializable]
public class HLODGroupSettingData
{
    public HLODGroupType HLODGroup;
    public HLODDisplayLayer displayLayer;
    public List<string> FilterKeyWordList;
    public List<HLODSettingData> HLODSettingDatas;

    public HLODGroupSettingData(HLODGroupType lodGroup, List<string> filterList, List<HLODSettingData> datas)
    {
        HLODGroup = lodGroup;
        FilterKeyWordList = filterList;
        HLODSettingDatas = datas;
    }

    /// <summary>
    /// Returns true if any keyword occurs in name as a substring, using string.IndexOf, which
    /// compares with the current culture. An empty keyword list gives false.
    /// </summary>
    public bool IsGroup(string name)
    {
        foreach (var filter in FilterKeyWordList)
        {
            if (name.IndexOf(filter) >= 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Appends the next level in the fixed order LOD0 to LOD3 and splits the last band so the new
    /// band ends at cameraMax. With cameraMin 0: (0,100) gives LOD0 [0,100); (0,200) sets LOD0's
    /// end to 100 and adds LOD1 [100,200); (0,300) sets LOD1's end to (300+100)/2 = 200 and adds
    /// LOD2 [200,300). With four entries, nothing is added.
    /// </summary>
    public void AddLodSetting(int cameraMin, int cameraMax)
    {
        if (HLODSettingDatas.Count == 0)
        {
            HLODSettingDatas.Add(new HLODSettingData(HLODLevel.LOD0, cameraMin, cameraMax));
        }
        else if (HLODSettingDatas.Count == 1)
        {
            var setting = HLODSettingDatas.Find(x => x.LODLevel == HLODLevel.LOD0);
            // Only the LOD0 split uses cameraMin. Later splits take the midpoint between the
            // previous band's start and cameraMax, and integer division truncates it.
            setting.CamEndHeight = (cameraMax + cameraMin) / 2;
            HLODSettingDatas.Add(new HLODSettingData(HLODLevel.LOD1, setting.CamEndHeight, cameraMax));
        }
        else if (HLODSettingDatas.Count == 2)
        {
            var setting = HLODSettingDatas.Find(x => x.LODLevel == HLODLevel.LOD1);
            setting.CamEndHeight = (cameraMax + setting.CamStartHeight) / 2;
            HLODSettingDatas.Add(new HLODSettingData(HLODLevel.LOD2, setting.CamEndHeight, cameraMax));
        }
        else if (HLODSettingDatas.Count == 3)
        {
            var setting = HLODSettingDatas.Find(x => x.LODLevel == HLODLevel.LOD2);
            setting.CamEndHeight = (cameraMax + setting.CamStartHeight) / 2;
            HLODSettingDatas.Add(new HLODSettingData(HLODLevel.LOD3, setting.CamEndHeight, cameraMax));
        }
    }

    /// <summary>
    /// Drops the last entry and stretches the new last band's end to cameraMax, which closes the
    /// gap the removal leaves. The previous band is looked up by level, so this relies on entry i
    /// having level LODi. With more than four entries, nothing changes.
    /// </summary>
    public void RemoveLodSetting(int cameraMax)
    {
        if (HLODSettingDatas.Count == 0)
        {
            return;
        }
        else if (HLODSettingDatas.Count == 1)
        {
            HLODSettingDatas.RemoveAt(HLODSettingDatas.Count - 1);
        }
        else if (HLODSettingDatas.Count == 2)
        {
            HLODSettingDatas.RemoveAt(HLODSettingDatas.Count - 1);
            var setting = GetLodSetting(HLODLevel.LOD0);
            setting.CamEndHeight = cameraMax;
        }
        else if (HLODSettingDatas.Count == 3)
        {
            HLODSettingDatas.RemoveAt(HLODSettingDatas.Count - 1);
            var setting = GetLodSetting(HLODLevel.LOD1);
            setting.CamEndHeight = cameraMax;
        }
        else if (HLODSettingDatas.Count == 4)
        {
            HLODSettingDatas.RemoveAt(HLODSettingDatas.Count - 1);
            var setting = GetLodSetting(HLODLevel.LOD2);
            setting.CamEndHeight = cameraMax;
        }
    }

    public HLODSettingData GetLodSetting(HLODLevel level)
    {
        for (int i = 0, cnt = HLODSettingDatas.Count; i < cnt; i++)
        {
            if (HLODSettingDatas[i].LODLevel == level)
            {
                return HLODSettingDatas[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Bands are tried in list order and the first one containing the height wins, so where bands
    /// overlap the earlier one is used. With LOD0 [0,100) and LOD1 [100,200): 50 gives LOD0, 100
    /// gives LOD1, and 250 is past the last band's end and also gives LOD1.
    /// </summary>
    public HLODSettingData GetNowLodSetting(int nowCamHeight)
    {
        if (HLODSettingDatas.Count == 0)
        {
            return null;
        }

        foreach (var setting in HLODSettingDatas)
        {
            if (nowCamHeight >= setting.CamStartHeight && nowCamHeight < setting.CamEndHeight)
            {
                return setting;
            }
        }

        //看範圍外
        var minSetting = HLODSettingDatas.First();
        var maxSetting = HLODSettingDatas.Last();
        // Heights outside the bands clamp to the first or last entry in list order, not to the
        // lowest or highest band. A height that falls in a gap between bands reaches the error log
        // below and returns null.
        if (nowCamHeight < minSetting.CamStartHeight)
        {
            return GetLodSetting(minSetting.LODLevel);
        }
        if (nowCamHeight >= maxSetting.CamEndHeight)
        {
            return GetLodSetting(maxSetting.LODLevel);
        }

        CommonUtility.Debug.LogError("錯誤的高度For HLOD:" + nowCamHeight);
        return null;
    }

    /// <summary>
    /// NoLOD means no band was found, whether the list is empty or the height fell in a gap.
    /// </summary>
    public HLODLevel GetNowLodGroup(int nowCamHeight)
    {
        var setting = GetNowLodSetting(nowCamHeight);
        if (setting == null)
        {
            return HLODLevel.NoLOD;
        }
        return setting.LODLevel;
    }
}

[CreateAssetMenu(fileName = "HLOD_Group", menuName = "BRASANO Asset/HLOD/Create Group Setting")]
public class HLODGroupSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/HLOD/HLOD_Group.asset";

    public List<HLODGroupSettingData> HLODGroupSettingDatas = new List<HLODGroupSettingData>();
    public List<HLODActiveScaleGroup> HLODActiveScaleGroupDatas = new List<HLODActiveScaleGroup>();
    #region Api
    /// <summary>
    /// Returns null and leaves the list unchanged when the group type already exists. A new group
    /// starts with no keywords and no bands.
    /// </summary>
    public HLODGroupSettingData AddHLODGroup(HLODGroupType lodGroup)
    {
        foreach (var hlodData in HLODGroupSettingDatas)
        {
            if (hlodData.HLODGroup == lodGroup)
            {
                return null;
            }
        }

        var settingDatas = new List<HLODSettingData>();
        var newSettingData = new HLODGroupSettingData(lodGroup, new List<string>(), settingDatas);

        HLODGroupSettingDatas.Add(newSettingData);

        return newSettingData;
    }

    /// <summary>
    /// Removes only the first entry of that type and reports whether one was found.
    /// </summary>
    public bool RemoveHLODGroup(HLODGroupType lodGroup)
    {
        for (int i = 0; i < HLODGroupSettingDatas.Count; i++)
        {
            if (HLODGroupSettingDatas[i].HLODGroup == lodGroup)
            {
                HLODGroupSettingDatas.Remove(HLODGroupSettingDatas[i]);
                return true;
            }
        }

        return false;
    }

    public HLODGroupSettingData GetHLODGroupSetting(HLODGroupType lodGroup)
    {
        foreach (var data in HLODGroupSettingDatas)
        {
            if (data.HLODGroup == lodGroup)
            {
                return data;
            }
        }

        return null;
    }

    public HLODActiveScaleGroup GetHLODActiveScaleGroup(string scaleString)
    {
        foreach (var data in HLODActiveScaleGroupDatas)
        {
            if (data.ScaleString == scaleString)
            {
                return data;
            }
        }

        return null;
    }

    /// <summary>
    /// Builds a new list of the group type names, in list order, on each access.
    /// </summary>
    public List<string> GetHLODGroupSettings
    {
        get
        {
            var strLs = new List<string>();
            foreach (var data in HLODGroupSettingDatas)
            {
                strLs.Add(data.HLODGroup.ToString());
            }

            return strLs;
        }
    }

    /// <summary>
    /// Uses the first scale group whose key matches. With no match it returns 0; a matched group
    /// returns GetScale, the curve value at that height.
    /// </summary>
    public float GetTransformScale(float camHeight, string scaleString)
    {
        for (int i = 0; i < HLODActiveScaleGroupDatas.Count; i++)
        {
            if (HLODActiveScaleGroupDatas[i].ScaleString == scaleString)
            {
                return HLODActiveScaleGroupDatas[i].GetScale(camHeight);
            }
        }
        return 0;
    }

    #endregion
}

/// <summary>
/// A named scale curve: (camera height, scale) points, with scale interpolated linearly by camera
/// height.
/// </summary>
[Serializable]
public class HLODActiveScaleGroup
{
    public string ScaleString;
    /// <summary>
    /// GetScaleValue adds this -1 and GetScale adds 1 back. GetScale therefore gives the curve
    /// value itself, and GetScaleValue gives it as an offset from 1.
    /// </summary>
    private const float SCALE_FACTOR = -1f;
    public List<HLODActiveScaleData> ActiveScaleList = new List<HLODActiveScaleData>();

    /// <summary>
    /// Starts with two points that both have height 0 and scale 0.
    /// </summary>
    public HLODActiveScaleGroup(string scaleString)
    {
        this.ScaleString = scaleString;
        ActiveScaleList.Add(new HLODActiveScaleData());
        ActiveScaleList.Add(new HLODActiveScaleData());
    }

    public float GetScale(float camHeight)
    {
        return GetScaleValue(camHeight) + 1;
    }

    /// <summary>
    /// Keeps the points sorted by ascending height, which GetScaleValue relies on to find the
    /// neighbours of a height. Points put into the public list by other means are not sorted here.
    /// </summary>
    public void AddScaleList(HLODActiveScaleData data)
    {
        ActiveScaleList.Add(data);
        ActiveScaleList.Sort((x, y) => x.ActiveCamHeight.CompareTo(y.ActiveCamHeight));
    }

    /// <summary>
    /// min ends as the last point at or below the height and max as the first point above it; in a
    /// sorted list these are the two neighbours. With points (100,1) and (300,2) at height 200:
    /// precent = (300-200)/(300-100) = 0.5 and diffScale = 0.5 * (2-1) = 0.5, so the result is -1 +
    /// 1.5 = 0.5 and GetScale gives 1.5.
    /// </summary>
    public float GetScaleValue(float nowCamHeight)
    {
        HLODActiveScaleData min = null, max = null;
        for (int i = 0; i < ActiveScaleList.Count; i++)
        {
            if (ActiveScaleList[i].ActiveCamHeight <= nowCamHeight)
            {
                min = ActiveScaleList[i];
            }
        }

        for (int i = 0; i < ActiveScaleList.Count; i++)
        {
            if (ActiveScaleList[i].ActiveCamHeight > nowCamHeight)
            {
                max = ActiveScaleList[i];
                break;
            }
        }

        // Below the first point or above the last, the nearest end point's scale is held constant.
        // With no points the result is 0, so GetScale gives 1.
        if (min == null && max != null)
        {
            return SCALE_FACTOR + max.ActiveScale;
        }
        else if (min != null && max == null)
        {
            return SCALE_FACTOR + min.ActiveScale;
        }
        else if (min == null && max == null)
        {
            return 0;
        }
        else
        {
            if (max.ActiveCamHeight - min.ActiveCamHeight <= 0)
            {
                return 0;
            }
            float precent = (max.ActiveCamHeight - nowCamHeight) / (max.ActiveCamHeight - min.ActiveCamHeight);
            float diffScale = (1 - precent) * (max.ActiveScale - min.ActiveScale);
            return SCALE_FACTOR + (min.ActiveScale + diffScale);
        }
    }
}

[Serializable]
public class HLODActiveScaleData
{
    public float ActiveCamHeight;
    public float ActiveScale;
}

/// <summary>
/// Group 專屬快取(一個Group一個)
/// </summary>
public class HLODGroupCache
{
    /// <summary>
    /// Set once by the constructor. GroupType reads through it, and the manager only builds caches
    /// from settings it found.
    /// </summary>
    public HLODGroupSettingData SettingData
    {
        get;
        private set;
    }

    public HLODGroupType GroupType => SettingData.HLODGroup;

    /// <summary>
    /// The HashSet keeps each element at most once per group; its iteration order is not defined.
    /// </summary>
    private HashSet<HLODElement> _hlodElements = new HashSet<HLODElement>();

    public HLODGroupCache(HLODGroupSettingData settingData)
    {
        SettingData = settingData;
    }

    public bool AddElement(HLODElement element)
    {
        if (_hlodElements.Contains(element))
        {
            return false;
        }

        _hlodElements.Add(element);
        return true;
    }

    public void RemoveElement(HLODElement element)
    {
        _hlodElements.Remove(element);
    }

    /// <summary>
    /// Pushes the same level and scale to every registered element and passes this group's type
    /// with each call.
    /// </summary>
    public void SetGlobalScale(HLODLevel targetLevel, float targetScale)
    {
        foreach (var hlodElement in _hlodElements)
        {
            hlodElement.SetScaleLOD(GroupType, targetLevel, targetScale);
        }
    }

    public void SetActiveLOD(HLODLevel level, bool isShown, bool isForced)
    {
        foreach (var hlodElement in _hlodElements)
        {
            hlodElement.SetActiveLOD(GroupType, level, isShown, isForced);
        }
    }

    public void UseBillboard(Camera mainCam)
    {
        foreach (var hlodElement in _hlodElements)
        {
            hlodElement.UseBillboard(mainCam);
        }
    }
}

public class HLODManager
{
    private HLODShownFilterType _nowShownFilterType;

    private bool _camUpdateFlag;

    private bool _hasRegisterNewElementFlag;

    private bool _shownFilterTypeChangedFlag;
    /// <summary>
    /// Any of the three flags makes the next DoLateUpdate recompute every group; ClearUpdateFlag
    /// resets all three after that pass.
    /// </summary>
    private bool NeedUpdateFlag => _camUpdateFlag || _hasRegisterNewElementFlag || _shownFilterTypeChangedFlag;
    private Dictionary<HLODGroupType, HLODGroupCache> _groupCaches = new Dictionary<HLODGroupType, HLODGroupCache>();
    /// <summary>
    /// This starting value holds until UpdateHLODHeight gets a different height, so a first call
    /// with 100 does not mark the camera dirty.
    /// </summary>
    private int _cameraHeightCache = 100;
    /// <summary>
    /// The tick counts DoLateUpdate calls, not seconds: _nextUpdateTime rises by 1 on each call, so
    /// the billboard refresh runs on every second call.
    /// </summary>
    private const int _updateTick = 2;
    private float _nextUpdateTime = 0;

    public HLODGroupSetting HLODGroupSetting { get; private set; }

    /// <summary>
    /// Both flags start set so that the first DoLateUpdate applies levels. Only groups that have
    /// setting data in the asset get a cache.
    /// </summary>
    public HLODManager(HLODGroupSetting setting)
    {
        HLODGroupSetting = setting;

        _camUpdateFlag = true;
        _hasRegisterNewElementFlag = true;
        for (int i = 0; i < HLODGroupSetting.HLODGroupSettingDatas.Count; i++)
        {
            HLODGroupType lodGroup = HLODGroupSetting.HLODGroupSettingDatas[i].HLODGroup;
            AddHLODGroup(lodGroup);
        }
    }

    /// <summary>
    /// Returns true whenever the group cache exists, even if the element was already in it, so
    /// registering an element again still raises the register flag.
    /// </summary>
    private bool AddElement(HLODGroupType type, HLODElement element)
    {
        HLODGroupCache group = GetHLODGroupCache(type);
        if (group == null)
        {
            return false;
        }
        group.AddElement(element);
        return true;
    }

    private void RemoveElement(HLODGroupType type, HLODElement element)
    {
        HLODGroupCache group = GetHLODGroupCache(type);
        if (group == null)
        {
            return;
        }
        group.RemoveElement(element);
    }

    private void AddHLODGroup(HLODGroupType type)
    {
        if (_groupCaches.ContainsKey(type))
        {
            return;
        }

        var settingData = HLODGroupSetting.GetHLODGroupSetting(type);
        if (settingData == null)
        {
            return;
        }
        _groupCaches.Add(type, new HLODGroupCache(settingData));
    }

    private HLODGroupCache GetHLODGroupCache(HLODGroupType type)
    {
        return _groupCaches.TryGetValue(type, out HLODGroupCache group) ? group : null;
    }

    /// <summary>
    /// An element joins one cache for each of its HLODElementData entries. Groups without a cache
    /// are skipped without notice.
    /// </summary>
    public void RegisterElement(HLODElement element)
    {
        var lodDatas = element.HLODElementDatas;
        for (int j = 0, jCnt = lodDatas.Count; j < jCnt; j++)
        {
            var group = lodDatas[j].UseHLODGroup;
            if (AddElement(group, element))
            {
                _hasRegisterNewElementFlag = true;
            }
        }
    }

    /// <summary>
    /// Removal raises no flag, so it causes no recompute on its own.
    /// </summary>
    public void UnRegisterElement(HLODElement element)
    {
        var lodDatas = element.HLODElementDatas;
        for (int j = 0, jCnt = lodDatas.Count; j < jCnt; j++)
        {
            var group = lodDatas[j].UseHLODGroup;
            RemoveElement(group, element);
        }
    }

    /// <summary>
    /// Trigger Update When CamHeight Changed
    /// </summary>
    public void UpdateHLODHeight(int cameraHeight)
    {
        // An unchanged height is ignored, so calling this every frame with the same height
        // triggers no update.
        if (_cameraHeightCache == cameraHeight)
        {
            return;
        }
        _cameraHeightCache = cameraHeight;
        _camUpdateFlag = true;
    }

    /// <summary>
    /// Trigger Update When ShownFilterType Changed
    /// </summary>
    public void ChangeHLODShownFilterType(HLODShownFilterType shownFilterType)
    {
        // Works like the height check. The changed flag is also what DoLateUpdate passes as
        // isForced.
        if (_nowShownFilterType == shownFilterType)
        {
            return;
        }

        _nowShownFilterType = shownFilterType;
        _shownFilterTypeChangedFlag = true;
    }

    public HLODShownFilterType GetNowHLODShownFilterType()
    {
        return _nowShownFilterType;
    }

    /// <summary>
    /// 是否更新完畢
    /// </summary>
    public bool IsUpdateDone()
    {
        return !NeedUpdateFlag;
    }

    /// <summary>
    /// Update Setting At LateUpdate
    /// </summary>
    public void DoLateUpdate()
    {
        // Billboarding runs on its own call counter before the dirty check, so it keeps running
        // while nothing else changes.
        UpdateBillBoard();

        if (!NeedUpdateFlag)
        {
            return;
        }

        foreach (var group in _groupCaches.Values)
        {
            // A group whose height falls in a gap, or that has no bands, is left as it was in this
            // pass. The flags are still cleared below, so the group is not retried until another
            // change.
            HLODSettingData settingData = group.SettingData.GetNowLodSetting(_cameraHeightCache);
            if (settingData != null)
            {
                var targetLevel = settingData.LODLevel;
                //update Shown
                var isShown = settingData.GetIsShownByType(_nowShownFilterType);
                // isForced is true only in the pass right after the shown filter type changed.
                group.SetActiveLOD(targetLevel, isShown, _shownFilterTypeChangedFlag);

                if (isShown)
                {
                    //update HLODActiveScale
                    string scaleKeyString = settingData.ScaleString;
                    // Scale is applied only to shown groups whose band's ScaleString names an
                    // existing scale group; otherwise the elements' scale is left alone.
                    var activeScaleGroup = this.HLODGroupSetting.GetHLODActiveScaleGroup(scaleKeyString);
                    if (activeScaleGroup != null)
                    {
                        float globalScale = activeScaleGroup.GetScale(_cameraHeightCache);
                        group.SetGlobalScale(targetLevel, globalScale);
                    }
                }
            }
        }
        ClearUpdateFlag();
    }

    private void ClearUpdateFlag()
    {
        _camUpdateFlag = false;
        _hasRegisterNewElementFlag = false;
        _shownFilterTypeChangedFlag = false;
    }

    /// <summary>
    /// Only the Tree group is billboarded, facing Camera.main. The counter resets only after a
    /// refresh, so with no Tree cache it keeps rising and every call reaches the lookup.
    /// </summary>
    private void UpdateBillBoard()
    {
        _nextUpdateTime += 1;
        if (_nextUpdateTime < _updateTick)
        {
            return;
        }

        var treeGroup = GetHLODGroupCache(HLODGroupType.Tree);
        if (treeGroup == null)
        {
            return;
        }
        var cam = Camera.main;
        treeGroup.UseBillboard(cam);
        _nextUpdateTime = 0;
    }
}
