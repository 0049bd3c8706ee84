/*
 * Serves avatar units to the rest of the game through static methods that forward to the single
 * instance stored by DoLoaderInit, so none of them can run before that init. A request first loads
 * its AvatarUnitData at a path that depends on the current quality. It then reuses a pooled unit
 * at once, or, if the pool is empty, schedules creation through PerformanceSystem, which later
 * clones the template prefab loaded at PatchDone. Either way the unit goes to
 * AvatarUnitManager.ReceiveUnitCreated with the caller's createId and index. Recycled units return
 * to a queue guarded against double release, and LateUpdate trims that queue when it grows too
 * large.
 */
using BRASANO.Game.Avatar;
using BRASANO.Game.City;
using System.Collections.Generic;
using UnityEngine;

public class AvatarLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    /// <summary>
    /// Recycled units are moved to this far-off position while they wait in the pool.
    /// </summary>
    public readonly Vector3 AVATAR_HIDE_POS = new Vector3(99999, 99999, 99999);

    private static AvatarLoaderAdapt _instance;

    public const string TEMPLATE_PREFAB_PATH = "Assets/Res/Avatar/CommRes/Avatar.prefab";
    public const float SKIP_UPDATE_TIME = 0.1f;
    public const int MAX_POOL_AVATARUNIT = 5000;
    public const int ONE_FRAME_MAX_DESTORY_COUNT = 10;

    private AvatarQualityType _qualityType;
    /// <summary>
    /// The queue sets reuse order and the set mirrors its contents, so a double release is found
    /// without scanning the queue; GetAvatarUnit and ReleaseAvatarUnit change both together.
    /// </summary>
    private readonly Queue<AvatarUnit> _simpleAvatarPool = new Queue<AvatarUnit>();
    private readonly HashSet<AvatarUnit> _queuedAvatarUnits = new HashSet<AvatarUnit>();

    private GameObject _templateAvatarUnitObj;
    private ulong _serialCount;
    /// <summary>
    /// Holds one delegate for ScheduleAvatartCreateAction, made in DoLoaderInit, so each scheduled
    /// process reuses it instead of converting the method group anew.
    /// </summary>
    private System.Action<IPerformanceProcessCallBackData> _cacheScheduleAction;

    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.PatchDone)
        {
            // The template stays null until this load calls back, and any creation scheduled
            // before then fails in CreateAvatarUnit.
            LoadAsset<GameObject>(TEMPLATE_PREFAB_PATH, (GameObject obj) =>
            {
                _templateAvatarUnitObj = obj;
            });
        }
    }

    protected override void DoLoaderInit(object initData)
    {
        _instance = this;
        _cacheScheduleAction = ScheduleAvatartCreateAction;
    }

    protected override int MaxLoadingCount()
    {
        return 30;
    }

    private void LateUpdate()
    {
        // On slow frames of 0.1 s or more, which is below 10 fps, no trimming is done.
        if (Time.deltaTime >= SKIP_UPDATE_TIME)
        {
            return;
        }
        // Trims at most 10 units per frame while the pool holds 5000 or more: 5003 pooled units
        // drop to 4993 in one frame, and the next frame leaves them alone.
        if (_simpleAvatarPool.Count >= MAX_POOL_AVATARUNIT)
        {
            for (int i = 0; i < ONE_FRAME_MAX_DESTORY_COUNT; i++)
            {
                if (_simpleAvatarPool.Count <= 0)
                {
                    break;
                }
                Destroy(GetAvatarUnit().gameObject);
            }
        }
    }

    private void OnDestroy()
    {
        _simpleAvatarPool.Clear();
        _queuedAvatarUnits.Clear();
    }

    private AvatarUnit GetAvatarUnit()
    {
        // An empty pool gives null with an error, which is why callers check Count first.
        if (_simpleAvatarPool.Count == 0)
        {
            CommonUtility.Debug.LogError($"AvatarLoaderAdapt: There has no more avatar unit in pool");
            return null;
        }
        var unit = _simpleAvatarPool.Dequeue();
        _queuedAvatarUnits.Remove(unit);
        return unit;
    }

    private void ReleaseAvatarUnit(AvatarUnit avatar)
    {
        // A unit already in the pool is ignored, so releasing it twice does not queue it twice.
        if (_queuedAvatarUnits.Contains(avatar))
        {
            CommonUtility.Debug.LogWarning($"AvatarLoaderAdapt: The avatar unit has been released to pool");
            return;
        }
        _simpleAvatarPool.Enqueue(avatar);
        _queuedAvatarUnits.Add(avatar);
    }

    public static void PreloadData(bool isEditorMode = false)
    {
        if (isEditorMode)
        {
            _instance.AssetsPreLoadFromEditor();
        }
        else
        {
            _instance.AssetsPreload();
        }
    }

    private void AssetsPreload()
    {
    }

    private void AssetsPreLoadFromEditor()
    {
    }

    public static void SetAvatarQuality(AvatarQualityType qualityType)
    {
        _instance._qualityType = qualityType;
    }

    public static void LoadAsset<T>(string path, System.Action<T> callback = null) where T : Object
    {
        // The as cast hands the callback null when the loaded object is not a T.
        _instance.LoadAssetByCallBack<T>(path, null, (Object obj) => callback?.Invoke(obj as T));
    }

    public static void LoadAvatarUnitDataByCallback(string name, System.Action<AvatarUnitData> callback = null)
    {
        // The path uses the quality last set through SetAvatarQuality, so a quality change affects
        // only later loads.
        string path = name.GetAvatarDataPath(_instance._qualityType);
        _instance.LoadAssetByCallBack<AvatarUnitData>(path, null, (Object obj) => { callback?.Invoke(obj as AvatarUnitData); });
    }

    public static void GetAvatarUnit(string avatarUnitDataName, ulong createId, int index)
    {
        _instance.DoGetAvatarUnit(avatarUnitDataName, createId, index);
    }

    private void DoGetAvatarUnit(string avatarUnitDataName, ulong createId, int index)
    {
        LoadAvatarUnitDataByCallback(avatarUnitDataName, (AvatarUnitData unitData) => { GetAvatarUnitByCallback(unitData, createId, index); });
    }

    private void GetAvatarUnitByCallback(AvatarUnitData avatarUnitData, ulong createId, int index)
    {
        // A pooled unit is handed over at once; otherwise creation waits in PerformanceSystem,
        // which later calls _cacheScheduleAction with the callback data built below.
        if (_simpleAvatarPool.Count > 0)
        {
            var unit = GetAvatarUnit();
            unit.SetAvatarUnitData(avatarUnitData);
            AvatarUnitManager.ReceiveUnitCreated(unit, createId, index);
            return;
        }
        var process = PerformanceSystem.GenerateProcessData(new IPerformanceProcessData.BasicProcessData
        {
            PriorityType = ProcessPriorityType.Normal,
            Category = ProcessCategory.AvatarCreate,
            CallBackData = new AvatarCreatedCallBackData
            {
                AvatarUnitData = avatarUnitData,
                CreateId = createId,
                Index = index,
            },
            Callback = _cacheScheduleAction,
            Serial = GetLoadingSerial(),
        });

        PerformanceSystem.ScheduleProcessData(process);
    }

    private void ScheduleAvatartCreateAction(IPerformanceProcessCallBackData data)
    {
        // Exact type comparison: data of any other type, even a subclass of
        // AvatarCreatedCallBackData, is dropped silently.
        if (data.GetType() != typeof(AvatarCreatedCallBackData))
        {
            return;
        }
        var callBackData = (AvatarCreatedCallBackData)data;
        var avatarUnit = CreateAvatarUnit();
        // When the template is not loaded yet, ReceiveUnitCreated is never called for this
        // request.
        if (avatarUnit == null)
        {
            CommonUtility.Debug.LogError($"AvatarLoaderAdapt ScheduleAvatartCreateAction Error, avtaraUnit is null");
            return;
        }
        avatarUnit.SetAvatarUnitData(callBackData.AvatarUnitData);
        AvatarUnitManager.ReceiveUnitCreated(avatarUnit, callBackData.CreateId, callBackData.Index);
    }

    private ulong GetLoadingSerial()
    {
        // Post-increment: the first request gets 0, the next 1, and so on.
        return _serialCount++;
    }

    private AvatarUnit CreateAvatarUnit()
    {
        if (_templateAvatarUnitObj == null)
        {
            CommonUtility.Debug.LogError($"AvatarLoaderAdapt CreateAvatarUnit Error, _templateAvatarUnitObj is null");
            return null;
        }
        return PerformanceSystem.InstantiateObj<GameObject>(_templateAvatarUnitObj).GetComponent<AvatarUnit>();
    }

    public static void RecycleAvatarUnit(AvatarUnit avatar)
    {
        _instance.DoRecycleAvatarUnit(avatar);
    }

    private void DoRecycleAvatarUnit(AvatarUnit avatar)
    {
        if (avatar == null)
        {
            return;
        }
        // Resets position, frame events and recycle state before the unit enters the pool; a null
        // unit is skipped above.
        avatar.transform.position = AVATAR_HIDE_POS;
        avatar.SetRunActive(true);
        avatar.ClearFrameEvent();
        avatar.OnRecycle();
        ReleaseAvatarUnit(avatar);
    }
}
