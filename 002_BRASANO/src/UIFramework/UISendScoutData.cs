/*
 * Describes a scout target by its entity serial and its ground-plane X and Z. The Y coordinate is
 * dropped, and TargetUnit is left null by the constructor.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace UIFramework
{
    public class UISendScoutData : IUIData
    {
        public Unit TargetUnit;
        public ulong TargetEntitySerial;
        public float TargetX;
        public float TargetZ;

        public UISendScoutData(ulong entitylId, Vector3 entityPos)
        {
            TargetEntitySerial = entitylId;
            TargetX = entityPos.x;
            TargetZ = entityPos.z;
        }
    }
}
