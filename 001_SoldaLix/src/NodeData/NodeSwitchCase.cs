/*
 * A switch node for the graph: when played, it reads an integer from the node linked to its getter
 * blot and runs the case branch at that index, marking the other branches as done. It lists its
 * getter blot and case blots after the base blots, and it counts a node as one it controls if any
 * case blot contains that node. When cloned, it gets fresh blot instances. It does nothing in
 * Update or Ended because its update type is None.
 */
using System.Collections.Generic;
using SoldaLix.Data;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeSwitchCase : Node
    {
        public override eUpdateType UpdateType
        {
            get
            {
                return eUpdateType.None;
            }
        }

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot intNode = new NodeBlot(eNodeBlotType.Getter);

        [NodeBlotType(eNodeBlotType.FlowControl)]
        public NodeBlot[] caseNodes = new NodeBlot[]{ new NodeBlot(eNodeBlotType.FlowControl) };

        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> nodeBlots = base.Blots;

                SetNodeBlotTypeAttribute("intNode");
                SetNodeBlotTypeAttribute("caseNodes");

                nodeBlots.Add(this.intNode);
                // The case blots come after intNode in order, so case i sits one place past
                // intNode plus i.
                nodeBlots.AddRange(this.caseNodes);

                return nodeBlots;
            }
        }

        public override bool FlowControlValidator(int otherNodeId)
        {
            foreach (var case_ in this.caseNodes)
            {
                if (case_.Contains(otherNodeId))
                {
                    return true;
                }
            }

            return base.FlowControlValidator(otherNodeId);
        }

        internal override void DoneByOthers(bool includeFlowControlNodes)
        {
            base.DoneByOthers(includeFlowControlNodes);

            // Only when flow-control nodes are included is each case branch also passed to
            // DoneByOthers, beyond what the base handles.
            if (includeFlowControlNodes)
            {
                for (int i = 0; i < this.caseNodes.Length; i++)
                {
                    this.DoneByOthers(this.caseNodes[i]);
                }
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var node = (NodeSwitchCase)clonedObject;

            node.intNode = new NodeBlot(this.intNode);
            // New blots are made for the clone, so it never holds the same NodeBlot instances as
            // this node.
            node.caseNodes = new NodeBlot[this.caseNodes.Length];

            for (int i = 0; i < this.caseNodes.Length; i++)
            {
                node.caseNodes[i] = new NodeBlot(this.caseNodes[i]);
            }
        }

        protected override void Start()
        {
            // The index stays 0, so the first case runs, if no getter is connected, its node is
            // not found, or its output is not an int ValueHolder.
            int targetIndex = 0;

            if (this.intNode.Count > 0)
            {
                Node node;

                if (this.Playback.TryGetNode(this, this.intNode.First(), out node))
                {
                    object outputData = node.GetOutputData(this, null);

                    if (outputData != null)
                    {
                        var valueHolder = outputData as Playback.ValueHolder;

                        if (valueHolder != null && valueHolder.ValueType == typeof(int))
                        {
                            targetIndex = (int)valueHolder;
                        }
                    }
                }
            }

            // An index out of range, e.g. -1 or 3 with three cases, runs no branch, and the loop
            // below then marks all three cases done, since no i equals the index.
            if (targetIndex >= 0 && targetIndex < this.caseNodes.Length)
            {
                this.Playback.RunCloneNodes(this, this.caseNodes[targetIndex], this.DeliverData, true);
            }

            for (int i = 0; i < this.caseNodes.Length; i++)
            {
                if (i != targetIndex)
                {
                    this.Playback.MarkNodeAsDone(this.caseNodes[i], true, true);
                }
            }
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }
    }
}
