/*
 * Holds per-group HLOD data for a game object and applies level, visibility, billboard and scale
 * changes to it, registering itself with RenderSystem while enabled. Awake builds one level record
 * per group type, starting at NoLOD. SetActiveLOD updates that record and skips repeated levels.
 * OnDisable hides everything and resets the records to NoLOD, so the first request after
 * re-enabling is applied. Objects created at runtime join a group through RegisterObjToHLOD. An
 * optional receiver is told of level and scale changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

//the rule of this component
//1. original object will change LOD only at the root on awake.
//   if original parent object add/remove children, will not changed.
//2. new object (ex: produce from monobehaviour) must follow original parent object's group settting. 
public class HLODElement : MonoBehaviour
{
    /// <summary>
    /// Current level of one group type; it starts at NoLOD and ResetAllGroupHLODLevel returns it
    /// there.
    /// </summary>
    private class GroupHLODLevelData
    {
        public readonly HLODGroupType GroupType;
        public HLODLevel HLODLevel { get; private set; }
        public GroupHLODLevelData(HLODGroupType groupType)
        {
            GroupType = groupType;
            HLODLevel = HLODLevel.NoLOD;
        }

        public void SetHLODLevel(HLODLevel hlodLevel)
        {
            HLODLevel = hlodLevel;
        }
    }

    //using HLODElementData to combine multi HLODLevel and Object to idempotent.
    [SerializeField]
    [FormerlySerializedAs("HLODElementDataList")]
    private List<HLODElementData> _hlodElementDatas = new List<HLODElementData>();
    public List<HLODElementData> HLODElementDatas => _hlodElementDatas;

    [FormerlySerializedAs("OnlyScaleParent")]
    [SerializeField]
    private bool _onlyScaleParentObj;

    /// <summary>
    /// Optional listener, notified only when set and when its Enable is true.
    /// </summary>
    private IHLODEventExtensionReceiver _receiver;

    /// <summary>
    /// Holds at most one record per group type; TryAddGroupHLODLevelData rejects repeats.
    /// </summary>
    private List<GroupHLODLevelData> _groupHLODLevelDatas = new List<GroupHLODLevelData>();

    /// <summary>
    /// Set after the first successful UseBillboard and cleared in OnEnable and Awake, so facing is
    /// applied once per enable cycle.
    /// </summary>
    private bool _isUpdateBillboard;

    /// <summary>
    /// True when the object has a RectTransform; it selects activation toggling over position
    /// parking when showing and hiding.
    /// </summary>
    private bool _isUIObject;

    private void Awake()
    {
        _isUpdateBillboard = false;

        InitCacheAndGroup(_onlyScaleParentObj);
    }
    
    public void OnEnable()
    {
        _isUpdateBillboard = false;
        RenderSystem.RegisterHLODElement(this);
    }

    /// <summary>
    /// Unregisters, then hides every group's objects and resets the levels, so nothing stays shown
    /// while disabled.
    /// </summary>
    public void OnDisable()
    {
        RenderSystem.UnRegisterHLODElement(this);
        var count = _hlodElementDatas.Count;
        for (var i = 0; i < count; i++)
        {
            _hlodElementDatas[i].HideAllControlObjs(_isUIObject);
        }

        ResetAllGroupHLODLevel();
    }

    /// <summary>
    /// Cuts the name at the first '(': "Tree (Clone)" becomes "Tree" and "Rock(1) (Clone)" becomes
    /// "Rock". A name without '(' is returned unchanged.
    /// </summary>
    private string GetTrimmedObjectName()
    {
        string objName = name;
        // 去掉尾部的"(Clone)"
        int index = objName.IndexOf('(');
        if (index >= 0)
        {
            objName = objName.Substring(0, index).TrimEnd();
        }

        return objName;
    }

    /// <summary>
    /// Can be called again after Awake; the group records are rebuilt from scratch, so every group
    /// restarts at NoLOD.
    /// </summary>
    public void InitCacheAndGroup(bool onlyScaleParentObj)
    {
        _isUIObject = TryGetComponent<RectTransform>(out _);
        ClearGroupHLODLevelDatas();
        var count = _hlodElementDatas.Count;
        for (var i = 0; i < count; i++)
        {
            var dataHLOD = _hlodElementDatas[i];
            dataHLOD.Initialize(onlyScaleParentObj);
            var level = dataHLOD.UseHLODGroup;
            // Two element datas with the same group type give only one level record and an error
            // log; lookups by group return the first match.
            if (!TryAddGroupHLODLevelData(level))
            {
                CommonUtility.Debug.LogError($"{name}: Duplicated LOD group type {level}");
            }
        }
    }

    private void ClearGroupHLODLevelDatas()
    {
        _groupHLODLevelDatas.Clear();
    }

    private bool TryAddGroupHLODLevelData(HLODGroupType groupType)
    {
        if (GetGroupHLODLevelData(groupType) != null)
        {
            return false;
        }
        _groupHLODLevelDatas.Add(new GroupHLODLevelData(groupType));
        return true;
    }

    private GroupHLODLevelData GetGroupHLODLevelData(HLODGroupType groupType)
    {
        var count = _groupHLODLevelDatas.Count;
        for (var i = 0; i < count; i++)
        {
            var data = _groupHLODLevelDatas[i];
            if (data.GroupType == groupType)
            {
                return data;
            }
        }

        return null;
    }

    /// <summary>
    /// For an unknown group, returns false and reports LOD0 rather than NoLOD.
    /// </summary>
    public bool TryGetGroupCurHLODLevel(HLODGroupType groupType, out HLODLevel level)
    {
        var data = GetGroupHLODLevelData(groupType);
        var result = data != null;
        level = result
            ? data.HLODLevel
            : HLODLevel.LOD0;
        return result;
    }

    private void ResetAllGroupHLODLevel()
    {
        var count = _groupHLODLevelDatas.Count;
        for (var i = 0; i < count; i++)
        {
            _groupHLODLevelDatas[i].SetHLODLevel(HLODLevel.NoLOD);
        }
    }

    /// <summary>
    /// Null objects are ignored; the group's element data and level record are created when absent.
    /// </summary>
    public void RegisterObjToHLOD(HLODGroupType groupType, HLODLevel level, GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        var elementData = GetOrNewHLODElementDataByGroup(groupType);
        elementData.AddGameObjectToLevel(level, obj);
    }

    public void RegisterObjListToHLOD(HLODGroupType groupType, HLODLevel level, List<GameObject> objList)
    {
        if(objList == null || objList.Count == 0)
        {
            return;
        }
        var elementData = GetOrNewHLODElementDataByGroup(groupType);
        elementData.AddGameObjectsToLevel(level, objList);
    }

    public void SetHLODEventReceiver(IHLODEventExtensionReceiver receiver)
    {
        _receiver = receiver;
    }
    private void SendHLODLevelChangeToReciver(HLODGroupType group, HLODLevel level)
    {
        if(_receiver == null || !_receiver.Enable)
        {
            return;
        }
        _receiver.OnHLODLevelChange(group, level);
    }

    private void SendHLODScaleChangeToReciver(float scaleFactor)
    {
        if(_receiver == null || !_receiver.Enable)
        {
            return;
        }
        _receiver.OnHLODScaleChange(scaleFactor);
    }

    public HLODElementData GetOrNewHLODElementDataByGroup(HLODGroupType groupType)
    {
        var elementData = GetElementDataByGroup(groupType);
        if (elementData != null)
        {
            return elementData;
        }
        // Keeps the level records in step with the element data list, so SetActiveLOD finds a
        // record for the new group.
        TryAddGroupHLODLevelData(groupType);
        var newData = new HLODElementData(groupType);
        _hlodElementDatas.Add(newData);
        return newData;
    }

    public HLODElementData GetElementDataByGroup(HLODGroupType groupType)
    {
        var count = _hlodElementDatas.Count;
        for (var i = 0; i < count; i++)
        {
            var data = _hlodElementDatas[i];
            if (data.UseHLODGroup == groupType)
            {
                return data;
            }
        }

        return null;
    }

    /// <summary>
    /// Out-of-range indices are ignored; the group's level record is kept.
    /// </summary>
    public void RemoveElementAt(int index)
    {
        if (index < 0 || index >= _hlodElementDatas.Count)
        {
            return;
        }
        _hlodElementDatas.RemoveAt(index);
    }

    /// <summary>
    /// A null camera leaves the flag unset, so a later call with a valid camera still applies.
    /// </summary>
    public void UseBillboard(Camera mainCam)
    {
        if (_isUpdateBillboard || mainCam == null)
        {
            return;
        }
        var camTransform = mainCam.transform;
        var count = _hlodElementDatas.Count;
        for (var i = 0; i < count; i++)
        {
            _hlodElementDatas[i].UseBillboard(camTransform);
        }
        _isUpdateBillboard = true;
    }

    public void SetActiveLOD(HLODGroupType groupType, HLODLevel level,
        bool isShown, bool isForced = false)
    {
        var elementData = GetElementDataByGroup(groupType);
        if (elementData == null)
        {
            return;
        }
        var groupData = GetGroupHLODLevelData(groupType);
        // Repeated requests for the current level are skipped unless isForced. For example, LOD1
        // then LOD1 refreshes once, while LOD1 then a forced LOD1 refreshes twice.
        if (groupData.HLODLevel == level && !isForced)
        {
            return;
        }
        groupData.SetHLODLevel(level);
        elementData.RefreshControlObjVisible(level, isShown, _isUIObject);
        SendHLODLevelChangeToReciver(groupType, level);
    }
    public void SetScaleLOD(HLODGroupType groupType, HLODLevel level, float scaleFactor)
    {
        var elementData = GetElementDataByGroup(groupType);
        if (elementData == null)
        {
            return;
        }
        // The receiver hears the scale factor even when the level has no control object.
        SendHLODScaleChangeToReciver(scaleFactor);
        var obj = elementData.GetControlObjByLevel(level);
        obj?.SetScale(scaleFactor);
    }
}
