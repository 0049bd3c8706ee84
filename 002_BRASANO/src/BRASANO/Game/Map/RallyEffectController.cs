/*
 * Adds a second attack layer to rally armies on top of the standard army effects.
 * RallyEffectProvider exposes the sub troop's attack effect name, and RallyEffectController feeds
 * it to a SubFightingEffectController. Main effects follow the usual play, stop and particle
 * dispatch. The sub-attack effect starts only from avatar animation frame events passed to
 * PlayAvatarUnitFrameEvent. It stops on an Attack stop or when all effects stop.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class RallyEffectProvider : ArmyUnitEffectProvider, ISubFightingEffectProvider
    {
        private readonly RallyUnit _unit;

        public RallyEffectProvider(RallyUnit unit) : base(unit)
        {
            _unit = unit;
        }

        public override HLODGroupType SelfHLODGroupType
        {
            get { return HLODGroupType.Troop; }
        }

        public override HLODGroupType EffectHLODGroupType
        {
            get { return HLODGroupType.Battle_fx; }
        }

        public string SubAttackEffect
        {
            get
            {
                // Read from the sub troop's soldier setting on every access. A null setting yields
                // an empty string instead of reading AtkEffect from null.
                var subSoldierSetting = _unit.Info.SubTroop.SoldierSetting;
                if (subSoldierSetting == null) return string.Empty;
                return subSoldierSetting.AtkEffect;
            }
        }
    }

    public class RallyEffectController : ArmyUnitEffectController
    {
        private readonly SubFightingEffectController _subFightingEffectController;

        public RallyEffectController(RallyEffectProvider provider) : base(provider)
        {
            // Built with this controller and the provider, whose ISubFightingEffectProvider side
            // exposes SubAttackEffect.
            _subFightingEffectController = new SubFightingEffectController(this, provider);
        }

        public void PlayAvatarUnitFrameEvent(AvatarUnitFrameEventParam frameEventParam)
        {
            // Frames from any clip other than Attack are ignored. The sub-attack therefore plays
            // once per attack frame event, at the transform carried in that event.
            if (frameEventParam.ClipIndex != SpriteClipIndex.Attack)
                return;
            PlaySubAttack(frameEventParam.UnitTransform);
        }

        protected override void DoPlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0ul)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    PlayAttackEffect();
                    break;
                case EffectType.Dead:
                    // Death stops the main attack and skill effects but not the sub-attack. The
                    // sub-attack is cleared only by an Attack stop or by OnStopAllEffects.
                    PlayDeadEffect();
                    StopAttackEffect();
                    StopSkillEffect();
                    break;
                case EffectType.Skill:
                    PlaySkillEffect(skillCastingHeroId, skillCastingTargetEntityId);
                    break;
                case EffectType.Status:
                    UpdateStatusEffect();
                    break;
                case EffectType.BoatSwitching:
                    PlaySwitchingEffect();
                    break;
            }
        }

        protected override void DoStopEffectType(EffectType effectType)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    StopAttackEffect();
                    // Stopping Attack also stops the sub-attack, because the sub-attack has no
                    // stop type of its own.
                    StopSubAttack();
                    break;
                case EffectType.Dead:
                    StopDeadEffect();
                    break;
                case EffectType.Skill:
                    StopSkillEffect();
                    break;
            }
        }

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
            }
        }

        protected override void OnStopAllEffects()
        {
            // The base cleanup runs first, then the sub-attack controller is reset.
            base.OnStopAllEffects();
            _subFightingEffectController.Reset();
        }

        private void PlaySubAttack(Transform unitTransform)
        {
            _subFightingEffectController.PlaySubAttackEffect(unitTransform);
        }

        private void StopSubAttack()
        {
            _subFightingEffectController.StopSubAttackEffect();
        }
    }
}
