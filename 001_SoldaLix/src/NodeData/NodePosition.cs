/*
 * Produces positions for other nodes, either on demand through GetOutputData or as delivered data
 * set in Start. Each position is built from the output of nodes linked to referenceNode and offset
 * by value. For a Transform, worldSpace decides whether the offset is applied in world space or as
 * a local point. With no links, the position is value itself. Start averages the reference
 * positions and combines that average with whatever the previous node delivered. The result is
 * cached in m_deliverPositions, and later GetOutputData calls return it until Reset clears it.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodePosition : Node
    {
        public bool worldSpace;
        /// <summary>
        /// Offset added to every reference position, or the position itself when referenceNode has
        /// no links.
        /// </summary>
        public Vector3 value;

        [NonSerialized]
        private List<Vector3> m_positions = new List<Vector3>();
        [NonSerialized]
        private ValueHolder m_valueHolder;
        [NonSerialized]
        private Vector3[] m_deliverPositions;

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot referenceNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Refuses event blots and accepts getter links that want a Vector3, a Vector3 collection
        /// or a ValueHolder; every other case is left to Node.AddNodeMenuValidator.
        /// </summary>
        public static new bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Event)
            {
                return false;
            }

            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(IList<Vector3>)
                    || desiredDeliverDataType == typeof(Vector3[])
                    || desiredDeliverDataType == typeof(Vector3)
                    || desiredDeliverDataType == typeof(ValueHolder))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType => eUpdateType.None;

        /// <summary>
        /// Reports done exactly when IsPlaying is true, since all its work happens in Start.
        /// </summary>
        public override bool IsDone { get => IsPlaying; protected set => base.IsDone = value; }

        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> list = base.Blots;
                SetNodeBlotTypeAttribute("referenceNode");
                list.Add(referenceNode);
                return list;
            }
        }
        
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodePosition clone = (NodePosition)clonedObject;
            clone.referenceNode = new NodeBlot(referenceNode);
        }

        /// <summary>
        /// Each Transform contributes position + value in world space, or TransformPoint(value),
        /// which reads the offset in its local space. Vectors and ValueHolders always get value
        /// added.
        /// </summary>
        private List<Vector3> GetReferenceNodePositions(Node demanderNode)
        {
            m_positions.Clear();
            for (int i = 0; i < referenceNode.Count; i++)
            {
                // A link whose node cannot be found, or whose output is null or of an unlisted
                // type, adds nothing.
                if (Playback.TryGetNode(demanderNode, referenceNode[i], out var node))
                {
                    object refOutputData = node.GetOutputData(demanderNode);
                    if (refOutputData != null)
                    {
                        if (refOutputData is Transform[] tfs)
                        {
                            foreach (Transform tf in tfs)
                            {
                                m_positions.Add(worldSpace ? tf.position + value : tf.TransformPoint(value));
                            }
                        } else if (refOutputData is List<Vector3> vec3s)
                        {
                            foreach (Vector3 vec3 in vec3s)
                            {
                                m_positions.Add(vec3 + value);
                            }
                        } else if (refOutputData is Vector3[] vec3Arr)
                        {
                            foreach (Vector3 vec3 in vec3Arr)
                            {
                                m_positions.Add(vec3 + value);
                            }
                        } else if (refOutputData is ValueHolder[] vals)
                        {
                            foreach (ValueHolder val in vals)
                            {
                                m_positions.Add(val + value);
                            }
                        } else if (refOutputData is Transform tf)
                        {
                            m_positions.Add(worldSpace ? tf.position + value : tf.TransformPoint(value));
                        } else if (refOutputData is ValueHolder val)
                        {
                            m_positions.Add(val + value);
                        }
                    }
                }
            }

            // Only an unlinked blot falls back to value; links that yield nothing leave the list
            // empty.
            if (referenceNode.Count == 0)
            {
                m_positions.Add(value);
            }
            return m_positions;
        }
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            // Once Start has run, every demander gets the same cached array.
            if (m_deliverPositions != null)
            {
                return m_deliverPositions;
            }

            if (referenceNode.Count == 0)
            {
                // Built once from value and then reused, so a later change to value is not seen
                // until Reset clears it.
                if (m_valueHolder == null)
                {
                    m_valueHolder = new ValueHolder(value);
                }
                return m_valueHolder;
            }
            return GetReferenceNodePositions(demanderNode);
        }
        protected sealed override void Start()
        {
            if (m_deliverPositions == null)
            {
                // Example with worldSpace on: references at (0,0,0) and (2,0,0) with value (0,1,0)
                // give (0,1,0) and (2,1,0), which average to (1,1,0).
                Vector3 refPositionAverage = AverageUtil.Average(GetReferenceNodePositions(this));

                // With nothing delivered, the single output is the reference average itself.
                if (DeliverData == null)
                {
                    m_deliverPositions = new Vector3[1];
                    m_deliverPositions[0] = refPositionAverage;
                }
                else if (DeliverData is Transform[] tfs)
                {
                    m_deliverPositions = new Vector3[tfs.Length];
                    for (int i = 0; i < m_deliverPositions.Length; i++)
                    {
                        if (tfs[i])
                        {
                            // Here the average acts as the offset: it is added in world space, or
                            // treated as a local point of each transform. Null transforms get the
                            // average unchanged.
                            m_deliverPositions[i] = worldSpace ? tfs[i].position + refPositionAverage : tfs[i].TransformPoint(refPositionAverage);
                        } else
                        {
                            m_deliverPositions[i] = refPositionAverage;
                        }
                    }
                }
                else if (DeliverData is Transform tf)
                {
                    m_deliverPositions = new Vector3[1];
                    m_deliverPositions[0] = worldSpace ? tf.position + refPositionAverage : tf.TransformPoint(refPositionAverage);
                } else if (DeliverData is ValueHolder[] vals)
                {
                    m_deliverPositions = new Vector3[vals.Length];
                    for (int i = 0; i < m_deliverPositions.Length; i++)
                    {
                        m_deliverPositions[i] = vals[i] + refPositionAverage;
                    }
                } else if (DeliverData is ValueHolder val)
                {
                    m_deliverPositions = new Vector3[1];
                    m_deliverPositions[0] = val + refPositionAverage;
                } else if (DeliverData is Vector3[] vec3Arr)
                {
                    m_deliverPositions = new Vector3[vec3Arr.Length];
                    for (int i = 0; i < m_deliverPositions.Length; i++)
                    {
                        m_deliverPositions[i] = vec3Arr[i] + refPositionAverage;
                    }
                } else if (DeliverData is IList<Vector3> ilist)
                {
                    m_deliverPositions = new Vector3[ilist.Count];
                    for (int i = 0; i < m_deliverPositions.Length; i++)
                    {
                        m_deliverPositions[i] = ilist[i] + refPositionAverage;
                    }
                }
            }

            // Delivered data of any other type leaves m_deliverPositions null, and DeliverData
            // keeps its incoming value.
            if (m_deliverPositions != null)
            {
                DeliverData = m_deliverPositions;
            }
        }
        protected override void Update()
        {
        }
        protected override void Ended()
        {
        }
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            // A clone gets a new list so the two nodes never share the buffer. Clearing the caches
            // makes the next Start recompute.
            if (resetForClone)
            {
                m_positions = new List<Vector3>();
            } else
            {
                m_positions.Clear();
            }
            m_valueHolder = null;
            m_deliverPositions = null;
        }
    }
}
