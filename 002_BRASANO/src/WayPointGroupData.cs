/*
 * Serializable form of a waypoint group. SaveByGroupSetting copies every scalar field from a
 * WayPointGroupSetting, the reverse of that class's InitByData, then gives the group new empty
 * start-point and waypoint lists for the caller to fill.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class WayPointGroupData
{
    //組群名稱
    public string groupName;
    
    //base 參數
    public string useCitizenName;
    public string useFormatName;
    public int citizenCount;
    public bool IsLoop;

    //以下為定義於 AvatarRenderer 上的參數
    public float sprite_Scale;
    public float animationRate_Idle;
    public float animationRate_Move;
    public float animationRate_Attack;
    public float animationRate_Death;

    //以下為定義於 AvatarMover 上的參數
    public float avatarMoveSpeed;
    public float avatarRotateSpeed;
    public float avatarFormatSpacingFactor;


    public List<int> startPointIdList; //起點列表
    public List<WayPointData> wayPointDataList; //點位清單

    public void SaveByGroupSetting(WayPointGroupSetting groupSetting)
    {
        groupName = groupSetting.groupName;
        useCitizenName = groupSetting.useCitizenName;
        useFormatName = groupSetting.useFormatName;
        citizenCount = groupSetting.citizenCount;
        IsLoop = groupSetting.IsLoop;
        
        //以下為定義於 AvatarRenderer 上的參數
        sprite_Scale = groupSetting.Sprite_Scale;
        animationRate_Idle = groupSetting.AnimationRate_Idle;
        animationRate_Move = groupSetting.AnimationRate_Move;
        animationRate_Attack = groupSetting.AnimationRate_Attack;
        animationRate_Death = groupSetting.AnimationRate_Death;
    
        //以下為定義於 AvatarMover 上的參數
        avatarMoveSpeed = groupSetting.avatarMoveSpeed;
        avatarRotateSpeed = groupSetting.avatarRotateSpeed;
        avatarFormatSpacingFactor = groupSetting.avatarFormatSpacingFactor;

        // New lists replace any existing ones, so saving again drops start points and waypoints
        // stored before; points must be added after this call.
        startPointIdList = new List<int>();
        wayPointDataList = new List<WayPointData>();
    }
}
