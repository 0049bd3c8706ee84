/*
 * Plays combat effects for a map unit: an attack effect aimed from the unit at its current target,
 * a death effect placed at the unit's position, and hero skill effects with an optional skill-area
 * effect laid out between the unit and its target. Effect names, transforms and the HLOD level
 * come from the provider, and every call passes the same requester. For the attack effect, the
 * target it was last played against is kept per effect name, so repeated calls against the same
 * target do nothing. For skills, only the last skill effect name is kept, so StopSkillEffect can
 * stop it. Reset clears the attack target record but stops no effects.
 */
using System.Collections.Generic;
using UnityEngine;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    public class FightingEffectController
    {
        private readonly IEffectRequester _effectRequester;
        private readonly IFightingEffectProvider _effectProvider;

        /// <summary>
        /// <para>Key: effect name</para>
        /// <para>Value: target transform</para>
        /// </summary>
        private readonly Dictionary<string, Transform> _effectTargets = new Dictionary<string, Transform>();

        /// <summary>
        /// Name of the last skill effect that started successfully. StopSkillEffect reads it
        /// because the skill name depends on a hero id that the stop call does not receive.
        /// </summary>
        private string _playedSkillEffect = null;

        public FightingEffectController(IEffectRequester effectRequester,
                                        IFightingEffectProvider effectProvider)
        {
            _effectRequester = effectRequester;
            _effectProvider = effectProvider;
        }

        public void Reset()
        {
            ClearEffectTargets();
        }

        /// <summary>
        /// Returns early when this effect is already recorded against the same target transform.
        /// Otherwise it plays with PlayAction.Refresh and updates the record only on success.
        /// Example: after attacking A, a switch to target B fails the equality check, so the effect
        /// is replayed toward B and the entry becomes B.
        /// </summary>
        public void PlayAttackEffect()
        {
            string effectName = _effectProvider.AttackEffect;
            Transform targetTransform = _effectProvider.TargetTransform;
            if (string.IsNullOrEmpty(effectName) ||
                (TryGetEffectTarget(effectName, out Transform oldTargetTransform) &&
                 oldTargetTransform == targetTransform))
            {
                return;
            }

            if (EffectSystemUtility.PlayEffectWithTarget(_effectRequester,
                                                         effectName,
                                                         _effectProvider.IsEnemy,
                                                         _effectProvider.EffectHLODLevel,
                                                         _effectProvider.SelfTransform,
                                                         targetTransform,
                                                         EffectSystem.PlayAction.Refresh))
            {
                UpdateEffectTarget(effectName, targetTransform);
            }
        }

        public void StopAttackEffect()
        {
            string effectName = _effectProvider.AttackEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
            RemoveEffectTarget(effectName);
        }

        /// <summary>
        /// Placed at the unit's position with identity rotation instead of attached, so it stays
        /// where the unit died.
        /// </summary>
        public void PlayDeadEffect()
        {
            string effectName = _effectProvider.DeadEffect;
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

        public void StopDeadEffect()
        {
            string effectName = _effectProvider.DeadEffect;
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, effectName);
        }

        /// <summary>
        /// A missing skill effect name or an unknown target entity ends the call before the skill
        /// area is considered. A failed play still goes on to the skill area, because only the
        /// stored name depends on the result.
        /// </summary>
        public void PlaySkillEffect(int heroId, ulong targetEntityId)
        {
            HeroInfo heroInfo = _effectProvider.Hero;
            string effectName = heroInfo.GetHeroSkillEffect(heroId);
            if (string.IsNullOrEmpty(effectName))
            {
                return;
            }

            if (!_effectProvider.TryGetUnitTransform(targetEntityId, out Transform targetTransform))
            {
                return;
            }

            if (EffectSystemUtility.PlayEffectWithTarget(_effectRequester,
                                                         effectName,
                                                         _effectProvider.IsEnemy,
                                                         _effectProvider.EffectHLODLevel,
                                                         _effectProvider.SelfTransform,
                                                         targetTransform,
                                                         EffectSystem.PlayAction.Refresh))
            {
                _playedSkillEffect = effectName;
            }

            // The area is laid out toward the provider's current TargetTransform, not the
            // transform looked up for targetEntityId.
            int skillAreaId = heroInfo.GetSkillAreaId(heroId);
            PlaySkillArea(skillAreaId);
        }

        public void StopSkillEffect()
        {
            if (string.IsNullOrEmpty(_playedSkillEffect))
            {
                return;
            }

            EffectSystemUtility.StopEffect(_effectRequester, _playedSkillEffect);
            // Cleared after stopping so a second call does nothing.
            _playedSkillEffect = string.Empty;
        }

        private void PlaySkillArea(int skillAreaId)
        {
            // An area id of 0 is treated as having no area effect.
            if (skillAreaId == 0)
            {
                return;
            }

            SkillAreaSource skillAreaData = FormSystem.Table.SkillAreaTable.GetData(skillAreaId);
            if (skillAreaData == null)
            {
                return;
            }

            string skillAreaEffectName = skillAreaData.GetSkillAreaEffectName();
            if (string.IsNullOrEmpty(skillAreaEffectName))
            {
                return;
            }

            Transform selfTransform = _effectProvider.SelfTransform;
            Transform targetTransform = _effectProvider.TargetTransform;
            // Both positions are needed to place and orient the area, so it is skipped when the
            // unit has no target or no transform.
            if (selfTransform == null || targetTransform == null)
            {
                return;
            }

            GetSkillAreaPosAndRot(skillAreaData,
                                  selfTransform.position,
                                  targetTransform.position,
                                  out Vector3 skillPos,
                                  out Quaternion skillRot);
            EffectSystemUtility.PlaySkillAreaEffect(_effectRequester,
                                                    skillAreaEffectName,
                                                    _effectProvider.IsEnemy,
                                                    _effectProvider.EffectHLODLevel,
                                                    skillAreaData,
                                                    skillPos,
                                                    skillRot);
        }

        /// <summary>
        /// Anchors at self or target according to IsSelf, then offsets by anchor.x along the
        /// self-to-target direction and by anchor.y along the perpendicular (y, -x, 0) in the XY
        /// plane. Example: self (0,0,0), target (0,4,0) gives direction (0,1,0) and perpendicular
        /// (1,0,0); anchor (1,2) gives offset (2,1,0), so skillPos is (2,1,0) when IsSelf and
        /// (2,5,0) otherwise. When the direction has no x or y part, the perpendicular is zero and
        /// anchor.y has no effect.
        /// </summary>
        private void GetSkillAreaPosAndRot(SkillAreaSource skillAreaData,
                                           Vector3 selfPos,
                                           Vector3 targetPos,
                                           out Vector3 skillPos,
                                           out Quaternion skillRot)
        {
            Vector3 anchorPos = skillAreaData.IsSelf() ? selfPos : targetPos;

            Vector3 toTarget = targetPos - selfPos;
            Vector3 rightDir = new Vector3(toTarget.y, -toTarget.x, 0);

            Vector3 toTargetUnit = toTarget.normalized;
            Vector3 rightUnit = rightDir.normalized;
            Vector2 anchor = skillAreaData.GetAnchor();
            Vector3 posOffset = toTargetUnit * anchor.x + rightUnit * anchor.y;
            skillPos = anchorPos + posOffset;

            // The look rotation toward the target is split into angle and axis, and Rotation is
            // subtracted scaled by the axis's y, so the full offset applies only to a vertical
            // axis. Example: a target along +X gives 90 degrees about (0,1,0); Rotation 30 yields
            // 60 degrees about Y.
            Quaternion.LookRotation(toTarget).ToAngleAxis(out float rotAngle, out Vector3 rotAxis);
            float offsetAngle = skillAreaData.Rotation * rotAxis.y * -1f;
            skillRot = Quaternion.AngleAxis(rotAngle + offsetAngle, rotAxis);
        }

        private bool TryGetEffectTarget(string effectName, out Transform targetTransform)
        {
            return _effectTargets.TryGetValue(effectName, out targetTransform);
        }

        private void UpdateEffectTarget(string effectName, Transform targetTransform)
        {
            _effectTargets[effectName] = targetTransform;
        }

        private void RemoveEffectTarget(string effectName)
        {
            _effectTargets.Remove(effectName);
        }

        private void ClearEffectTargets()
        {
            _effectTargets.Clear();
        }
    }
}
