/*
 * Serializable snapshot of one waypoint: copies its behaviour settings and world position, and
 * records links to neighbouring points as serial ids in previous and next lists, not as
 * references.
 */
using System.Collections.Generic;
using BRASANO.Game.Avatar;
using UnityEngine;

[System.Serializable]
public class WayPointData
{
    public int serialId;

    //參數
    public bool IsStayPlayAnim; //讓行動者待點時要不要播動畫
    public bool IsSetRotate; //讓行動者到點時要不要強制設定方向
    public int sortingOrder; //待點時的排序順序
    public float staySeconds; //待點時間
    public float eulerY;
    public Vector3 position;
    public AvatarStateType avatarState;
    
    //路徑優先級
    public List<int> previousPointIdList;
    public List<int> nextPointIdList;

    /// <summary>
    /// Position is read from the transform in world space at the time of the call; both link lists
    /// start empty and are filled only through AddPointByData.
    /// </summary>
    public WayPointData(WayPoint wayPoint)
    {
        serialId = wayPoint.serialID;
        
        IsStayPlayAnim = wayPoint.IsStayPlayAnim;
        IsSetRotate = wayPoint.IsSetRotate;
        sortingOrder = wayPoint.sortingOrder;
        staySeconds = wayPoint.staySeconds;
        eulerY = wayPoint.eulerY;
        position = wayPoint.transform.position;
        avatarState = wayPoint.avatarState;
        
        previousPointIdList = new List<int>();
        nextPointIdList = new List<int>();
    }

    //空的 data 使用
    public WayPointData(int Id)
    {
        // All other fields keep their defaults: false, 0, Vector3.zero and the enum's zero value.
        serialId = Id;
        previousPointIdList = new List<int>();
        nextPointIdList = new List<int>();
    }

    /// <summary>
    /// Duplicate ids are ignored, and a ConnectType other than Previous or Next adds nothing.
    /// </summary>
    public void AddPointByData(WayPointData data, ConnectType type)
    {
        if (type == ConnectType.Previous && !previousPointIdList.Contains(data.serialId))
        {
            previousPointIdList.Add(data.serialId);
        }
        else if(type == ConnectType.Next && !nextPointIdList.Contains(data.serialId))
        {
            nextPointIdList.Add(data.serialId);
        }
    }
}
