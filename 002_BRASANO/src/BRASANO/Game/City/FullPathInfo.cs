/*
 * Builds a tree of waypoint nodes for one group and walks it one random step at a time. The
 * constructor indexes the group's waypoints by serialId, puts an empty root with serialId -1 on
 * top, and recursively attaches the start points and their next points. processNode marks the
 * current position: TransitNodeByRand advances it and EndCheck tests it for a leaf. PathNodeInfo
 * holds the per-node data copied from a WayPointData.
 */
using BRASANO.Game.Avatar;
using BRASANO.Game.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BRASANO.Game.City
{
    public class FullPathInfo
    {
        public TreeNode<PathNodeInfo> startNode;

        public TreeNode<PathNodeInfo> processNode;

        /// <summary>
        /// One generator per path, so each path draws its own branch choices.
        /// </summary>
        System.Random random = new System.Random();

        Dictionary<int, WayPointData> IdToWayPointData;
        public FullPathInfo(WayPointGroupData groupData)
        {         
            // The root is a placeholder with default data; walking starts from it, so the first
            // TransitNodeByRand picks one of the start points.
            startNode = new TreeNode<PathNodeInfo>(new PathNodeInfo());
            IdToWayPointData = new Dictionary<int, WayPointData>();

            InitIdDict(groupData);
            processNode = startNode;
            AddNextNode(startNode,groupData.startPointIdList);            
        }

        /// <summary>
        /// 準備以Id搜尋的字典
        /// </summary>
        /// <param name="groupData"></param>
        void InitIdDict(WayPointGroupData groupData)
        {
            // A repeated serialId keeps the last WayPointData in the list.
            foreach(var wayPointData in groupData.wayPointDataList)
            {
                if(!IdToWayPointData.ContainsKey(wayPointData.serialId))
                {
                    IdToWayPointData.Add(wayPointData.serialId, wayPointData);
                }
                else
                {
                    IdToWayPointData[wayPointData.serialId] = wayPointData;
                }
            }
        }

        WayPointData GetWayPointDataById(int serialId)
        {
            if(IdToWayPointData.ContainsKey(serialId))
            {
                return IdToWayPointData[serialId];
            }
            else
            {
                return null;
            }            
        }

        /// <summary>
        /// 隨機轉移
        /// </summary>
        public void TransitNodeByRand()
        {
            // With no node or at a leaf the position does not change, so callers then read the
            // current node again.
            if (processNode == null || processNode.Children.Count == 0)
            {
                return;
            }
            // Uniform over children: with 3 children Next(0, 3) yields 0, 1 or 2.
            var rand = random.Next(0, processNode.Children.Count);
            processNode = processNode.Children[rand];
        }

        /// <summary>
        /// 取得目前Node資訊
        /// </summary>
        /// <returns></returns>
        public PathNodeInfo GetNowNodeInfo()
        {
            if (processNode != null)
            {
                return processNode.Value;
            }

            return null;
        }

        public bool EndCheck()
        {
            // True when no node is current or the current node has no children.
            return processNode == null || processNode.Children.Count == 0;
        }

        TreeNode<PathNodeInfo> FindNodeById(int Id)
        {
            // Matches on serialId among the nodes startNode.GetNodeList() returns; the first match
            // wins.
            return startNode.GetNodeList().FirstOrDefault(x => x.Value.serialId == Id);
        }

        public void AddNextNode(TreeNode<PathNodeInfo> node, List<int> nextPointIdList)
        {
            // Each id is linked to an existing node when one is found; otherwise it is built from
            // its WayPointData and expanded depth-first, and ids with no WayPointData are skipped.
            // E.g. start ids [1,2] where both 1 and 2 list 3: building 1 adds a node for 3, and
            // when 2 is processed FindNodeById can find that node and link it instead of creating
            // another.
            for (int i = 0; i < nextPointIdList.Count; i++)
            {
                TreeNode<PathNodeInfo> findNode = FindNodeById(nextPointIdList[i]);
                if (findNode != null)
                {
                    node.AddChildByNode(findNode);
                }
                else
                {
                    var findData = GetWayPointDataById(nextPointIdList[i]);
                    if (findData != null)
                    {
                        var nodeInfo = new PathNodeInfo(findData);
                        var childNode = node.AddChild(nodeInfo);
                        // Recursion continues only for newly built nodes; a node that was found is
                        // linked without being expanded again.
                        AddNextNode(childNode, findData.nextPointIdList);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Per-node copy of waypoint data that CitizenUnit reads while walking.
    /// </summary>
    public class PathNodeInfo
    {
        public int serialId;

        //是否持續播同一個動畫
        public bool IsStayPlayAnim;

        //是否有瞬移角度
        public bool IsSetRotate;

        public int sortingOrder;

        public float staySeconds;

        public float eulerY;

        public Vector3 position;


        public AvatarStateType avatarState;

        public PathNodeInfo(WayPointData wayPointData)
        {
            serialId = wayPointData.serialId;
            position = wayPointData.position;

            sortingOrder = wayPointData.sortingOrder;
            staySeconds = wayPointData.staySeconds;
            eulerY = wayPointData.eulerY;
            avatarState = wayPointData.avatarState;
            IsStayPlayAnim = wayPointData.IsStayPlayAnim;
            IsSetRotate = wayPointData.IsSetRotate;
        }

        /// <summary>
        /// Used for the root: serialId -1 and default values for everything else.
        /// </summary>
        public PathNodeInfo()
        {
            serialId = -1;
        }
    }
}
