/*
 * Builds a serialized waypoint asset from scene waypoints. SaveByWayGroupSetting first creates the
 * group list, then SaveByWayPointList turns each waypoint into one cached WayPointData keyed by
 * serialID, files it in its group and links its previous and next neighbours. The id cache is
 * private and created lazily, so within one save the same data objects are shared between groups
 * and links.
 */
using System.Collections.Generic;
using UnityEngine;
using Brivario.Map;

[CreateAssetMenu(fileName = "WayPoint_Setting", menuName = "BRASANO Asset/WayPoint/Create WayPoint Setting")]
public class WayPointSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/WayPoint/WayPoint_Setting.asset";

    public List<WayPointGroupData> wayPointGroupDataList;

    private Dictionary<int, WayPointData> IdToWayPointData;

    /// <summary>
    /// 通过列表存储为资产
    /// </summary>
    /// <param name="wayPointList"></param>
    public void SaveByWayPointList(List<WayPoint> wayPointList)
    {
        //建立关联关系
        foreach (var wayPoint in wayPointList)
        {
            WayPointData wayPointData = GetWayPointData(wayPoint);



            // Requires a group with this groupName, as built by SaveByWayGroupSetting; List.Find
            // returns null otherwise and the Add calls throw.
            WayPointGroupData wayPointGroupData = wayPointGroupDataList.Find(x => x.groupName == wayPoint.groupName);
            if (wayPoint.IsStartPoint)
                wayPointGroupData.startPointIdList.Add(wayPointData.serialId);
            wayPointGroupData.wayPointDataList.Add(wayPointData);



        }
        //加入关联点
        foreach (var wayPoint in wayPointList)
        {
            // Linking runs in a second pass so every listed waypoint already has its data;
            // neighbours not in the list get data from GetWayPointData but join no group.
            WayPointData wayPointData = IdToWayPointData[wayPoint.serialID];
            foreach (var preWayPoint in wayPoint.PreviousPointList)
            {
                wayPointData.AddPointByData(GetWayPointData(preWayPoint), ConnectType.Previous);
            }
            foreach (var nextWayPoint in wayPoint.NextPointList)
            {
                wayPointData.AddPointByData(GetWayPointData(nextWayPoint), ConnectType.Next);
            }
        }
        foreach (var wayPointGroup in wayPointGroupDataList)
        {
            SortWayPointOrderByPath(wayPointGroup);
        }

    }

    /// <summary>
    /// 通过Setting的组设置
    /// </summary>
    /// <param name="groupSettingList"></param>
    public void SaveByWayGroupSetting(List<WayPointGroupSetting> groupSettingList)
    {
        // Resets the id cache together with the groups, so a following SaveByWayPointList starts
        // from fresh data objects.
        IdToWayPointData = new Dictionary<int, WayPointData>();
        wayPointGroupDataList = new List<WayPointGroupData>();
        foreach (var groupSetting in groupSettingList)
        {
            WayPointGroupData wayPointGroup = new WayPointGroupData();
            wayPointGroup.SaveByGroupSetting(groupSetting);
            wayPointGroupDataList.Add(wayPointGroup);
        }
    }

    /// <summary>
    /// Returns the one cached WayPointData per serialID and creates it on first request; waypoints
    /// sharing a serialID share one object.
    /// </summary>
    private WayPointData GetWayPointData(WayPoint wayPoint)
    {
        if (IdToWayPointData == null)
        {
            IdToWayPointData = new Dictionary<int, WayPointData>();
        }
        if (!IdToWayPointData.ContainsKey(wayPoint.serialID))
        {
            WayPointData wayPointData = new WayPointData(wayPoint);
            IdToWayPointData.Add(wayPoint.serialID, wayPointData);
        }
        return IdToWayPointData[wayPoint.serialID];
    }

    private void SortWayPointOrderByPath(WayPointGroupData groupData)
    {
    }

    public void ClearSetting()
    {
        wayPointGroupDataList = new List<WayPointGroupData>();
    }

}
