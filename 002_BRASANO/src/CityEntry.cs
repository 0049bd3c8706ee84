/*
 * Game entry for the city scene. It queues the city's camera, building, citizen, touch and display
 * components as one load group, starts that group and schedules a repeating server time sync. Load
 * callbacks store the camera and the building manager. The HUD and UI position queries all forward
 * to the building manager and answer false until its load callback has run. Releasing cancels the
 * sync schedule before the base class releases the components.
 */
using GameEngine.Data;
using BRASANO.Framework.Sechduler;
using BRASANO.Game;
using BRASANO.Game.City;
using UnityEngine;
using BRASANO.Game.Camera;

public class CityEntry : GameBaseEntry
{
    /// <summary>
    /// Interval handed to the scheduler between server time syncs.
    /// </summary>
    private const float SYNC_SERVER_TIME_INTERVAL = 60;

    private const string ENTRY_LOAD_GROUP = "CityEntry";

    /// <summary>
    /// Stays -1 until LoadEntryElement schedules the sync. ReleaseEntryElement passes whatever
    /// value is held to Unschedule.
    /// </summary>
    private int _scheduleSyncServerTimeKey = -1;

    private BuildingManager _buildingManager;
    protected override void LoadEntryElement()
    {
        // All five components are queued under the same group name before StartLoadByGroup starts
        // that group.
        ScheduleLoadEntryComponentAsync<CityCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityCameraController, (obj) =>
        {
            _cameraController = obj;
        });

        ScheduleLoadEntryComponentAsync<BuildingManager>(ENTRY_LOAD_GROUP, GameEntryComponentType.BuildingManager, (obj) =>
        {
            this._buildingManager = obj;
        });

        ScheduleLoadEntryComponentAsync<CityCitizenController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityCitizenController);

        ScheduleLoadEntryComponentAsync<CityTouchController>(ENTRY_LOAD_GROUP,GameEntryComponentType.CityTouchController);

        ScheduleLoadEntryComponentAsync<CityDisplayObjectController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityDisplayObjectController);
        StartLoadByGroup(ENTRY_LOAD_GROUP);
        
        // The sync is scheduled as soon as loading starts, not when it ends.
        _scheduleSyncServerTimeKey = ScheduleManager.Instance.Schedule(SYNC_SERVER_TIME_INTERVAL, SyncServerTime);
    }

    protected override void ReleaseEntryElement()
    {
        // Unscheduling first stops sync requests before the components are released.
        ScheduleManager.Instance.Unschedule(_scheduleSyncServerTimeKey);
        base.ReleaseEntryElement();
    }

    protected override void HandleEntryComponentLoadEnd()
    {
        CommonUtility.Debug.Log("Handle City Entry Load End");
        base.HandleEntryComponentLoadEnd();
    }
    
    private bool SyncServerTime(int key,float deltaTime,object obj)
    {
        // Sends the client-to-server time sync request and returns true on every call.
        NetSystem.C2MSyncServerTime();
        return true;
    }

    public bool TryGetBuildingHUDHeaderButton(uint areaId, int headerType, ref Vector2 uiPosition, ref RectTransform rect)
    {
        // Null until the building manager's load callback has stored it, so early calls just
        // return false.
        if(this._buildingManager == null)
        {
            return false;
        }
        return this._buildingManager.TryGetBuildingHUDHeaderButton(areaId, headerType, ref uiPosition, ref rect);
    }
    /// <summary>
    /// 获得选中建筑的HUD功能按钮的坐标
    /// </summary>
    [IFix.Core.IDTag(0)]
    public bool TryGetNowSelectBuildingHUDFuncButton(bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
    {
        if (this._buildingManager == null)
        {
            return false;
        }
        return this._buildingManager.TryGetNowSelectBuildingHUDFuncButton(isLvUpOrSpeedUp, ref uiPosition, ref rect);
    }
    /// <summary>
    /// Overload that picks the selected building's button by a function type number instead of the
    /// level-up or speed-up flag.
    /// </summary>
    [IFix.Core.IDTag(1)]
    public bool TryGetNowSelectBuildingHUDFuncButton(int funcType, ref Vector2 uiPosition, ref RectTransform rect)
    {
        if (this._buildingManager == null)
        {
            return false;
        }
        return this._buildingManager.TryGetNowSelectBuildingHUDFuncButton(funcType, ref uiPosition, ref rect);
    }
    /// <summary>
    /// 获得目标建筑的HUD功能按钮的坐标
    /// </summary>
    [IFix.Core.IDTag(0)]
    public bool TryGetBuildingHUDFuncButton(uint areaId, bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
    {
        if (this._buildingManager == null)
        {
            return false;
        }
        return this._buildingManager.TryGetBuildingHUDFuncButton(areaId, isLvUpOrSpeedUp, ref uiPosition, ref rect);
    }

    /// <summary>
    /// Targets a building by area id and a function type number; the overload above makes the same
    /// choice with the level-up or speed-up flag.
    /// </summary>
    [IFix.Core.IDTag(1)]
    public bool TryGetBuildingHUDFuncButton(uint areaId, int funcType, ref Vector2 uiPosition, ref RectTransform rect)
    {
        if (this._buildingManager == null)
        {
            return false;
        }
        return this._buildingManager.TryGetBuildingHUDFuncButton(areaId, funcType, ref uiPosition, ref rect);
    }

    public bool TryGetBuildingUIPosition(uint areaId, ref Vector2 uiPosition)
    {
        // Returns false and leaves uiPosition unchanged while the building manager is missing.
        if(_buildingManager == null)
        {
            return false;
        }
        return _buildingManager.TryGetBuildingUIPosition(areaId, ref uiPosition);
    }
}
