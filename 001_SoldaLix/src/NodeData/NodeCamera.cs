/*
 * Hands out Playback's camera player, both on demand from GetOutputData and as DeliverData when
 * the node starts. It is offered in the add-node menu for getter sockets that want an
 * ICameraPlayer. Nothing is updated per frame.
 */
using System;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public sealed class NodeCamera : Node
    { 
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter && desiredDeliverDataType == typeof(ICameraPlayer))
            {
                return true;
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            // Read from Playback on every call, so the current camera player is returned each
            // time.
            return Playback.CameraPlayer;
        }

        protected override void Start()
        {
            DeliverData = Playback.CameraPlayer;
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }
    }
}
