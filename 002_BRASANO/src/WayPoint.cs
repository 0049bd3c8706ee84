/*
 * A node in a graph of waypoints, with links kept separately as previous and next lists and a
 * group name shared by the points reached through those links. Links are one-way per call:
 * AddPoint and RemovePoint change only this point's lists, so a two-way link needs a call on each
 * point. Joining points spreads the group by renaming every reachable point through UpdateGroup.
 */
using BRASANO.Game.Avatar;
using System.Collections.Generic;
using UnityEngine;

public class WayPoint : MonoBehaviour
{
    public int serialID;
    public string groupName;

    public List<WayPoint> PreviousPointList = new List<WayPoint>();
    public List<WayPoint> NextPointList = new List<WayPoint>();

    public bool IsStartPoint;
    public bool IsStayPlayAnim;
    public bool IsSetRotate;

    public int sortingOrder;
    public float staySeconds;

    public float eulerY;
    public AvatarStateType avatarState;

    /// <summary>
    /// Copies stay and animation settings from data, leaving IsStartPoint and the links as they
    /// are.
    /// </summary>
    public void SetByData(WayPointData data)
    {
        IsStayPlayAnim = data.IsStayPlayAnim;
        IsSetRotate = data.IsSetRotate;
        sortingOrder = data.sortingOrder;
        staySeconds = data.staySeconds;
        eulerY = data.eulerY;
        avatarState = data.avatarState;
    }

    /// <summary>
    /// True if the point appears in either list, whatever the direction.
    /// </summary>
    public bool CheckIsConnect(WayPoint wayPoint)
    {
        foreach (var item in PreviousPointList)
        {
            if (wayPoint == item)
            {
                return true;
            }
        }

        foreach (var item in NextPointList)
        {
            if (wayPoint == item)
            {
                return true;
            }
        }

        return false;
    }

    public void UpdateGroup(string groupName)
    {
        // This early return also ends the recursion: each point takes the new name before visiting
        // its neighbours, so a cycle leads back to points already in the group.
        if (this.groupName == groupName) return;
        this.groupName = groupName;
        // For group "A" and serialID 7 the GameObject becomes "A_WayPoint_007".
        name = $"{groupName}_WayPoint_{serialID:000}";

        foreach (var item in PreviousPointList)
        {
            item.UpdateGroup(groupName);
        }
       
        foreach (var item in NextPointList)
        {
            item.UpdateGroup(groupName);
        }
    }

    public void AddPoint(WayPoint wayPoint, ConnectType type)
    {
        // Duplicates are skipped; a type that is neither Previous nor Next changes no list but
        // still spreads the group below.
        if (type == ConnectType.Previous) 
        {
            if (!PreviousPointList.Contains(wayPoint))
            {
                PreviousPointList.Add (wayPoint);
            }
        }
        else if(type == ConnectType.Next)
        {
            if (!NextPointList.Contains(wayPoint))
            {
                NextPointList.Add(wayPoint);
            }
        }

        // Spreads this group through UpdateGroup, so the other point's name and its
        // neighbours take the new group too.
        if (groupName != wayPoint.groupName)
        { 
            wayPoint.UpdateGroup(groupName);
        }
    }

    public void RemovePoint(WayPoint wayPoint, ConnectType type)
    {
        // Removing a link leaves every group name unchanged.
        if (type == ConnectType.Previous)
        {
            if (PreviousPointList.Contains(wayPoint))
            {
                PreviousPointList.Remove(wayPoint);
            }
        }
        else if (type == ConnectType.Next)
        {
            if (NextPointList.Contains(wayPoint))
            {
                NextPointList.Remove(wayPoint);
            }
        }
    }

    public void SetByWayPoint(WayPoint other)
    {
        // Copies settings from another point, including IsStartPoint, but not avatarState, links,
        // group or serialID.
        IsStartPoint = other.IsStartPoint;
        IsStayPlayAnim = other.IsStayPlayAnim;
        IsSetRotate = other.IsSetRotate;
        sortingOrder = other.sortingOrder;
        staySeconds = other.staySeconds;
        eulerY = other.eulerY;
    }
}
