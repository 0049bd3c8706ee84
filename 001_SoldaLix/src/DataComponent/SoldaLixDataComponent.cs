/*
 * Stores a node graph on a GameObject as arrays of node and timeline components and serves them,
 * with a frame rate, through the IGrapeData interface. Three id lists answer whether a given
 * binding id is required. The editor-side helpers copy an array into a list, change the list and
 * write it back. Another helper draws random node ids that are nonzero and not already in use.
 */
using SoldaLix.Data;
using SoldaLix.NodeData;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SoldaLix.DataComponent
{
    public class SoldaLixDataComponent : MonoBehaviour, IGrapeData
    {
        #region IGrapeData

        /// <summary>
        /// Defaults to 30; FPS reads and writes this same field.
        /// </summary>
        public int framePerSecond = 30;

        public IGrapeNode[] GrapeNodes
        {
            get => nodes;
            // The as cast keeps only an array whose runtime type is NodeComponent[] or a derived
            // component array; any other IGrapeNode[] sets nodes to null. The timeline setter
            // below follows the same rule for TimelineComponent[].
            set => nodes = value as NodeComponent[];
        }

        public IGrapeTimeline[] GrapeTimelines
        {
            get => timelines;
            set => timelines = value as TimelineComponent[];
        }

        public int FPS
        {
            get => framePerSecond;
            set => framePerSecond = value;
        }

        #endregion

        #region Binding Snapshot Compare
        /// <summary>
        /// A null list means no id of that kind is required; each Need check below is a linear
        /// Contains over its list.
        /// </summary>
        public List<long> requiredBindingTransformIds;
        public List<long> requiredBindingValueIds;
        public List<long> requiredBindingEventIds;

        public bool NeedBindingTransformId(long id)
        {
            if (requiredBindingTransformIds == null) return false;

            return requiredBindingTransformIds.Contains(id);
        }

        public bool NeedBindingValueId(long id)
        {
            if (requiredBindingValueIds == null) return false;

            return requiredBindingValueIds.Contains(id);
        }

        public bool NeedBindingEventId(long id)
        {
            if (requiredBindingEventIds == null) return false;

            return requiredBindingEventIds.Contains(id);
        }
        #endregion

        #region Grape Data
        /// <summary>
        /// Both arrays start empty rather than null, because the list-copy properties below build a
        /// List from them, and that constructor throws on null.
        /// </summary>
        public NodeComponent[] nodes = new NodeComponent[0];

        public TimelineComponent[] timelines = new TimelineComponent[0];

        #region Editor only
        /// <summary>
        /// Returns a fresh copy, so edits to the list change nothing until the list is assigned
        /// back. The setter replaces the whole array and needs a non-null list. Both accessors go
        /// through DebugUtil.EditorCallOnlyTest.
        /// </summary>
        public List<NodeComponent> Nodes
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                return new List<NodeComponent>(nodes);
            }
            set
            {
                DebugUtil.EditorCallOnlyTest();
                nodes = value.ToArray();
            }
        }

        public List<TimelineComponent> Timelines
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();
                return new List<TimelineComponent>(timelines);
            }
            set
            {
                DebugUtil.EditorCallOnlyTest();
                timelines = value.ToArray();
            }
        }

        /// <summary>
        /// Adds the component only if absent. It then purges null entries, which include destroyed
        /// Unity objects because they compare equal to null, and stores the result. Adding a
        /// component that is already present still runs the purge.
        /// </summary>
        public void AddNodeComponent(NodeComponent nodeComponent)
        {
            var nodes = Nodes;
            if (!nodes.Contains(nodeComponent))
            {
                nodes.Add(nodeComponent);
            }
            nodes.RemoveAll(obj => obj == null);
            Nodes = nodes;
        }

        /// <summary>
        /// Same copy, add-once, purge and write-back steps as AddNodeComponent, applied to
        /// timelines.
        /// </summary>
        public void AddTimelineComponent(TimelineComponent timeline)
        {
            var timelines = Timelines;
            if (!timelines.Contains(timeline))
            {
                timelines.Add(timeline);
            }

            timelines.RemoveAll(obj => obj == null);
            Timelines = timelines;
        }

        /// <summary>
        /// Draws random ints until one is nonzero and no live node uses it as its id. Random.Range
        /// with int bounds excludes the upper bound, so int.MaxValue never comes out. Each check
        /// rebuilds the Nodes copy, so every try also runs the editor-only test.
        /// </summary>
        public int GenerateNodeId()
        {
            int id = 0;
            do
            {
                id = Random.Range(int.MinValue, int.MaxValue);
            }
            while (Nodes.FindIndex(n => n != null && n.Data.id == id) != -1 || id == 0);

            return id;
        }
        #endregion
        #endregion
    }
}
