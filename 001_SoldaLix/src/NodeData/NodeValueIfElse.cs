/*
 * Picks a value from one of two linked nodes, depending on a set of condition links. Each
 * GetOutputData call and each Start re-tests the conditions under the Any or All rule. It then
 * asks the true link or the false link for its output and keeps that in m_value. Start also
 * publishes the value as the node's delivered data.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeValueIfElse : Node
    {
        /// <summary>
        /// Any: one passing condition is enough. All: every linked condition must pass.
        /// </summary>
        public enum eTestMode
        {
            Any,
            All
        }

        /// <summary>
        /// May hold several condition links, and GetValue tests each one in turn.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot booleanNode = new NodeBlot(eNodeBlotType.Getter);
        public eTestMode testMode;

        /// <summary>
        /// Only the first link of trueNode and of falseNode is consulted.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot trueNode = new NodeBlot(eNodeBlotType.Getter);
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot falseNode = new NodeBlot(eNodeBlotType.Getter);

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
                SetNodeBlotTypeAttribute(nameof(booleanNode));
                SetNodeBlotTypeAttribute(nameof(trueNode));
                SetNodeBlotTypeAttribute(nameof(falseNode));

                list.Add(booleanNode);
                list.Add(trueNode);
                list.Add(falseNode);
                return list;
            }
        }

        /// <summary>
        /// Each clone gets its own copies of the three blots, so relinking one node does not change
        /// the other.
        /// </summary>
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var obj = (NodeValueIfElse)clonedObject;
            obj.booleanNode = new NodeBlot(booleanNode);
            obj.trueNode = new NodeBlot(trueNode);
            obj.falseNode = new NodeBlot(falseNode);
        }

        /// <summary>
        /// A condition passes when its output is a bool true or an int above 0; a ValueHolder of
        /// any other type never passes. In All mode, a link whose output is not a ValueHolder
        /// counts as passing, and so does a link that does not resolve. With no condition links, a
        /// count of 0 equals the link count of 0, so the true branch is taken.
        /// </summary>
        private void GetValue()
        {
            int trueCount = 0;

            for (int i = 0; i < booleanNode.Count; i++)
            {
                if (Playback.TryGetNode(this, booleanNode[i], out Node node))
                {
                    var obj = node.GetOutputData(this);
                    if (obj is ValueHolder holder)
                    {
                        if (holder.ValueType == typeof(bool))
                        {
                            if (!(bool)holder) continue;
                            trueCount++;
                            // In Any mode, one pass lifts trueCount to the full count and stops
                            // the loop. For example, Any with links false, 2 and unresolved passes
                            // on the second link.
                            if (testMode != eTestMode.Any) continue;
                            trueCount = booleanNode.Count;
                            break;
                        }

                        if (holder.ValueType != typeof(int) || (int)holder <= 0) continue;
                        trueCount++;
                        if (testMode != eTestMode.Any) continue;
                        trueCount = booleanNode.Count;
                        break;
                    }

                    // All example: links true, 5 and unresolved give 3 of 3 and choose the true
                    // branch. A false bool or an int 0 among them leaves the count short, and the
                    // false branch is taken.
                    if (testMode == eTestMode.All)
                    {
                        trueCount++;
                    }
                }
                else if (testMode == eTestMode.All)
                {
                    trueCount++;
                }
            }

            if (trueCount == booleanNode.Count)
            {
                if (Playback.TryGetNode(this, trueNode.First(), out Node node))
                {
                    m_value = node.GetOutputData(this);
                }
            }
            else
            {
                if (Playback.TryGetNode(this, falseNode.First(), out Node node))
                {
                    m_value = node.GetOutputData(this) as ValueHolder;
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
