/*
 * Moving and boat-switching effect names, plus a moving effect chosen by an avatar's position.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface IMovingUnitEffectProvider : IUnitEffectProvider
    {
        bool IsBoat { get; }
        
        string MovingParticleEffect { get; }
        
        string SwitchingEffect { get; }
        
        string GetMovingAvatarParticleEffect(Vector3 avatarPos);
    }
}
