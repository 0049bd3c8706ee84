/*
 * Selects a value by index. An int from the node linked to intNode picks one of caseNodes, and
 * that case's linked node supplies the output. The lookup runs on each GetOutputData call and on
 * Start, which also publishes the result as the node's delivered data.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeValueSwitchCase : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot intNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// One blot per case, starting with a single case; each case uses only its first link.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot[] caseNodes = { new NodeBlot(eNodeBlotType.Getter) };

        [NonSerialized]
        private object m_value;

        public override eUpdateType UpdateType => eUpdateType.None;

        public override bool IsDone
        {
            get => IsPlaying;
            protected set => base.IsDone = value;
        }

        public override float Progress
        {
            get => IsPlaying ? 0 : 1;
            protected set => base.Progress = value;
        }

        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute(nameof(intNode));
                SetNodeBlotTypeAttribute(nameof(caseNodes));

                list.Add(intNode);
                // The order is the base blots, then intNode, then every case blot in index order.
                list.AddRange(caseNodes);
                return list;
            }
        }

        /// <summary>
        /// Copies every case blot into a new array, so the clone can resize or relink its cases on
        /// its own.
        /// </summary>
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var obj = (NodeValueSwitchCase)clonedObject;
            obj.intNode = new NodeBlot(intNode);
            obj.caseNodes = new NodeBlot[caseNodes.Length];
            for (int i = 0; i < caseNodes.Length; i++)
            {
                obj.caseNodes[i] = new NodeBlot(caseNodes[i]);
            }
        }

        private void GetValue()
        {
            // The index stays 0 when intNode has no link, the link does not resolve, or its output
            // is not an int ValueHolder.
            int index = 0;
            if (intNode.Count > 0 && Playback.TryGetNode(this, intNode.First(), out Node node))
            {
                var obj = node.GetOutputData(this);
                if (obj != null)
                {
                    switch (obj)
                    {
                        case ValueHolder holder:
                            if (holder.ValueType == typeof(int))
                            {
                                index = (int)holder;
                            }
                            break;
                    }
                }
            }

            // An index out of range selects no case, and m_value keeps what it held before.
            // Example: with 3 cases, 2 picks caseNodes[2], while 3 or -1 picks none.
            if (index >= 0 && index < caseNodes.Length)
            {
                if (Playback.TryGetNode(this, caseNodes[index].First(), out node))
                {
                    m_value = node.GetOutputData(this);
                }
            }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            GetValue();
            return m_value;
        }

        #region Unity State
        protected override void Start()
        {
            GetValue();
            DeliverData = m_value;
        }
        protected override void Update()
        {

        }
        protected override void Ended()
        {

        }
        #endregion
    }
}
