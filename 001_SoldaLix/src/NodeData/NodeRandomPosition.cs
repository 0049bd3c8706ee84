/*
 * Produces positions offset by a random vector drawn inside a box or on a scaled sphere. The
 * offset can be handed out on its own, applied to positions gathered from reference nodes, or
 * applied to the delivered data. Start converts DeliverData (transforms, value holders or vectors)
 * into a cached Vector3 array and replaces DeliverData with it. Once that cache exists,
 * GetOutputData returns it directly. Before then, GetOutputData returns a ValueHolder with the
 * bare offset when no reference nodes are wired, or rebuilds a shared list from each reference
 * node's output. Reset drops every cache.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeRandomPosition : Node
    {
        /// <summary>
        /// Box returns the raw per-axis draw; Sphere reshapes that draw as traced in
        /// GetRandomPosition.
        /// </summary>
        public enum RandomShape
        {
            Box,
            Sphere
        }

        /// <summary>
        /// When true, transform inputs get the offset added to their world position; when false,
        /// the offset is treated as local and passed through TransformPoint, so the transform's
        /// rotation and scale apply to it.
        /// </summary>
        public bool worldSpace;
        public RandomShape randomShape;
        public Vector3 valueMin;
        public Vector3 valueMax;
        /// <summary>
        /// When true, a new offset is drawn on every GetOutputData call and every Start; otherwise
        /// the first draw is reused until Reset.
        /// </summary>
        public bool randomEverytime;

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot referenceNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Cleared and refilled on each GetOutputData call and returned as the same instance, so a
        /// caller holding it sees later calls overwrite its contents.
        /// </summary>
        [NonSerialized]
        private List<Vector3> m_positions = new List<Vector3>();

        /// <summary>
        /// Used only when no reference nodes are connected; created on first request and refilled,
        /// not replaced, when randomEverytime is set.
        /// </summary>
        [NonSerialized]
        private ValueHolder m_valueHolder;
        /// <summary>
        /// Filled by Start; while non-null, GetOutputData returns it before checking anything else.
        /// </summary>
        [NonSerialized]
        private Vector3[] m_deliverPositions;

        /// <summary>
        /// Offset shared by Start and the reference-node branch of GetOutputData, so both use the
        /// same draw unless randomEverytime forces a new one.
        /// </summary>
        [NonSerialized]
        private Vector3? m_value;

        /// <summary>
        /// Event connections are refused outright; a Getter asking for a Vector3 list, a Vector3
        /// array, a single Vector3 or a ValueHolder is accepted, and any other request falls back
        /// to the base rule.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Event)
                return false;
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(IList<Vector3>) || desiredDeliverDataType == typeof(Vector3[]) || desiredDeliverDataType == typeof(Vector3) || desiredDeliverDataType == typeof(ValueHolder))
                    return true;
            }
            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType { get { return eUpdateType.None; } }

        /// <summary>
        /// Done is reported whenever the node is playing, not from a stored flag; the setter still
        /// writes through to the base.
        /// </summary>
        public override bool IsDone
        {
            get
            {
                return IsPlaying;
            }
            protected set
            {
                base.IsDone = value;
            }
        }

        /// <summary>
        /// Base blots come first, and referenceNode is appended after them on every read.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute("referenceNode");
                list.Add(referenceNode);
                return list;
            }
        }

        /// <summary>
        /// The clone gets its own NodeBlot instance, so the two nodes do not share one
        /// referenceNode object.
        /// </summary>
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            ((NodeRandomPosition)clonedObject).referenceNode = new NodeBlot(referenceNode);
        }

        /// <summary>
        /// Each axis is drawn independently from its min..max range. For Sphere, the draw p is
        /// divided by its largest absolute component m, and a unit-sphere direction u is scaled by
        /// m, so the product reduces to (p.x*u.x, p.y*u.y, p.z*u.z). Example: p = (2, -1, 0.5)
        /// gives m = 2, ratio = (1, -0.5, 0.25) and result (2u.x, -u.y, 0.5u.z).
        /// </summary>
        private Vector3 GetRandomPosition()
        {
            var randomPosition = new Vector3(
                UnityEngine.Random.Range(valueMin.x, valueMax.x),
                UnityEngine.Random.Range(valueMin.y, valueMax.y),
                UnityEngine.Random.Range(valueMin.z, valueMax.z)
            );
            switch (randomShape)
            {
                case RandomShape.Box:
                    return randomPosition;
                case RandomShape.Sphere:
                    var max = Mathf.Max(Mathf.Abs(randomPosition.x), Mathf.Abs(randomPosition.y), Mathf.Abs(randomPosition.z));
                    var ratio = randomPosition / max;
                    var onSphere = UnityEngine.Random.onUnitSphere * max;
                    return new Vector3(onSphere.x * ratio.x, onSphere.y * ratio.y, onSphere.z * ratio.z);
                // Unreachable for the two defined shapes; any other enum value yields the origin.
                default:
                    return Vector3.zero;
            }
        }

        /// <summary>
        /// Returns one of three things: the array cached by Start, a ValueHolder with the bare
        /// offset when nothing is wired to referenceNode, or the rebuilt m_positions list.
        /// </summary>
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            if (m_deliverPositions != null)
                return m_deliverPositions;
            if (referenceNode.Count == 0)
            {
                // The holder is kept across calls, so with randomEverytime off every caller gets
                // the same offset.
                if (m_valueHolder == null) m_valueHolder = new ValueHolder(GetRandomPosition());
                else if (randomEverytime) m_valueHolder.Set(GetRandomPosition());
                return m_valueHolder;
            }
            else
            {
                // Shares m_value with Start, so an offset drawn here is the one Start later
                // reuses.
                if (!m_value.HasValue || randomEverytime)
                    m_value = GetRandomPosition();
                var randomPosition = m_value.Value;
                m_positions.Clear();
                // Each wired reference node contributes its points in wiring order; nodes that
                // cannot be resolved, return null or return an unhandled type add nothing.
                // Example: a Transform[] at world (0,0,0) and (5,0,0), with worldSpace on and
                // offset (1,0,0), yields (1,0,0) and (6,0,0).
                for (int i = 0; i < referenceNode.Count; i++)
                {
                    Node refNode;
                    if (Playback.TryGetNode(demanderNode, referenceNode[i], out refNode))
                    {
                        var data = refNode.GetOutputData(demanderNode);
                        if (data != null)
                        {
                            var transforms = data as Transform[];
                            if (transforms != null)
                            {
                                foreach (var item in transforms)
                                    m_positions.Add(worldSpace ? item.position + randomPosition : item.TransformPoint(randomPosition));
                            }
                            else
                            {
                                // Only a concrete List<Vector3> matches here; vector points are
                                // shifted by plain addition, with no space conversion.
                                var pointList = data as List<Vector3>;
                                if (pointList != null)
                                {
                                    foreach (var item in pointList)
                                        m_positions.Add(item + randomPosition);
                                }
                                else
                                {
                                    var pointArray = data as Vector3[];
                                    if (pointArray != null)
                                    {
                                        foreach (var item in pointArray)
                                            m_positions.Add(item + randomPosition);
                                    }
                                    else
                                    {
                                        // ValueHolder entries are cast to Vector3 before the
                                        // offset is added.
                                        var valueHolders = data as ValueHolder[];
                                        if (valueHolders != null)
                                        {
                                            foreach (var item in valueHolders)
                                                m_positions.Add((Vector3)item + randomPosition);
                                        }
                                        else
                                        {
                                            var t = data as Transform;
                                            if (t != null)
                                            {
                                                m_positions.Add(worldSpace ? t.position + randomPosition : t.TransformPoint(randomPosition));
                                            }
                                            else
                                            {
                                                var valueHolder = data as ValueHolder;
                                                if (valueHolder != null)
                                                {
                                                    m_positions.Add((Vector3)valueHolder + randomPosition);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return m_positions;
            }
        }

        /// <summary>
        /// Converts DeliverData into m_deliverPositions once, then swaps DeliverData for that
        /// array, so nodes downstream receive a Vector3[] from here on. A second Start without
        /// Reset skips the conversion and delivers the same array again.
        /// </summary>
        protected override void Start()
        {
            if (m_deliverPositions == null)
            {
                if (!m_value.HasValue || randomEverytime)
                    m_value = GetRandomPosition();
                var randomPosition = m_value.Value;
                // cache deliver positions
                if (DeliverData == null)
                {
                    // With nothing delivered, the single result is the offset itself.
                    m_deliverPositions = new Vector3[1] { randomPosition };
                }
                else
                {
                    var transforms = DeliverData as Transform[];
                    if (transforms != null)
                    {
                        m_deliverPositions = new Vector3[transforms.Length];
                        for (int i = 0; i < m_deliverPositions.Length; i++)
                        {
                            // The Transform bool check fails for null or destroyed objects; those
                            // slots fall back to the bare offset, so the array keeps one entry per
                            // input transform.
                            if (transforms[i])
                                m_deliverPositions[i] = worldSpace ? transforms[i].position + randomPosition : transforms[i].TransformPoint(randomPosition);
                            else
                                m_deliverPositions[i] = randomPosition;
                        }
                    }
                    else
                    {
                        var transform = DeliverData as Transform;
                        if (transform != null)
                        {
                            m_deliverPositions = new Vector3[1];
                            m_deliverPositions[0] = worldSpace ? transform.position + randomPosition : transform.TransformPoint(randomPosition);
                        }
                        else
                        {
                            var valueHolders = DeliverData as ValueHolder[];
                            if (valueHolders != null)
                            {
                                m_deliverPositions = new Vector3[valueHolders.Length];
                                for (int i = 0; i < m_deliverPositions.Length; i++)
                                {
                                    m_deliverPositions[i] = (Vector3)valueHolders[i] + randomPosition;
                                }
                            }
                            else
                            {
                                var valueHolder = DeliverData as ValueHolder;
                                if (valueHolder != null)
                                {
                                    m_deliverPositions = new Vector3[1];
                                    m_deliverPositions[0] = (Vector3)valueHolder + randomPosition;
                                }
                                else
                                {
                                    var vectors0 = DeliverData as Vector3[];
                                    if (vectors0 != null)
                                    {
                                        m_deliverPositions = new Vector3[vectors0.Length];
                                        for (int i = 0; i < m_deliverPositions.Length; i++)
                                            m_deliverPositions[i] = vectors0[i] + randomPosition;
                                    }
                                    else
                                    {
                                        // Checked last, after Vector3[], so any other
                                        // IList<Vector3> such as List<Vector3> lands here. If no
                                        // branch matches, m_deliverPositions stays null and
                                        // DeliverData is left as it was.
                                        var vectors1 = DeliverData as IList<Vector3>;
                                        if (vectors1 != null)
                                        {
                                            m_deliverPositions = new Vector3[vectors1.Count];
                                            for (int i = 0; i < m_deliverPositions.Length; i++)
                                                m_deliverPositions[i] = vectors1[i] + randomPosition;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Guarded because an unmatched DeliverData type leaves the cache null.
            if (m_deliverPositions != null)
                DeliverData = m_deliverPositions;
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        /// <summary>
        /// m_value is cleared on reset, so each play draws a fresh offset.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            // For a clone, a new list is allocated instead of clearing the old one, which leaves
            // any other holder of the old list untouched.
            if (resetForClone)
                m_positions = new List<Vector3>();
            else
                m_positions.Clear();
            m_valueHolder = null;
            // Clearing the cache lets the next Start rebuild positions from fresh DeliverData.
            m_deliverPositions = null;
            m_value = null;
        }
    }
}
