/*
 * Gives scouts only movement visuals: the boat-switching effect and moving particles.
 * ScoutEffectProvider places the scout in the Troop render group and its effects in Battle_fx.
 * ScoutEffectController ignores every other play request and all stop requests.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class ScoutEffectProvider : MovingUnitEffectProvider
    {
        public ScoutEffectProvider(ScoutUnit unit) : base(unit) { }

        public override HLODGroupType SelfHLODGroupType
        {
            get { return HLODGroupType.Troop; }
        }

        public override HLODGroupType EffectHLODGroupType
        {
            get { return HLODGroupType.Battle_fx; }
        }
    }

    public class ScoutEffectController : MovingUnitEffectController
    {
        public ScoutEffectController(ScoutEffectProvider provider) : base(provider) { }

        protected override void DoPlayEffectType(EffectType effectType, int skillCastingHeroId = 0, ulong skillCastingTargetEntityId = 0ul)
        {
            switch (effectType)
            {
                case EffectType.BoatSwitching:
                    PlaySwitchingEffect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Scouts start no attack, dead or skill effects, so every stop request is a no-op.
        /// </summary>
        protected override void DoStopEffectType(EffectType effectType)
        {
        }

        /// <summary>
        /// Only ArmyMoving and AvatarMoving are handled; GroundBlood and any other type is dropped.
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
            }
        }

        /// <summary>
        /// Left empty, without calling base.OnStopAllEffects.
        /// </summary>
        protected override void OnStopAllEffects()
        {

        }
    }
}
