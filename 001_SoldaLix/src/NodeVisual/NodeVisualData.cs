/*
 * Holds the editor-side layout state of a node graph: per-node positions, comments, lock flags and
 * group membership, plus groups, timeline visuals, a path-to-guid map, the selected node and tab,
 * and the canvas offset. SoldaLixVisual owns these lists and looks entries up by id with linear
 * scans, so the first entry with a matching id is the one found. RemoveUnusedData reconciles the
 * lists against a SoldaLixDataComponent. It drops visuals whose node or timeline no longer exists
 * and groups no visual points at, then collapses duplicate ids using the id-only comparers defined
 * here.
 */
using SoldaLix.DataComponent;
using SoldaLix.NodeData;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

namespace SoldaLix.NodeVisual
{
    /// <summary>
    /// Equality on this class needs both path and guid to match, while the nested comparer matches
    /// on path alone, so a set built with GUIDMapInfoPathCompare keeps at most one entry per path.
    /// </summary>
    [Serializable]
    public class GUIDMapInfo
    {
        public string path;
        public string guid;

        public class GUIDMapInfoPathCompare : IEqualityComparer<GUIDMapInfo>
        {
            public bool Equals(GUIDMapInfo x, GUIDMapInfo y)
            {
                return x.path.Equals(y.path);
            }

            public int GetHashCode(GUIDMapInfo obj)
            {
                return obj.path.GetHashCode();
            }
        }

        /// <summary>
        /// Anything that is not a GUIDMapInfo falls back to reference equality, which is false here
        /// because this instance cannot be an object of another type or null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as GUIDMapInfo;
            if (other != null)
            {
                return this.path == other.path && this.guid == other.guid;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // XOR of the two hashes uses the same two fields as Equals, so equal entries hash
            // alike.
            return this.path.GetHashCode() ^ this.guid.GetHashCode();
        }
    }

    [Serializable]
    public class SoldaLixVisual
    {
        public List<GUIDMapInfo> guidMap = new List<GUIDMapInfo>();
        
        public int selectedNodeId;
        public int selectedTimelineTabIndex;

        public List<int> timelineTabSortingList = new List<int>();
        public List<NodeVisualData> visuals = new List<NodeVisualData>();
        public List<NodeVisualGroup> groups = new List<NodeVisualGroup>();
        public List<TimelineVisualData> timelineVisuals = new List<TimelineVisualData>();
        public Vector2 nodeCanvasOffset;

        /// <summary>
        /// Only the three visual lists are compared; guidMap, selection, tab order and canvas
        /// offset are ignored. Counts are checked first, so a size mismatch returns before any JSON
        /// is built; otherwise the JsonUtility output of each list pair is compared as strings.
        /// </summary>
        public static bool Same(SoldaLixVisual a, SoldaLixVisual b)
        {
            if (
                a.visuals.Count != b.visuals.Count
                ||
                a.groups.Count != b.groups.Count
                ||
                a.timelineVisuals.Count != b.timelineVisuals.Count 
                ||
                JsonUtility.ToJson(a.visuals) != JsonUtility.ToJson(b.visuals)
                || JsonUtility.ToJson(a.groups) != JsonUtility.ToJson(b.groups)
                || JsonUtility.ToJson(a.timelineVisuals) != JsonUtility.ToJson(b.timelineVisuals)
            ){
                return false;
            }

            return true;
        }

        /// <summary>
        /// Draws random ints until one is not already a groupId in groups, so the result is unique
        /// within this state at the time of the call. Random.Range with int arguments excludes the
        /// upper bound, so int.MaxValue is never returned, while int.MinValue and zero can be.
        /// </summary>
        public int GenerateGroupId()
        {
            var id = 0;

            do
            {
                id = Random.Range(int.MinValue, int.MaxValue);
            } while (groups.FindIndex(n => n.groupId == id) != -1);

            return id;
        }

        /// <summary>
        /// Returns the first visual with this nodeId, or null when none matches.
        /// </summary>
        public NodeVisualData FindVisual(int nodeId)
        {
            for (var i = 0; i < visuals.Count; i++)
                if (visuals[i].nodeId == nodeId)
                {
                    return visuals[i];
                }

            return null;
        }

        /// <summary>
        /// Same first-match linear scan as FindVisual, keyed by timelineId.
        /// </summary>
        public TimelineVisualData FindTimelineVisual(int timelineId)
        {
            for (var i = 0; i < timelineVisuals.Count; i++)
                if (timelineVisuals[i].timelineId == timelineId)
                {
                    return timelineVisuals[i];
                }

            return null;
        }

        public bool GetNodeLockState(int nodeId)
        {
            // A node with no visual reads as unlocked.
            return FindVisual(nodeId)?.locked ?? false;
        }

        /// <summary>
        /// The visual must already exist: FindVisual returns null for an unknown id and the
        /// assignment then throws.
        /// </summary>
        public void SetNodeLockState(int nodeId, bool locked)
        {
            FindVisual(nodeId).locked = locked;
        }

