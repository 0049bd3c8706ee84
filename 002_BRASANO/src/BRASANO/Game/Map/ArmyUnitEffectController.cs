/*
 * Drives an army unit's map effects on top of the moving-unit base. Attack, death and skill
 * effects are passed to a FightingEffectController built around this instance. Ground blood
 * particles and buff status effects are handled here, using data pulled from the
 * IArmyUnitEffectProvider. Derived controllers call the protected methods. UpdateStatusEffect
 * relies on the provider computing a per-call status diff, and OnStopAllEffects clears the
 * provider's current status so the next update plays every active status effect again.
 */
using UnityEngine;
using Main.Game.Common;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 協助 ArmyUnitController 更新特效呈現。
    /// </summary>
    public abstract class ArmyUnitEffectController : MovingUnitEffectController
    {
        /// <summary>
        /// Shared with the base class and the fighting controller; it supplies effect names,
        /// transforms, soldier count, boat flag and status diffs.
        /// </summary>
        private readonly IArmyUnitEffectProvider _effectProvider;

        private readonly FightingEffectController _fightingEffectController;

        /// <summary>
        /// Real time of the last accepted blood emit request, used to drop a second request made at
        /// the same instant.
        /// </summary>
        private float _bleedingTime;

        /// <summary>
        /// Created on the first successful generation, then cached and reconfigured on each emit.
        /// </summary>
        private BloodParticleEmitData _bloodParticleEmitData;

        public ArmyUnitEffectController(IArmyUnitEffectProvider effectProvider) : base(effectProvider)
        {
            _effectProvider = effectProvider;
            _fightingEffectController = new FightingEffectController(this, effectProvider);
        }

        #region 重設項目

        protected override void OnStopAllEffects()
        {
            // Emptying the provider's current status set makes its next diff see every active
            // status as new, so the effects stopped here are played again.
            _effectProvider.ClearNowStatusEffect();
            _fightingEffectController.Reset();
        }
        #endregion

        #region 供外部調用

        #region 戰鬥相關
        // 播放/停止 攻擊特效
        protected void PlayAttackEffect()
        {
            _fightingEffectController.PlayAttackEffect();
        }
        protected void StopAttackEffect()
        {
            _fightingEffectController.StopAttackEffect();

        }

        // 播放/停止 死亡特效
        protected void PlayDeadEffect()
        {
            _fightingEffectController.PlayDeadEffect();
        }
        protected void StopDeadEffect()
        {
            _fightingEffectController.StopDeadEffect();
        }

        // 播放/停止 技能特效
        protected void PlaySkillEffect(int heroId, ulong targetEntityId)
        {
            _fightingEffectController.PlaySkillEffect(heroId, targetEntityId);
        }
        protected void StopSkillEffect()
        {
            _fightingEffectController.StopSkillEffect();
        }

        /// <summary> 播放地上血跡拖把特效 </summary>
        protected void EmitGroundBloodParticle()
        {
            string effectName = _effectProvider.BloodParticleEffect;
            float nowTime = Time.realtimeSinceStartup;
            // Returns early when map particles are not allowed, no effect name is set, or a
            // request was already accepted at this same realtime instant, so several calls in one
            // instant schedule only one emit.
            if (!EffectSystem.IsAllowedToEmitMapParticle() || string.IsNullOrEmpty(effectName) || Mathf.Approximately(_bleedingTime, nowTime))
            {
                return;
            }

            _bleedingTime = nowTime;

            // The emit itself runs after a 2f delay through the scheduler, which is why the
            // callback checks the permission again.
            Singleton<BRASANO.Framework.Sechduler.ScheduleManager>.Instance.Schedule(2f, DoEmitGroundBloodParticle);
        }

        /// <summary> 根據特效表的配置生成地上血跡拖把特效 </summary>
        private bool DoEmitGroundBloodParticle(int _, float __, object ___)
        {
            // Checked again because the permission may have changed during the scheduling delay.
            if (!EffectSystem.IsAllowedToEmitMapParticle())
            {
                return false;
            }

            string effectName = _effectProvider.BloodParticleEffect;
            // Generation is only attempted while nothing is cached; if it fails, nothing is
            // emitted and the next scheduled call tries again.
            if (_bloodParticleEmitData == null
                && !EffectSystem.TryGenMapParticleEmitData(effectName, CommonDefine.MapParticleType.Blood, out _bloodParticleEmitData))
            {
                return false;
            }

            // Transforms, soldier count and boat flag are read fresh on each emit, so the cached
            // data follows the unit's current state.
            _bloodParticleEmitData.SetTransform(_effectProvider.SelfTransform, _effectProvider.TargetTransform);
            _bloodParticleEmitData.SetSoldierCountPercent(_effectProvider.SoldierShowCount);
            _bloodParticleEmitData.SetIsBoat(_effectProvider.IsBoat);
            EffectSystem.EmitMapParticle(effectName, _bloodParticleEmitData);

            // Every path returns false.
            return false;
        }

        #endregion

        #region Buff相關
        protected void UpdateStatusEffect()
        {
            // Both lists are the provider's reused buffers and are refilled on its next call, so
            // they are consumed right here.
            _effectProvider.GetStatusEffects(out var statusEffectsToPlay, out var statusEffectsToStop);

            foreach (var name in statusEffectsToPlay)
            {
                EffectSystemUtility.PlayEffectAttachTo(this, name, _effectProvider.IsEnemy
                    , _effectProvider.SelfTransform, EffectSystem.PlayAction.Normal);
            }

            foreach (string name in statusEffectsToStop)
            {
                // Ended statuses go through StopEffectAndKeepParticle rather than a plain stop.
                EffectSystemUtility.StopEffectAndKeepParticle(this, name);
            }
        }
        #endregion

        #endregion
    }
}
