/*
 * Drives combat visuals for a guild building on the map. GuildBuildingEffectProvider supplies the
 * render groups and the hero. GuildBuildingController sends each effect request to a
 * FightingEffectController built from that same provider. Play and stop requests arrive through
 * the DoPlayEffectType and DoStopEffectType overrides. Only Attack, Dead and Skill are acted on;
 * every other effect type falls through the switch and does nothing.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class GuildBuildingEffectProvider : UnitEffectProvider, IFightingEffectProvider
    {
        /// <summary>
        /// Held so that Hero can read the unit's Info.
        /// </summary>
        private readonly GuildBuildingUnit _unit;
        public GuildBuildingEffectProvider(GuildBuildingUnit unit) : base(unit)
        {
            _unit = unit;
        }

        public override HLODGroupType SelfHLODGroupType
        {
            get { return HLODGroupType.City; }
        }
        public override HLODGroupType EffectHLODGroupType
        {
            get { return HLODGroupType.Battle_fx; }
        }

        public string AttackEffect
        {
            get { return string.Empty; }
        }

        public string DeadEffect
        {
            get { return string.Empty; }
        }

        public HeroInfo Hero
        {
            get
            {
                // Read on every access rather than cached, so it always returns whatever hero the
                // unit's Info holds at that moment.
                return _unit.Info.Hero;
            }
        }
    }

    public class GuildBuildingController : UnitEffectController
    {
        private readonly GuildBuildingEffectProvider _effectProvider;
        private readonly FightingEffectController _fightingEffectController;

        public GuildBuildingController(GuildBuildingEffectProvider provider) : base(provider)
        {
            _effectProvider = provider;
            // Created after base(provider) has run, and given both this controller and the
            // provider. Every attack, dead and skill effect goes through this one instance.
            _fightingEffectController = new FightingEffectController(this, provider);
        }

        protected override void DoPlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0ul)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    PlayAttack();
                    break;
                case EffectType.Dead:
                    PlayDeadEffect();
                    break;
                case EffectType.Skill:
                    PlaySkill(skillCastingHeroId, skillCastingTargetEntityId);
                    break;
            }
        }

        protected override void DoStopEffectType(EffectType effectType)
        {
            switch (effectType)
            {
                case EffectType.Attack:
                    StopAttack();
                    break;
                case EffectType.Dead:
                    StopDeadEffect();
                    break;
                case EffectType.Skill:
                    StopSkill();
                    break;
            }
        }

        /// <summary>
        /// Guild buildings emit no particles, so every particle request, including avatar name and
        /// position, is ignored.
        /// </summary>
        protected override void DoEmitParticleEffect(ParticleEffectType effectType, string avatarName = "", Vector3 avatarPos = new Vector3())
        {
        }

        protected override void OnStopAllEffects()
        {
            // Only the fighting controller is reset here; base.OnStopAllEffects is not called.
            _fightingEffectController.Reset();
        }

        private void PlayAttack()
        {
            _fightingEffectController.PlayAttackEffect();
        }

        private void StopAttack()
        {
            _fightingEffectController.StopAttackEffect();
        }

        private void PlayDeadEffect()
        {
            // The dead effect starts first and any running attack effect is stopped after it, so
            // attack visuals do not outlast the death.
            _fightingEffectController.PlayDeadEffect();
            StopAttack();
        }

        private void StopDeadEffect()
        {
            _fightingEffectController.StopDeadEffect();
        }

        private void PlaySkill(int heroId, ulong targetEntityId)
        {
            _fightingEffectController.PlaySkillEffect(heroId, targetEntityId);
        }

        private void StopSkill()
        {
            _fightingEffectController.StopSkillEffect();
        }
    }
}