        /// <summary>
        /// Node ids come from every node component; timeline ids come only from components of type
        /// DataComponent.NodeTimelines, whose Data is cast to NodeData.NodeTimelines to reach its
        /// timeline components. Ids to drop are gathered into sets first, because removing from a
        /// list inside its own foreach would break the enumeration.
        /// </summary>
        public void RemoveUnusedData(SoldaLixDataComponent dataComponent)
        {
            var visualIdsToRemove = new HashSet<int>();
            var timelineVisualIdsToRemove = new HashSet<int>();
            var groupIdsToRemove = new HashSet<int>();

            var nodeIds = new HashSet<int>(dataComponent.nodes.ToList().ConvertAll(component => component.Data.id));
            var timelineIds = new HashSet<int>();

            foreach (var nodeStructuredData in dataComponent.nodes.Where(nc => nc is SoldaLix.DataComponent.NodeTimelines).ToList()
                .ConvertAll(obj => (SoldaLix.NodeData.NodeTimelines) obj.Data))
            {
                foreach (var timelineComponent in nodeStructuredData.timelineComponents)
                {
                    timelineIds.Add(timelineComponent.Data.id);
                }
            }

            foreach (var visual in visuals)
            {
                if (!nodeIds.Contains(visual.nodeId))
                {
                    visualIdsToRemove.Add(visual.nodeId);
                }
            }

            foreach (var timelineVisual in timelineVisuals)
            {
                if (!timelineIds.Contains(timelineVisual.timelineId))
                {
                    timelineVisualIdsToRemove.Add(timelineVisual.timelineId);
                }
            }

            // Checked against visuals as they stand before the stale visuals are removed below, so
            // a group whose only members are about to be dropped is kept in this pass.
            foreach (var g in groups)
            {
                if (visuals.FindIndex(obj => obj.groupId == g.groupId) == -1)
                {
                    groupIdsToRemove.Add(g.groupId);
                }
            }

            foreach (var id in visualIdsToRemove)
            {
                visuals.RemoveAll(obj => obj.nodeId == id);
            }

            foreach (var id in timelineVisualIdsToRemove)
            {
                timelineVisuals.RemoveAll(obj => obj.timelineId == id);
            }

            foreach (var id in groupIdsToRemove)
            {
                groups.RemoveAll(obj => obj.groupId == id);
            }

            // Collapses entries sharing an id into one. Each list is replaced by a new List, so
            // code still holding the old list does not see this step.
            visuals = visuals.Distinct(new NodeVisualDataIDComparer()).ToList();
            timelineVisuals = timelineVisuals.Distinct(new TimelineVisualDataIDComparer()).ToList();
            groups = groups.Distinct(new NodeVisualGroupIDComparer()).ToList();
        }
    }

    /// <summary>
    /// Id-only equality for RemoveUnusedData's Distinct; two nulls are equal and a null never
    /// equals a non-null.
    /// </summary>
    class NodeVisualDataIDComparer : IEqualityComparer<NodeVisualData>
    {
        public bool Equals(NodeVisualData x, NodeVisualData y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            return x.nodeId == y.nodeId;
        }

        public int GetHashCode(NodeVisualData obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return 0;
            }

            return obj.nodeId.GetHashCode();
        }
    }

    /// <summary>
    /// Same null rules as NodeVisualDataIDComparer, keyed on timelineId.
    /// </summary>
    class TimelineVisualDataIDComparer : IEqualityComparer<TimelineVisualData>
    {
        public bool Equals(TimelineVisualData x, TimelineVisualData y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            return x.timelineId == y.timelineId;
        }

        public int GetHashCode(TimelineVisualData obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return 0;
            }

            return obj.timelineId.GetHashCode();
        }
    }

    /// <summary>
    /// Same null rules again, keyed on groupId.
    /// </summary>
    class NodeVisualGroupIDComparer : IEqualityComparer<NodeVisualGroup>
    {
        public bool Equals(NodeVisualGroup x, NodeVisualGroup y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
            {
                return false;
            }

            return x.groupId == y.groupId;
        }

        public int GetHashCode(NodeVisualGroup obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return 0;
            }

            return obj.groupId.GetHashCode();
        }
    }

    [Serializable]
    public sealed class NodeVisualData
    {
        public string comment;
        public Vector2 position;
        public int nodeId;
        public int groupId;
        public bool locked;

        /// <summary>
        /// MemberwiseClone gives an independent copy because every field is a value type or an
        /// immutable string.
        /// </summary>
        public NodeVisualData Clone()
        {
            return (NodeVisualData) MemberwiseClone();
        }

        #region IEquatable

        public override bool Equals(object obj)
        {
            return Equals(obj as NodeVisualData);
        }

        /// <summary>
        /// Value equality over all five fields, unlike NodeVisualDataIDComparer, which looks at
        /// nodeId alone.
        /// </summary>
        public bool Equals(NodeVisualData obj)
        {
            if (obj == null)
            {
                return false;
            }

            return nodeId == obj.nodeId &&
                   comment == obj.comment &&
                   position == obj.position &&
                   groupId == obj.groupId &&
                   locked == obj.locked
                ;
        }

        /// <summary>
        /// Combines the same five fields Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return
                nodeId.GetHashCode()
                ^ comment.GetHashCode()
                ^ position.GetHashCode()
                ^ groupId.GetHashCode()
                ^ locked.GetHashCode()
                ;
        }

        /// <summary>
        /// A null left side is handled here so Equals is only called on an instance; two nulls are
        /// equal.
        /// </summary>
        public static bool operator ==(NodeVisualData a, NodeVisualData b)
        {
            if (ReferenceEquals(a, null))
            {
                return ReferenceEquals(b, null);
            }

            return a.Equals(b);
        }

        public static bool operator !=(NodeVisualData a, NodeVisualData b)
        {
            if (ReferenceEquals(a, null))
            {
                return !ReferenceEquals(b, null);
            }

            return !a.Equals(b);
        }

        #endregion
    }
}
