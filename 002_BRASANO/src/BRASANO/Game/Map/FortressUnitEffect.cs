/*
 * Plays the effects of a fortress building, which takes part only in fighting.
 * FortressEffectProvider reports the Fortress and Battle_fx HLOD groups, takes its attack effect
 * name from the soldier setting of the fortress's troop and has no death effect.
 * FortressEffectController sends attack and skill requests to a single fighting sub-controller. A
 * death request plays nothing and instead stops any running attack and skill effects.
 */
using GameEngine.Data.Client;
using GameMap.Runtime;

namespace BRASANO.Game.Map
{

    /// <summary>要塞建築單位表演提供者</summary>
    public class FortressEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
    {
        /// <summary>要塞建築單位</summary>
        private readonly FortressUnit _unit;

        /// <summary>建構函式</summary>
        /// <param name="unit">要塞建築單位</param>
        public FortressEffectProvider(FortressUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary>單位自身的 HLode 族群類型</summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                return HLODGroupType.Fortress;
            }
        }

        /// <summary>單位特效的 HLode 族群類型</summary>
        public override HLODGroupType EffectHLODGroupType
        {
            get
            {
                return HLODGroupType.Battle_fx;
            }
        }

        /// <summary>普攻表演名稱</summary>
        public string AttackEffect
        {
            get
            {
                // The attack name follows the troop's current soldier setting, and an empty name
                // is returned when there is no setting.
                var setting = _unit.Info.Troop.SoldierSetting;

                if (setting == null)
                {
                    return string.Empty;
                }

                return setting.AtkEffect;
            }
        }

        /// <summary>死亡表演名稱</summary>
        public string DeadEffect
        {
            get
            {
                // There is no death effect name. On death the controller stops attack and skill
                // instead.
                return string.Empty;
            }
        }

        /// <summary>玩家英雄資料</summary>
        public HeroInfo Hero
        {
            get
            {
                return _unit.Info.Hero;
            }
        }
    }

    #region Unit Controller

    /// <summary>要塞建築單位表演控制器</summary>
    public class FortressEffectController : UnitEffectController
    {
        /// <summary>戰鬥表演控制者</summary>
        private readonly FightingEffectController _fightingEffectController;

        /// <summary>建構函式</summary>
        /// <param name="provider">要塞建築單位的表演提供者</param>
        public FortressEffectController(FortressEffectProvider provider) : base(provider)
        {
            _fightingEffectController = new FightingEffectController(this, provider);
        }

        /// <summary>執行單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        /// <param name="castingSkillHeroId">正在執行技能的英雄 Id</param>
        /// <param name="castingSkillTargetEntityId">技能鎖定的目標實體編號</param>
        protected override void DoPlayEffectType(
          EffectType effectType,
          int castingSkillHeroId = 0,
          ulong castingSkillTargetEntityId = 0)
        {
            // Only Attack, Dead and Skill are handled, and other types are ignored.
            switch (effectType)
            {
                case EffectType.Attack:
                    PlayAttack();
                    break;

                // Playing Dead shows no effect of its own: it stops the attack first and then the
                // skill, so neither keeps running after the fortress dies.
                case EffectType.Dead:
                    StopAttack();
                    StopSkill();
                    break;

                case EffectType.Skill:
                    PlaySkill(castingSkillHeroId, castingSkillTargetEntityId);
                    break;
            }
        }

        /// <summary>停止單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        protected override void DoStopEffectType(EffectType effectType)
        {
            // Dead has no stop case because playing it starts nothing, so only Skill and Attack
            // can be stopped.
            switch (effectType)
            {
                case EffectType.Skill:
                    StopSkill();
                    break;

                case EffectType.Attack:
                    StopAttack();
                    break;
            }
        }

        /// <summary>發射粒子表演</summary>
        /// <param name="effectType">效果類型</param>
        /// <param name="avatarName">頭像名稱</param>
        /// <param name="avatarPos">頭像位置</param>
        protected override void DoEmitParticleEffect(ParticleEffectType effectType, string avatarName = "", UnityEngine.Vector3 avatarPos = default(UnityEngine.Vector3))
        {
        }

        /// <summary> 停止所有表演 </summary>
        protected override void OnStopAllEffects()
        {
            // The fighting sub-controller is the only one, so resetting it covers every effect
            // this controller starts.
            _fightingEffectController.Reset();
        }

        /// <summary>播放技能效果</summary>
        private void PlaySkill(int heroIndex, ulong targetEntityId)
        {
            _fightingEffectController.PlaySkillEffect(heroIndex, targetEntityId);
        }

        /// <summary>停止技能效果</summary>
        private void StopSkill()
        {
            _fightingEffectController.StopSkillEffect();
        }

        /// <summary>播放要塞攻擊效果</summary>
        private void PlayAttack()
        {
            _fightingEffectController.PlayAttackEffect();
        }

        /// <summary>停止要塞攻擊效果</summary>
        private void StopAttack()
        {
            _fightingEffectController.StopAttackEffect();
        }
    }

    #endregion
}
