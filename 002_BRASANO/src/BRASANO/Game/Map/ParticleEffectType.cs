/*
 * Particle effect kinds: army moving, avatar moving and ground blood.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public enum ParticleEffectType
    {
        ArmyMoving,//部队移动激活
        AvatarMoving,//战士移动激活
        GroundBlood,

    }
}
