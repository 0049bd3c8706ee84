/*
 * Plays the sub-attack effect from several sub transforms of a unit toward the unit's current
 * target. It records which sub transforms started the effect, so one stop call can stop it on each
 * of them. Plays use PlayAction.ForcePlay with an extra true argument, and stops use
 * StopAction.Immediately per sub transform. Reset forgets the recorded transforms without stopping
 * their effects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class SubFightingEffectController
    {
        private readonly IEffectRequester _effectRequester;
        private readonly ISubFightingEffectProvider _effectProvider;
        /// <summary>
        /// A set, so a sub transform that played several times is stopped only once.
        /// </summary>
        private readonly HashSet<Transform> _subTransforms = new HashSet<Transform>();

        public SubFightingEffectController(IEffectRequester effectRequester,
                                           ISubFightingEffectProvider effectProvider)
        {
            _effectRequester = effectRequester;
            _effectProvider = effectProvider;
        }

        public void Reset()
        {
            _subTransforms.Clear();
        }

        public void PlaySubAttackEffect(Transform subTransform)
        {
            string effectName = _effectProvider.SubAttackEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            if (EffectSystemUtility.PlayEffectWithTarget(_effectRequester,
                                                         effectName,
                                                         _effectProvider.IsEnemy,
                                                         _effectProvider.EffectHLODLevel,
                                                         subTransform,
                                                         _effectProvider.TargetTransform,
                                                         EffectSystem.PlayAction.ForcePlay,
                                                         true))
            {
                // Recorded only when the play succeeds, so stop calls go only to transforms that
                // started the effect.
                _subTransforms.Add(subTransform);
            }
        }

        public void StopSubAttackEffect()
        {
            string effectName = _effectProvider.SubAttackEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            // The stop call takes a sub transform, so each recorded transform is stopped on its
            // own.
            foreach (Transform subTransform in _subTransforms)
            {
                EffectSystem.StopEffectBySubTransform(_effectRequester,
                                                      subTransform,
                                                      effectName,
                                                      EffectSystem.StopAction.Immediately);
            }

            // Cleared after stopping so the next stop covers only later plays.
            _subTransforms.Clear();
        }
    }
}
