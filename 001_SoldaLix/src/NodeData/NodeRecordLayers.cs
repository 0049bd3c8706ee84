/*
 * Records a map from transform to layer for the children of every delivered transform and offers
 * that map to Getter connections. Start rebuilds the map only when idCompareOp.Changed reports
 * true for the delivered set. GetOutputData always returns the same dictionary instance, so a
 * reader sees whatever the last rebuild recorded. Reset clears or replaces both the map and the
 * comparer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeRecordLayers : Node
    {
        [NonSerialized]
        private Transform[] deliverTransforms;

        [NonSerialized]
        private Data.TransformIDCompareOperator idCompareOp = new Data.TransformIDCompareOperator();
        /// <summary>
        /// Cleared and refilled in place, so the instance returned by GetOutputData stays valid
        /// across Starts.
        /// </summary>
        [NonSerialized]
        private Dictionary<Transform, int> layersMap = new Dictionary<Transform, int>();

        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, Data.eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == Data.eNodeBlotType.Getter && desiredDeliverDataType == typeof(Dictionary<Transform, int>))
                return true;
            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType { get { return eUpdateType.None; } }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            return layersMap;
        }

        protected override void Start()
        {
            // deliverTransforms is reused between runs; only the first transformCount entries are
            // current.
            int transformCount = this.GetObjectsOfTypeNonAlloc(ref deliverTransforms);
            if (idCompareOp.Changed(transformCount, deliverTransforms))
            {
                layersMap.Clear();
                for (int i = 0; i < transformCount; i++)
                    TransformUtil.GetLayersMap(TransformUtil.GetChildren(deliverTransforms[i]), layersMap);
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
            // A clone gets new map and comparer instances instead of clearing ones that may still
            // be referenced elsewhere.
            if (resetForClone)
            {
                layersMap = new Dictionary<Transform, int>();
                idCompareOp = new Data.TransformIDCompareOperator();
            }
            else
            {
                layersMap.Clear();
                idCompareOp.Reset();
            }
        }
    }
}
