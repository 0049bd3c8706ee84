/*
 * Outputs the value bound to binderId, falling back to the output of the first node linked on
 * valueNode when nothing is bound. A NodeIfElse demander instead receives a bool ValueHolder that
 * tells whether a usable value exists. The node reports binderId as a required binding value. It
 * counts as done once the value is bound or a default has been taken from valueNode.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeBindingValue : Node
    {
        public long binderId;

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot valueNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Reused bool holder returned to NodeIfElse demanders and overwritten on each such call.
        /// </summary>
        [System.NonSerialized]
        private ValueHolder temporaryValue;

        /// <summary>
        /// Set once a fallback value has been taken from valueNode; from then on IsDone is true
        /// even without a binding.
        /// </summary>
        [System.NonSerialized]
        private bool hasDefaultValue;

        public override HashSet<long> RequiredBindingValueIds
        {
            get
            {
                HashSet<long> valueIds = base.RequiredBindingValueIds;

                valueIds.Add(binderId);

                return valueIds;
            }
        }

        /// <summary>
        /// Offered for getter sockets that ask for any of the listed scalar, vector, colour,
        /// rotation, Unity object or ValueHolder types.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(string) ||
                    desiredDeliverDataType == typeof(bool) ||
                    desiredDeliverDataType == typeof(int) ||
                    desiredDeliverDataType == typeof(float) ||
                    desiredDeliverDataType == typeof(Vector2) ||
                    desiredDeliverDataType == typeof(Vector3) ||
                    desiredDeliverDataType == typeof(Vector4) ||
                    desiredDeliverDataType == typeof(Color) ||
                    desiredDeliverDataType == typeof(Quaternion) ||
                    desiredDeliverDataType == typeof(UnityEngine.Object) ||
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
                SetNodeBlotTypeAttribute("valueNode");
                blots.Add(valueNode);
                return blots;
            }
        }

        public override bool IsDone
        {
            get { return Playback != null && (Playback.HasValueBinded(binderId) || hasDefaultValue); }
            protected set { }
        }

        public override float Progress
        {
            get { return IsDone ? 1 : 0; }
            protected set { }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            ValueHolder deliverData = Playback.GetBindingValue(binderId);

            // The fallback reads Playback.Nodes directly with the id of the first link, and the
            // result is accepted only when that node returns a ValueHolder.
            if (deliverData == null && !valueNode.NoLink)
            {
                object defaultDeliverData = Playback.Nodes[valueNode.First()].GetOutputData(this);
                if (defaultDeliverData != null && defaultDeliverData is ValueHolder)
                {
                    deliverData = (ValueHolder)defaultDeliverData;
                    hasDefaultValue = true;
                }
            }

            if (demanderNode is NodeIfElse)
            {
                // A bool value counts by its own truth; any other type counts when HasValue is
                // set. Examples: a bound bool false gives false, a bound int 5 with a value gives
                // true, and nothing bound with no fallback gives false.
                bool isTrue = deliverData != null && ((deliverData.ValueType == typeof(bool) && (bool)deliverData) || (deliverData.ValueType != typeof(bool) && deliverData.HasValue));
                if (temporaryValue == null)
                {
                    temporaryValue = new ValueHolder(isTrue);
                }
                else
                {
                    temporaryValue.Set(isTrue);
                }

                return temporaryValue;
            }
            else
            {
                return deliverData;
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodeBindingValue cloned = (NodeBindingValue)clonedObject;
            cloned.valueNode = new NodeBlot(this.valueNode);
            // The clone starts without a holder, so it builds its own instead of sharing this
            // node's.
            cloned.temporaryValue = null;
        }

        protected override void Start()
        {
            ValueHolder deliverData = Playback.GetBindingValue(binderId);
            if (deliverData != null)
            {
                DeliverData = deliverData;
            }
            else
            {
                // Unlike GetOutputData, Start accepts any non-null fallback output, not only a
                // ValueHolder.
                DeliverData = null;
                if (!valueNode.NoLink)
                {
                    object defaultDeliverData = Playback.Nodes[valueNode.First()].GetOutputData(this);
                    if (defaultDeliverData != null)
                    {
                        DeliverData = defaultDeliverData;
                        hasDefaultValue = true;
                    }
                }
            }
            // The setter is empty, so doneness still comes from the binding or from
            // hasDefaultValue.
            IsDone = true;
        }

        protected override void Update() { }

        protected override void Ended() { }
    }
}
