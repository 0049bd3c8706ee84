/*
 * Editable settings for a waypoint group, with working defaults. InitByData loads them from a
 * saved WayPointGroupData, and DeepCopy produces an independent copy. The class holds only scalar
 * values and strings, no point lists.
 */
using UnityEngine;

public class WayPointGroupSetting
{
    public string groupName;
    public string useCitizenName;
    public string useFormatName;
    public bool IsLoop;
    public int citizenCount;

    //以下為定義於 AvatarRenderer 上的參數
    public float Sprite_Scale;
    public float AnimationRate_Idle;
    public float AnimationRate_Move;
    public float AnimationRate_Attack;
    public float AnimationRate_Death;

    //以下為定義於 AvatarMover 上的參數
    public float avatarMoveSpeed;
    public float avatarRotateSpeed;
    public float avatarFormatSpacingFactor;
    
    /// <summary>
    /// groupName is not set here and stays null until InitByData or the caller assigns it. A new
    /// group starts with one citizen, no loop, scale 10, all animation rates at 1, move speed 10
    /// and rotate speed 240.
    /// </summary>
    public WayPointGroupSetting()
    {
        useCitizenName = "citizen_0001";
        useFormatName = "formatGroup_0001";
        
        IsLoop = false;
        citizenCount = 1;
        
        //以下為定義於 AvatarRenderer 上的參數
        Sprite_Scale = 10f;
        AnimationRate_Idle = 1f;
        AnimationRate_Move = 1f;
        AnimationRate_Attack = 1f;
        AnimationRate_Death = 1f;

        //以下為定義於 AvatarMover 上的參數
        avatarMoveSpeed = 10f;
        avatarRotateSpeed = 240f;
        avatarFormatSpacingFactor = 1f;
    }
    
    /// <summary>
    /// Only the scalar settings are copied; the start points and waypoint list in groupData are not
    /// touched. This is the inverse of WayPointGroupData.SaveByGroupSetting.
    /// </summary>
    public void InitByData(WayPointGroupData groupData)
    {
        groupName = groupData.groupName;
        useCitizenName = groupData.useCitizenName;
        useFormatName = groupData.useFormatName;
        citizenCount = groupData.citizenCount;
        IsLoop = groupData.IsLoop;
        
        //以下為定義於 AvatarRenderer 上的參數
        Sprite_Scale = groupData.sprite_Scale;
        AnimationRate_Idle = groupData.animationRate_Idle;
        AnimationRate_Move = groupData.animationRate_Move;
        AnimationRate_Attack = groupData.animationRate_Attack;
        AnimationRate_Death = groupData.animationRate_Death;
        
        //以下為定義於 AvatarMover 上的參數
        avatarMoveSpeed = groupData.avatarMoveSpeed;
        avatarRotateSpeed = groupData.avatarRotateSpeed;
        avatarFormatSpacingFactor = groupData.avatarFormatSpacingFactor;
    }
    
    public WayPointGroupSetting DeepCopy()
    {
        // MemberwiseClone copies every field. Because all fields are value types or immutable
        // strings, the result shares nothing mutable with the original, so later edits to either
        // one stay separate.
        WayPointGroupSetting data = (WayPointGroupSetting)this.MemberwiseClone();
        data.useCitizenName = useCitizenName;
        data.useFormatName = useFormatName;
        data.IsLoop = IsLoop;
        data.citizenCount = citizenCount;
        
        //以下為定義於 AvatarRenderer 上的參數
        data.Sprite_Scale = Sprite_Scale;
        data.AnimationRate_Idle = AnimationRate_Idle;
        data.AnimationRate_Move = AnimationRate_Move;
        data.AnimationRate_Attack = AnimationRate_Attack;
        data.AnimationRate_Death = AnimationRate_Death;
        
        //以下為定義於 AvatarMover 上的參數
        data.avatarMoveSpeed = avatarMoveSpeed;
        data.avatarRotateSpeed = avatarRotateSpeed;
        data.avatarFormatSpacingFactor = avatarFormatSpacingFactor;

        return data;
    }
}
