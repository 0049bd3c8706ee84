/*
 * Spins every active delivered transform about its local Y axis each frame. It stops once
 * NodeWait.IsTrue, applied to the booleanNode connection with waitMode, returns true. Start
 * gathers the transforms and marks the wait as started; Ended and Reset clear that mark, which
 * Progress reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using SoldaLix.Data;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeRotateForever : Node
    {
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot booleanNode = new NodeBlot(eNodeBlotType.Getter);

        public NodeWait.eWaitMode waitMode;

        [NonSerialized]
        private bool startingWait;
        [NonSerialized]
        private Transform[] transforms;
        [NonSerialized]
        private int transformCount;

        public override eUpdateType UpdateType { get { return eUpdateType.UpdateEveryFrames; } }

        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute("booleanNode");
                list.Add(booleanNode);
                return list;
            }
        }

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            ((NodeRotateForever)clonedObject).booleanNode = new NodeBlot(booleanNode);
        }

        public override float Progress
        {
            get
            {
                // 0 before Start, after Ended, or with no playing playback; 1 once done; -1 while
                // still spinning.
                return (Playback == null || !Playback.IsPlaying || !startingWait) ? 0 : IsDone ? 1 : -1;
            }
            protected set
            {
            }
        }

        protected override void Start()
        {
            transformCount = this.GetObjectsOfTypeNonAlloc(ref transforms);
            startingWait = true;
        }

        protected override void Update()
        {
            // Evaluated before rotating, so the frame that ends the node still rotates once.
            bool isTrue = NodeWait.IsTrue(Playback, this, booleanNode, waitMode);
            int count = 0;
            for (int i = 0; i < transformCount; i++)
            {
                // Inactive objects are skipped but stay in the array, so they resume turning if
                // reactivated during the run.
                if (transforms[i].gameObject.activeSelf)
                    RotateTransform(transforms[i]);
                ++count;
            }
            // The node keeps spinning until isTrue, whatever count reaches.
            if (isTrue)
                IsDone = true;
        }

        private void RotateTransform(Transform t)
        {
            // 360 * DeltaTime degrees per frame is one full turn per second of DeltaTime; Rotate
            // works in local space by default.
            t.Rotate(0, 360 * DeltaTime, 0);
        }

        protected override void Ended()
        {
            startingWait = false;
        }

        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            transforms = null;
            transformCount = 0;
            startingWait = false;
        }
    }
}
