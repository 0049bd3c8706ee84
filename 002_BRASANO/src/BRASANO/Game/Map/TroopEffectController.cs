/*
 * Routes troop effect requests to the army effect helpers and adds a wine-collected effect.
 * TroopEffectProvider fixes the render groups and the wine effect name. TroopEffectController
 * dispatches each play, stop or particle request. Attack, dead, skill and status plays go through
 * protected virtual hooks that derived controllers can override. Stop requests call the inherited
 * helpers directly.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class TroopEffectProvider : ArmyUnitEffectProvider
    {
        public TroopEffectProvider(TroopUnit unit) : base(unit) { }

        public override HLODGroupType SelfHLODGroupType
        {
            get { return HLODGroupType.Troop; }
        }
        public override HLODGroupType EffectHLODGroupType
        {
            get { return HLODGroupType.Battle_fx; }
        }

        public string WineCollectedEffect
        {
            // Constant effect name passed to EffectSystemUtility when a troop collects wine.
            get { return "buffwine_collected"; }
        }
    }

    public class TroopEffectController : ArmyUnitEffectController
    {
        /// <summary>
        /// Typed reference to the provider, read for WineCollectedEffect, IsEnemy and
        /// SelfTransform.
        /// </summary>
        private readonly TroopEffectProvider _troopEffectProvider;

        public TroopEffectController(TroopEffectProvider provider) : base(provider)
        {
            _troopEffectProvider = provider;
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
                    // Calls the virtual StopAttack, so an override of it changes the death path.
                    // DoStopEffectType(Attack) calls StopAttackEffect directly and bypasses any
                    // such override.
                    StopAttack();
                    StopSkillEffect();
                    break;
                case EffectType.Skill:
                    PlaySkill(skillCastingHeroId, skillCastingTargetEntityId);
                    break;
                case EffectType.Status:
                    PlayStatus();
                    break;
                case EffectType.BoatSwitching:
                    PlaySwitchingEffect();
                    break;
                case EffectType.WineCollected:
                    PlayWineCollectedEffect();
                    break;
                // These four types are matched and do nothing. Any type not listed in the switch
                // also does nothing.
                case EffectType.TeleporationStart:
                case EffectType.TeleporationEnd:
                case EffectType.Protect:
                case EffectType.Occupied:
                    break;
            }
        }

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
            }
        }

        /// <summary>
        /// GroundBlood is emitted here, as for NPCs and rallies but unlike scouts.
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
            }
        }

        /// <summary>
        /// Each default hook forwards straight to its inherited helper. Overriding one changes only
        /// the play path that calls it.
        /// </summary>
        protected virtual void PlaySkill(int heroId, ulong targetEntityId)
        {
            PlaySkillEffect(heroId, targetEntityId);
        }

        protected virtual void PlayAttack()
        {
            PlayAttackEffect();
        }

        protected virtual void StopAttack()
        {
            StopAttackEffect();
        }

        protected virtual void PlayStatus()
        {
            UpdateStatusEffect();
        }

        private void PlayWineCollectedEffect()
        {
            // Attaches the wine effect to the troop's own transform, passing whether the troop is
            // an enemy and PlayAction.Normal.
            EffectSystemUtility.PlayEffectAttachTo(this, _troopEffectProvider.WineCollectedEffect, _troopEffectProvider.IsEnemy, _troopEffectProvider.SelfTransform, EffectSystem.PlayAction.Normal);
        }
    }
}
