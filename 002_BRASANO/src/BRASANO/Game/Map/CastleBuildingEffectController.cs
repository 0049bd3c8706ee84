/*
 * Plays and stops the effects of a castle building through EffectSystemUtility, taking effect
 * names from the injected provider and passing the injected requester with every call.
 * Teleportation start and end effects are placed once at the building's current position. Upgrade
 * and combustion effects are attached to its transform so they follow it. Each method returns
 * without calling the effect system when the chosen name is null or empty. Combustion is staged:
 * the provider's list is an ordered set of stages, and one call starts the stages up to the
 * requested one and stops the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    public class CastleBuildingEffectController
    {
        /// <summary>
        /// Passed with every play and stop call, so the stop for an effect names the same requester
        /// as its play.
        /// </summary>
        private readonly IEffectRequester _effectRequester;
        private readonly ICastleBuildingEffectProvider _effectProvider;

        public CastleBuildingEffectController(IEffectRequester effectRequester,
                                              ICastleBuildingEffectProvider effectProvider)
        {
            _effectRequester = effectRequester;
            _effectProvider = effectProvider;
        }

        /// <summary>
        /// isStartingEffect picks the provider's start or end teleport name. The effect is spawned
        /// at the transform's current position with identity rotation rather than attached, so it
        /// does not follow later movement.
        /// </summary>
        public void PlayTeleportationEffect(bool isStartingEffect)
        {
            string effectName = isStartingEffect
                ? _effectProvider.TeleportationStartEffect
                : _effectProvider.TeleportationEndEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.PlayEffectAt(_effectRequester,
                                             effectName,
                                             _effectProvider.IsEnemy,
                                             _effectProvider.SelfTransform.position,
                                             Quaternion.identity);
        }

        /// <summary>
        /// Stops only the teleport effect that isStartingEffect selects, so a caller that played
        /// both start and end needs two calls.
        /// </summary>
        public void StopTeleportationEffect(bool isStartingEffect)
        {
            string effectName = isStartingEffect
                ? _effectProvider.TeleportationStartEffect
                : _effectProvider.TeleportationEndEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
        }

        /// <summary>
        /// Attaches the upgrade effect to SelfTransform with PlayAction.Normal, so it moves with
        /// the building.
        /// </summary>
        public void PlayUpgradeEffect()
        {
            string effectName = _effectProvider.UpgradeEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.PlayEffectAttachTo(_effectRequester,
                                                   effectName,
                                                   _effectProvider.IsEnemy,
                                                   _effectProvider.SelfTransform,
                                                   EffectSystem.PlayAction.Normal);
        }

        public void StopUpgradeEffect()
        {
            string effectName = _effectProvider.UpgradeEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
        }

        /// <summary>
        /// List indexes act as stages: entries below toStage are played and the rest are stopped,
        /// so lowering toStage turns off the higher stages. Example: with four entries and toStage
        /// 2, entries 0 and 1 play and 2 and 3 stop; toStage 9 is clamped to 4, so all four play
        /// and none stop; toStage 0 stops all four.
        /// </summary>
        public void PlayCombustionEffect(int toStage)
        {
            List<string> combustionEffects = _effectProvider.CombustionEffects;
            int effectCount = combustionEffects.Count;
            // Clamping keeps the first loop inside the list when toStage exceeds the number of
            // stages.
            int limitedToStage = Mathf.Min(toStage, effectCount);
            for (int i = 0; i < limitedToStage; i++)
            {
                string effectName = combustionEffects[i];
                if (string.IsNullOrEmpty(effectName))
                {
                    // Empty entries are skipped, so a stage can have no effect of its own without
                    // breaking the others.
                    continue;
                }
                EffectSystemUtility.PlayEffectAttachTo(_effectRequester,
                                                       effectName,
                                                       _effectProvider.IsEnemy,
                                                       _effectProvider.SelfTransform,
                                                       EffectSystem.PlayAction.Normal);
            }
            for (int i = limitedToStage; i < effectCount; i++)
            {
                string effectName = combustionEffects[i];
                if (string.IsNullOrEmpty(effectName))
                {
                    continue;
                }
                EffectSystemUtility.StopEffect(_effectRequester, effectName);
            }
        }

        /// <summary>
        /// Stops every combustion stage, whichever of them were actually played.
        /// </summary>
        public void StopCombustionEffect()
        {
            List<string> combustionEffects = _effectProvider.CombustionEffects;
            int effectCount = combustionEffects.Count;
            for (int i = 0; i < effectCount; i++)
            {
                string effectName = combustionEffects[i];
                if (string.IsNullOrEmpty(effectName))
                {
                    continue;
                }
                EffectSystemUtility.StopEffect(_effectRequester, effectName);
            }
        }
    }
}
