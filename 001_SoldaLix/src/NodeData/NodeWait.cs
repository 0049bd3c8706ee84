/*
 * Holds playback until its condition links pass under the Any or All rule. Start marks the wait as
 * begun. Each Update calls IsTrue and sets IsDone once IsTrue returns true. Ended clears the mark.
 * IsTrue is static and takes the playback, node, blot and mode as arguments, so it reads no state
 * of this instance.
 */
using SoldaLix.Data;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeWait : Node
    {
        public enum eWaitMode
        {
            Any,
            All
        }

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot booleanNode = new NodeBlot(eNodeBlotType.Getter);
        public eWaitMode waitMode;

        /// <summary>
        /// True from Start until Ended, and cleared by Reset; Progress reads it.
        /// </summary>
        [NonSerialized]
        private bool startingWait;

        public override eUpdateType UpdateType => eUpdateType.UpdateEveryFrames;

        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute(nameof(booleanNode));

                list.Add(booleanNode);
                return list;
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var obj = (NodeWait)clonedObject;
            obj.booleanNode = new NodeBlot(booleanNode);
        }

        /// <summary>
        /// Returns 0 with no playback or when playback is not playing, 1 once done, -1 while the
        /// wait is running, and 0 otherwise. The setter ignores writes.
        /// </summary>
        public override float Progress
        {
            get
            {
                if (Playback == null || !Playback.IsPlaying) return 0;
                if (IsDone) return 1;
                if (startingWait) return -1;
                return 0;
            }
            protected set { }
        }

        #region static
        /// <summary>
        /// Checks the inputs under the Any or All rule. A bool input passes when true. Any other
        /// input passes when its node IsDone. In All mode an unresolved link still counts, so only
        /// a false bool input or an unfinished non-bool node can hold an All wait. With no
        /// links it returns true.
        /// </summary>
        public static bool IsTrue(IGrapePlayback currentPlayback, Node currentNode, NodeBlot booleanNodeBlot, eWaitMode waitMode)
        {
            int trueCount = 0;

            for (int i = 0; i < booleanNodeBlot.Count; i++)
            {
                if (currentPlayback.TryGetNode(currentNode, booleanNodeBlot[i], out Node node))
                {
                    var obj = node.GetOutputData(currentNode);
                    // A bool output is judged by its value alone, whether or not its node IsDone.
                    // A false bool neither counts nor ends the loop.
                    if (obj is ValueHolder holder && holder.ValueType == typeof(bool))
                    {
                        if ((bool)holder)
                        {
                            trueCount++;
                            if (waitMode == eWaitMode.Any)
                            {
                                trueCount = booleanNodeBlot.Count;
                                break;
                            }
                        }
                        continue;
                    }

                    // An output that is not a bool is judged by completion: a finished node
                    // counts, and in All mode an unfinished one returns false at once.
                    if (node.IsDone)
                    {
                        trueCount++;
                        if (waitMode == eWaitMode.Any)
                        {
                            trueCount = booleanNodeBlot.Count;
                            break;
                        }
                    }
                    else
                    {
                        if (waitMode == eWaitMode.All)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (waitMode == eWaitMode.All)
                    {
                        // Example: All mode with a true bool, a finished node and an unresolved
                        // link gives 3 of 3, so the wait passes.
                        trueCount++;
                    }
                }
            }

            return trueCount == booleanNodeBlot.Count;
        }
        #endregion

        #region Unity State
        protected override void Start()
        {
            startingWait = true;
        }
        protected override void Update()
        {
            // The test runs again on every Update until it passes; nothing here limits how long it
            // waits.
            if (IsTrue(Playback, this, booleanNode, waitMode))
            {
                IsDone = true;
            }
        }
        protected override void Ended()
        {
            startingWait = false;
        }
        #endregion

        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            // Cleared after the base reset, so a reused node does not report the running value of
            // -1 from Progress.
            startingWait = false;
        }
    }
}
