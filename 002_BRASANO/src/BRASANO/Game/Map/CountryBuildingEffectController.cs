/*
 * Drives the protection and occupied effects of a country building, attaching both to the
 * building's transform with PlayAction.ForcePlay. A flag tracks protection, so repeated play calls
 * don't restart it, and a stop only reaches the effect system after a play has reported success.
 * Reset clears that flag without stopping anything. Occupied effects are not tracked, so every
 * play or stop call for them goes straight to the effect system.
 */
using UnityEngine;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    public class CountryBuildingEffectController
    {
        private readonly IEffectRequester _effectRequester;
        private readonly ICountryBuildingEffectProvider _effectProvider;

        /// <summary>
        /// Set from the return value of PlayEffectAttachTo, so a failed play leaves it false and
        /// the next call tries again.
        /// </summary>
        private bool _isProtectionEffectPlaying = false;

        public CountryBuildingEffectController(IEffectRequester effectRequester,
                                               ICountryBuildingEffectProvider effectProvider)
        {
             _effectRequester = effectRequester;
            _effectProvider = effectProvider;
        }

        /// <summary>
        /// Only forgets the flag. A protection effect that is already running keeps running, and
        /// the next PlayProtectionEffect call will play it again.
        /// </summary>
        public void Reset()
        {
            _isProtectionEffectPlaying = false;
        }

        public void PlayProtectionEffect()
        {
            if (_isProtectionEffectPlaying)
            {
                return;
            }

            string effectName = _effectProvider.ProtectionEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            _isProtectionEffectPlaying =
                EffectSystemUtility.PlayEffectAttachTo(_effectRequester,
                                                       effectName,
                                                       _effectProvider.IsEnemy,
                                                       _effectProvider.SelfTransform,
                                                       EffectSystem.PlayAction.ForcePlay);
        }

        public void StopProtectionEffect()
        {
            if (!_isProtectionEffectPlaying)
            {
                return;
            }

            string effectName = _effectProvider.ProtectionEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
            // Cleared after stopping so the next PlayProtectionEffect call starts the effect
            // again.
            _isProtectionEffectPlaying = false;
        }

        public void PlayOccupiedEffect()
        {
            string effectName = _effectProvider.OccupiedEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.PlayEffectAttachTo(_effectRequester,
                                                   effectName,
                                                   _effectProvider.IsEnemy,
                                                   _effectProvider.SelfTransform,
                                                   EffectSystem.PlayAction.ForcePlay);
        }

        public void StopOccupiedEffect()
        {
            string effectName = _effectProvider.OccupiedEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
        }
    }
}
