/*
 * Compares the outputs of the first nodes linked on aNode and bNode as ValueHolders, using the
 * operator chosen by test, and returns the outcome as a bool ValueHolder. The comparison runs on
 * every GetOutputData call. The holder is replaced only when the result differs from the last one,
 * so callers get the same instance while the result stays the same. Start stores the result as
 * DeliverData.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeCompare : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot aNode = new NodeBlot(eNodeBlotType.Getter);
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot bNode = new NodeBlot(eNodeBlotType.Getter);

        public eTestMode test = eTestMode.Equal;

        /// <summary>
        /// The last result, used to decide whether m_value can be returned again.
        /// </summary>
        [System.NonSerialized]
        private bool m_result;
        [System.NonSerialized]
        private ValueHolder m_value;

        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(bool) || 
                    desiredDeliverDataType == typeof(ValueHolder))                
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

        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> blots = base.Blots;
                
                SetNodeBlotTypeAttribute("aNode");
                SetNodeBlotTypeAttribute("bNode");
                
                blots.Add(aNode);
                blots.Add(bNode);

                return blots;
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodeCompare cloned = (NodeCompare)clonedObject;
            cloned.aNode = new NodeBlot(this.aNode);
            cloned.bNode = new NodeBlot(this.bNode);
        }

        public override bool IsDone
        {
            get { return IsPlaying; }
            protected set { base.IsDone = value; }
        }

        /// <summary>
        /// Reports -1 while Playback is playing and 0 otherwise.
        /// </summary>
        public override float Progress
        {
            get { return Playback != null && Playback.IsPlaying == true ? -1f : 0f; }
            protected set { }
        }

        /// <summary>
        /// Only the first link of each blot is used. A missing link, an unresolved node or an
        /// output that is not a ValueHolder leaves a or b null, and that null goes into
        /// ValueHolder's operators as is.
        /// </summary>
        private bool GetResult(Node demanderNode)
        {
            bool result = false;

            Node aNode = null, bNode = null;
            ValueHolder a = null, b = null;

            if (this.aNode.Count > 0)
                Playback.TryGetNode(demanderNode, this.aNode.First(), out aNode);
            if (this.bNode.Count > 0)
                Playback.TryGetNode(demanderNode, this.bNode.First(), out bNode);

            if (aNode != null)
            {
                object data = aNode.GetOutputData(demanderNode);
                if (data != null && data is ValueHolder)
                {
                    a = (ValueHolder)data;
                }
            }

            if (bNode != null)
            {
                object data = bNode.GetOutputData(demanderNode);
                if (data != null && data is ValueHolder)
                {
                    b = (ValueHolder)data;
                }
            }

            // Both inputs are fetched before the switch, so Always and AlwaysNot still evaluate
            // the linked nodes but ignore what they return.
            switch (test)
            {
                case eTestMode.Less:
                    result = a < b; break;
                case eTestMode.Greater:
                    result = a > b; break;
                case eTestMode.LessEqual:
                    result = a <= b; break;
                case eTestMode.GreaterEqual:
                    result = a >= b; break;
                case eTestMode.Equal:
                    result = a == b; break;
                case eTestMode.NotEqual:
                    result = a != b; break;
                case eTestMode.Always:
                    result = true; break;
                case eTestMode.AlwaysNot:
                    result = false; break;
            }

            return result;
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            bool result = GetResult(demanderNode);
            // On a change a new holder is created rather than the old one being Set, so a holder
            // handed out earlier keeps its old result. Example: results true, true, false return
            // holder A twice, then a new holder B.
            if (m_result != result || m_value == null)
            {
                m_value = new ValueHolder(result);
                m_result = result;
            }
            return m_value ;
        }

        protected override void Start()
        {
            DeliverData = GetOutputData(this);
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        /// <summary>
        /// The values are explicit because a serialized test is stored by number, so renumbering
        /// would change saved comparisons.
        /// </summary>
        public enum eTestMode
        {
            Less = 0,
            Greater = 1,
            LessEqual = 2,
            GreaterEqual = 3,
            Equal = 4,
            NotEqual = 5,
            Always = 6,
            AlwaysNot = 7
        }
    }
}
