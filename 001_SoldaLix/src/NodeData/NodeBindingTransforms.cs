/*
 * Looks up the transforms bound to binderId and outputs them as a Transform[], with each holder
 * narrowed by hardpoint and childName through GetTransform. The array is built on the first
 * GetOutputData call and cached in deliverData until Reset clears it; Start publishes it as
 * DeliverData. The node always reports done, so it never waits.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeBindingTransforms : Node
    {
        public long binderId;
        public int binderType;
        public string childName = "";
        public int hardpoint;

        [System.NonSerialized]
        private Transform[] deliverData;

        /// <summary>
        /// Lists binderId among the binding transform ids this node needs.
        /// </summary>
        public override HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                HashSet<long> transformIds = base.RequiredBindingTransformIds;
                transformIds.Add(binderId);
                return transformIds;
            }
        }

        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(Transform) || desiredDeliverDataType == typeof(Transform[]))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override bool IsDone
        {
            get { return true; }
            protected set { }
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        public override float Progress
        {
            get { return IsDone ? 1 : 0; }
            protected set { }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            // When Playback has no holders for binderId, the cache stays null and the lookup is
            // retried on the next call.
            if (deliverData == null)
            {
                List<TransformHolderBase> holders = Playback.GetBindingTransforms(binderId);
                if(holders != null)
                {
                    deliverData = new Transform[holders.Count];
                    for (int i = 0; i < holders.Count; i++)
                    {
                        // One entry per holder, in holder order. A holder may yield null here, and
                        // that null is kept in the array.
                        deliverData[i] = holders[i].GetTransform(hardpoint, childName);
                    }
                }
            }
            return deliverData;
        }

        protected override void Start()
        {
            DeliverData = GetOutputData(this) as Transform[];
        }

        protected override void Update() { }

        protected override void Ended() { }

        /// <summary>
        /// Dropping the cache makes the next run resolve the bound transforms again instead of
        /// reusing the old array.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            this.deliverData = null;
        }
    }
}
