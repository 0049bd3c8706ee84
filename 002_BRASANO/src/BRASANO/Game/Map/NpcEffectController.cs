/*
 * Handles effect requests for NPC armies. Each play, stop and particle request goes to helpers
 * inherited from ArmyUnitEffectController. NpcEffectProvider only fixes the render groups: the
 * unit goes in the NPC group and its effects in Battle_fx. The controller keeps no state of its
 * own.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class NpcEffectProvider : ArmyUnitEffectProvider
    {
        public NpcEffectProvider(NpcUnit unit) : base(unit) { }

        public override HLODGroupType SelfHLODGroupType
        {
            get { return HLODGroupType.NPC; }
        }

        public override HLODGroupType EffectHLODGroupType
        {
            get { return HLODGroupType.Battle_fx; }
        }
    }

    public class NpcEffectController : ArmyUnitEffectController
    {
        public NpcEffectController(NpcEffectProvider provider) : base(provider) { }

        protected override void DoPlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0ul)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    PlayAttackEffect();
                    break;
                case EffectType.Dead:
                    // Death plays the dead effect and then stops the attack and skill effects, so
                    // neither keeps running on a defeated NPC.
                    PlayDeadEffect();
                    StopAttackEffect();
                    StopSkillEffect();
                    break;
                case EffectType.Skill:
                    PlaySkillEffect(skillCastingHeroId, skillCastingTargetEntityId);
                    break;
                // Status is refreshed through UpdateStatusEffect rather than simply played, and it
                // has no matching stop case below.
                case EffectType.Status:
                    UpdateStatusEffect();
                    break;
                case EffectType.BoatSwitching:
                    PlaySwitchingEffect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Attack, Dead and Skill can be stopped. Other types, such as Status or
        /// BoatSwitching, fall into the default branch and are ignored.
        /// </summary>
        protected override void DoStopEffectType(EffectType effectType)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    StopAttackEffect();
                    break;
                case EffectType.Dead:
                    StopDeadEffect();
                    break;
                case EffectType.Skill:
                    StopSkillEffect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ArmyMoving, AvatarMoving and GroundBlood are emitted. avatarName and avatarPos are used
        /// only for AvatarMoving; every other particle type is dropped.
        /// </summary>
        protected override void DoEmitParticleEffect(ParticleEffectType effectType, string avatarName, Vector3 avatarPos)
        {
            switch (effectType)
            {
                case ParticleEffectType.ArmyMoving:
                    EmitMovingParticle();
                    break;
                case ParticleEffectType.AvatarMoving:
                    EmitMovingAvatarParticle(avatarName, avatarPos);
                    break;
                case ParticleEffectType.GroundBlood:
                    EmitGroundBloodParticle();
                    break;
                default:
                    break;
            }
        }
    }
}
