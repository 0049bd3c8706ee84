/*
 * Pairs a position with a scale; this is the per-LOD value the LOD transform getters return.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public struct TransformData
    {
        public Vector3 Position;
        public Vector3 Scale;
    }
}
