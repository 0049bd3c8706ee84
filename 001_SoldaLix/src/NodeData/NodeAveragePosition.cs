/*
 * Computes one weighted position from several linked getter nodes and hands it out as a Vector3
 * inside a reused ValueHolder. referenceNodes, offsets and weights are parallel arrays: entry i
 * averages every position reachable through blot i, each shifted by offsets[i], and that average
 * is scaled by weights[i] before being summed. GetPosition does the per-blot averaging and
 * GetOutputData does the weighted sum. Nothing is computed in Start or Update, so the value is
 * evaluated afresh each time a demanding node asks for it.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeAveragePosition : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot[] referenceNodes = new NodeBlot[] { new NodeBlot(eNodeBlotType.Getter) };
        /// <summary>
        /// One offset per reference blot. It is applied in the local space of a Transform, along
        /// the camera axes for a camera player, and added directly to plain vectors.
        /// </summary>
        public Vector3[] offsets = new Vector3[1];
        /// <summary>
        /// Weights are used as given, because GetOutputData does not divide by their sum. Weights
        /// {1, 1} therefore double the result unless NormalizeWeights has been called.
        /// </summary>
        public float[] weights = new float[] { 1f };

        /// <summary>
        /// One holder exists per node and is overwritten on every GetOutputData call, so a caller
        /// that keeps the returned holder sees it change on the next evaluation.
        /// </summary>
        [System.NonSerialized]
        private readonly ValueHolder valueHolder = new ValueHolder(Vector3.zero);

        /// <summary>
        /// Offers this node in the add-node menu when a getter socket wants a Vector3 or a
        /// ValueHolder; any other request falls back to the base rule.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(Vector3) || desiredDeliverDataType == typeof(ValueHolder))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        /// <summary>
        /// Reports done for as long as the node is playing, since it has no work of its own to
        /// finish.
        /// </summary>
        public override bool IsDone
        {
            get { return IsPlaying; }
            protected set { base.IsDone = value; }
        }

        /// <summary>
        /// Extends the base socket list with every reference blot, one per entry of referenceNodes.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> blots = base.Blots;

                SetNodeBlotTypeAttribute("referenceNodes");
                blots.AddRange(referenceNodes);

                return blots;
            }
        }

        /// <summary>
        /// Returns true as soon as any reference blot links otherNodeId; only when none does is the
        /// base rule consulted.
        /// </summary>
        public override bool FlowControlValidator(int otherNodeId)
        {
            foreach (NodeBlot nodeRefItem in referenceNodes)
            {
                if (nodeRefItem.Contains(otherNodeId))
                    return true;
            }

            return base.FlowControlValidator(otherNodeId);
        }

        internal override void DoneByOthers(bool includeFlowControlNodes)
        {
            base.DoneByOthers(includeFlowControlNodes);

            // Reference blots are passed on only when flow-control nodes are included.
            if (includeFlowControlNodes)
            {
                for (int i = 0; i < referenceNodes.Length; i++)
                    DoneByOthers(referenceNodes[i]);
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodeAveragePosition cloned = (NodeAveragePosition)clonedObject;

            // A new array with copied blots keeps the clone from sharing link lists with this
            // node; offsets and weights are copied into new arrays as well.
            cloned.referenceNodes = new NodeBlot[this.referenceNodes.Length];

            for (int i = 0; i < this.referenceNodes.Length; i++)
            {
                cloned.referenceNodes[i] = new NodeBlot(this.referenceNodes[i]);
            }

            cloned.offsets = (Vector3[])this.offsets.Clone();
            cloned.weights = (float[])this.weights.Clone();
        }

        /// <summary>
        /// Divides each weight by the sum of all weights, e.g. {2, 6} becomes {0.25, 0.75}. A zero
        /// sum is replaced by 1, so the weights stay as they are. An empty array is left untouched.
        /// </summary>
        public void NormalizeWeights()
        {
            float sum = 0f;
            for (int i = 0; i < this.weights.Length; i++)
            {
                sum += this.weights[i];
            }

            if (sum == 0f)
                sum = 1f;

            for (int i = 0; i < this.weights.Length; i++)
            {
                this.weights[i] /= sum;
            }
        }

        /// <summary>
        /// Sums GetPosition(blot i) * weights[i] over all blots. offsets and weights must be at
        /// least as long as referenceNodes, since they are indexed by the same i. Example: blots
        /// averaging to (0,0,0) and (2,0,0) with weights 0.5 and 0.5 give (1,0,0).
        /// </summary>
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            Vector3 pos = Vector3.zero;

            for (int i = 0; i < referenceNodes.Length; i++)
            {
                pos += GetPosition(demanderNode, referenceNodes[i], offsets[i]) * weights[i];
            }

            valueHolder.Set(pos);
            return valueHolder;
        }

        /// <summary>
        /// Averages every position that the blot's linked nodes produce, counting each Transform,
        /// vector or holder separately. A node returning three points therefore weighs three times
        /// as much as one returning a single point. Example: Transforms at (0,0,0) and (4,0,0)
        /// without rotation or scale, with offset (0,1,0), give ((0,1,0)+(4,1,0))/2 = (2,1,0).
        /// </summary>
        private Vector3 GetPosition(Node demanderNode, NodeBlot nodeBlot, Vector3 relativeOffset)
        {
            Vector3 output = Vector3.zero;
            int count = 0;
            for (int i = 0, iend = nodeBlot.Count; i < iend; i++)
            {
                Node node;
                // Links that do not resolve to a node are skipped and add nothing to count.
                if (Playback.TryGetNode(demanderNode, nodeBlot[i], out node))
                {
                    object data = node.GetOutputData(demanderNode);

                    if (data != null)
                    {
                        // Output types are tried in this order. The first match handles the data
                        // and continue moves on to the next link; data of any other type
                        // contributes nothing.
                        Transform[] transforms = data as Transform[];
                        if (transforms != null)
                        {
                            foreach (var item in transforms)
                            {
                                // Null entries are skipped and not counted, so they do not pull
                                // the average toward the origin.
                                if (item != null)
                                {
                                    output += item.TransformPoint(relativeOffset);
                                    count++;
                                }
                            }
                            continue;
                        }
                        else
                        {
                            ValueHolder[] holders = data as ValueHolder[];
                            if(holders != null)
                            {
                                foreach (var item in holders)
                                {
                                    // Only holders carrying a Vector3 are averaged; holders of
                                    // other types are ignored.
                                    if (item.ValueType == typeof(Vector3))
                                    {
                                        output += (Vector3)item + relativeOffset;
                                        count++;
                                    }
                                }
                                continue;
                            }
                            else
                            {
                                IList<Vector3> vector3s = data as IList<Vector3>;
                                if (vector3s != null)
                                {
                                    foreach (var item in vector3s)
                                    {
                                        output += item + relativeOffset;
                                        count++;
                                    }
                                    continue;
                                }
                                else
                                {
                                    Vector3[] vectors = data as Vector3[];
                                    if (vectors != null)
                                    {
                                        foreach (var item in vectors)
                                        {
                                            output += item + relativeOffset;
                                            count++;
                                        }
                                        continue;
                                    }
                                    else
                                    {
                                        Transform transform = data as Transform;
                                        if (transform != null)
                                        {
                                            output += transform.TransformPoint(relativeOffset);
                                            count++;
                                            continue;
                                        }
                                        else
                                        {
                                            ValueHolder holder = data as ValueHolder;
                                            if (holder != null)
                                            {
                                                output += (Vector3)holder + relativeOffset;
                                                count++;
                                                continue;
                                            }
                                            else
                                            {
                                                ICameraPlayer cameraPlayer = data as ICameraPlayer;
                                                if (cameraPlayer != null)
                                                {
                                                    // The offset is expressed along the camera's right,
                                                    // up and forward axes, e.g. (0,0,2) is two units
                                                    // ahead of the camera.
                                                    output += cameraPlayer.Position + cameraPlayer.Right * relativeOffset.x + cameraPlayer.Up * relativeOffset.y + cameraPlayer.Forward * relativeOffset.z;
                                                    count++;
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // With nothing counted the blot yields zero, which adds nothing to the weighted sum in
            // GetOutputData.
            if(count != 0)
                return output / count;

            return Vector3.zero;
        }


        /// <summary>
        /// All work happens on demand in GetOutputData, so the lifecycle hooks are empty.
        /// </summary>
        protected override void Start() { }
        protected override void Update() { }
        protected override void Ended() { }
    }
}
