/*
 * Wraps the effect system for map marks, using this instance as the requester for playing one
 * effect, stopping one by name, or stopping all. It must be registered before the first play and
 * unregistered after the last stop.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapMarkEffectController : IEffectRequester
    {
        public void RegisterToEffectSystem()
        {
            EffectSystem.RegisterEffectRequester(this);
        }

        public void UnregisterFromEffectSystem()
        {
            EffectSystem.UnregisterEffectRequester(this);
        }
        
        public void PlayMarkEffect(string effectName,Transform target)
        {
            EffectSystemUtility.PlayEffectAttachTo(this, effectName, false, target);
        }
        
        public void StopMarkEffect(string effectName)
        {
            EffectSystemUtility.StopEffect(this, effectName);
        }
        
        public void StopAllMarkEffects()
        {
            EffectSystem.StopAllEffects(this);
        }
    }
}
