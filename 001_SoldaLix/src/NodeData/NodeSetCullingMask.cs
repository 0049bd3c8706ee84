/*
 * Sets the camera culling mask once on Start, passing Playback.Id so the mask is applied under
 * this node's playback id.
 */
using System;

using UnityEngine;

using SoldaLix.Data;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeSetCullingMask : Node
    {
        public LayerMask cullingMask = 0x7FFFFFFF;

        public override eUpdateType UpdateType { get { return eUpdateType.None; } }

        protected override void Start()
        {
            Playback.CameraPlayer.SetCullingMask(Playback.Id, cullingMask);
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }
    }
}
