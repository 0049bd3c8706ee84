/*
 * Counts how many times this node is started and reports done once the count reaches a limit. The
 * limit is read on the first Start. It is maxCount, unless the node linked to maxCountNode
 * resolves and gives an int. int.MinValue marks both counters as not yet read. Reset puts that
 * sentinel back, so the next Start reads the limit again.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeTurn : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot maxCountNode = new NodeBlot(eNodeBlotType.Getter);
        /// <summary>
        /// Fallback limit, used when the link gives no int value.
        /// </summary>
        public int maxCount = 1;

        /// <summary>
        /// int.MinValue is the sentinel Parse checks to decide whether the limit still has to be
        /// read.
        /// </summary>
        [NonSerialized]
        private int max = int.MinValue;
        [NonSerialized]
        private int cur = int.MinValue;

        public override eUpdateType UpdateType => eUpdateType.None;
        public override bool Singleton => true;

        /// <summary>
        /// Example with a limit of 3: successive Starts set cur to 1, 2 and 3, and IsDone turns
        /// true on the third.
        /// </summary>
        public override bool IsDone
        {
            get => cur >= max;
            protected set => base.IsDone = value;
        }

        /// <summary>
        /// Fraction of starts done; for example, 2 starts against a limit of 4 gives 0.5.
        /// </summary>
        public override float Progress
        {
            get => (float)cur / max;
            protected set => base.Progress = value;
        }

        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute(nameof(maxCountNode));

                list.Add(maxCountNode);
                return list;
            }
        }

        /// <summary>
        /// Gives the clone its own NodeBlot instance, so relinking one node leaves the other alone.
        /// </summary>
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var obj = (NodeTurn)clonedObject;
            obj.maxCountNode = new NodeBlot(maxCountNode);
        }

        private void Parse()
        {
            if (max == int.MinValue)
            {
                cur = 0;
                max = maxCount;
                // A linked value replaces maxCount only if it is a ValueHolder holding an int; any
                // other output keeps maxCount.
                if (Playback.TryGetNode(this, maxCountNode.First(), out Node countNode))
                {
                    var result = countNode.GetOutputData(this) as ValueHolder;
                    if (result != null && result.ValueType == typeof(int)) max = (int)result;
                }
            }
        }

        #region Unity State
        protected override void Start()
        {
            Parse();
            // The increment comes after Parse, so the first Start counts as 1, not 0.
            cur++;
        }
        protected override void Update() { }
        protected override void Ended() { }
        #endregion

        internal override void Reset(bool resetForClone)
        {
            // Both sentinels are restored before the base reset, so a reused or cloned node reads
            // its limit again.
            max = int.MinValue;
            cur = int.MinValue;
            base.Reset(resetForClone);
        }
    }
}
