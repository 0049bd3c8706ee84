/*
 * Drives the visual effects of the main castle unit on the map. CastleEffectProvider supplies
 * fixed effect names and HLOD groups, plus live values read from the castle's Info: hero,
 * protection effect and wall health. CastleEffectController turns play and stop requests for an
 * EffectType into calls on three sub-controllers, all built with this controller and the one
 * provider. Attack, death and skill go to the fighting sub-controller, protection to the
 * country-building one, and teleport, upgrade and combustion to the castle-building one. The
 * combustion level is chosen from the wall's remaining health each time that effect is played.
 */
using GameEngine.Data.Client;
using GameMap.Runtime;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{

    /// <summary>主城建築單位表演提供者</summary>
    public class CastleEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
        , ICountryBuildingEffectProvider
        , ICastleBuildingEffectProvider
    {
        /// <summary>
        /// The castle whose Info is read on every property access, so hero, protection effect and
        /// wall health reflect its current data rather than values taken at construction.
        /// </summary>
        private readonly CastleUnit _unit;

        /// <summary>建構函式</summary>
        /// <param name="unit">主城建築單位</param>
        public CastleEffectProvider(CastleUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary>單位自身的 HLode 族群類型</summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                // The castle itself is placed in the Player HLOD group, while its effects go to
                // the Battle_fx group below.
                return HLODGroupType.Player;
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
                return "death_attack";
            }
        }

        /// <summary>死亡表演名稱</summary>
        public string DeadEffect
        {
            get
            {
                return "death_castle";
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

        /// <summary>保護效果名稱</summary>
        public string ProtectionEffect
        {
            get
            {
                return _unit.Info.ProtectEffect;
            }
        }

        /// <summary>遭佔領效果</summary>
        public string OccupiedEffect
        {
            get
            {
                // No occupied effect name is defined for the castle, so an empty name is returned.
                return string.Empty;
            }
        }

        /// <summary>傳送起始點效果名稱</summary>
        public string TeleportationStartEffect
        {
            get
            {
                return "player_teleport_start";
            }
        }

        /// <summary>傳送終點效果名稱</summary>
        public string TeleportationEndEffect
        {
            get
            {
                return "player_teleport_end";
            }
        }

        /// <summary>升級效果名稱</summary>
        public string UpgradeEffect
        {
            get
            {
                return "player_congratulations";
            }
        }

        /// <summary>燃燒效果</summary>
        public List<string> CombustionEffects
        {
            get
            {
                // Unlike the other effects this is a list of names, taken from the EffectUtility
                // table rather than from the castle's own data.
                return EffectUtility.EffectName.Map_Castle_Combustion_List;
            }
        }

        /// <summary>取得城牆剩餘血量百分比</summary>
        public float GetWallNowHealthPercent()
        {
            // PlayCastleCombustionEffect reads this to choose the burning level, and the
            // controller clamps it to 0..1, so values outside that range are handled there.
            return _unit.Info.WallInfo.NowHealthPercent;
        }
    }

    /// <summary>主城建築單位表演控制者</summary>
    public class CastleEffectController : UnitEffectController
    {
        /// <summary>
        /// Kept with its concrete type so the controller can call GetWallNowHealthPercent directly.
        /// </summary>
        private readonly CastleEffectProvider _effectProvider;

        /// <summary>
        /// The three sub-controllers split the work by effect family, and each is created in the
        /// constructor.
        /// </summary>
        private readonly FightingEffectController _fightingEffectController;

        private readonly CountryBuildingEffectController _countryBuildingEffectController;

        private readonly CastleBuildingEffectController _castleBuildingEffectController;

        /// <summary>建構函式</summary>
        /// <param name="provider">主城建築單位的表演提供者</param>
        public CastleEffectController(CastleEffectProvider provider) : base(provider)
        {
            _effectProvider = provider;
            // Every sub-controller receives this controller and the same provider, which
            // implements all three of their provider interfaces.
            _fightingEffectController = new FightingEffectController(this, provider);
            _countryBuildingEffectController = new CountryBuildingEffectController(this, provider);
            _castleBuildingEffectController = new CastleBuildingEffectController(this, provider);
        }

        /// <summary>執行單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        /// <param name="skillCastingHeroId">正在執行技能的英雄 Id</param>
        /// <param name="skillCastingTargetEntityId">技能鎖定的目標實體編號</param>
        protected override void DoPlayEffectType(
          EffectType effectType,
          int skillCastingHeroId = 0,
          ulong skillCastingTargetEntityId = 0)
        {
            // Routes each requested effect type to its sub-controller, and types with no case
            // here, such as Occupied, are ignored without error. The hero id and target entity id
            // are only used for Skill and otherwise keep their default of 0.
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

                case EffectType.Protect:
                    PlayProtectEffect();
                    break;

                // The start and the end of a teleport share one method and differ only by the flag
                // passed on.
                case EffectType.TeleporationStart:
                    PlayTeleportationEffect(true);
                    break;

                case EffectType.TeleporationEnd:
                    PlayTeleportationEffect(false);
                    break;

                case EffectType.CastleUpgrade:
                    PlayCastleUpgradeEffect();
                    break;

                case EffectType.CastleCombustion:
                    PlayCastleCombustionEffect();
                    break;
            }
        }

        /// <summary>停止單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        protected override void DoStopEffectType(EffectType effectType)
        {
            // Mirrors DoPlayEffectType case for case, so a type that is ignored on play is also
            // ignored on stop.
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

                case EffectType.Protect:
                    StopProtectEffect();
                    break;

                case EffectType.TeleporationStart:
                    StopTeleporationEffect(true);
                    break;

                case EffectType.TeleporationEnd:
                    StopTeleporationEffect(false);
                    break;

                case EffectType.CastleUpgrade:
                    StopCastleUpgradeEffect();
                    break;

                case EffectType.CastleCombustion:
                    StopCastleCombustionEffect();
                    break;
            }
        }

        /// <summary>發射粒子表演</summary>
        /// <param name="effectType">效果類型</param>
        /// <param name="avatarName">頭像名稱</param>
        /// <param name="avatarPos">頭像位置</param>
        protected override void DoEmitParticleEffect(ParticleEffectType effectType, string avatarName = "", Vector3 avatarPos = default(Vector3))
        {
        }

        /// <summary> 停止所有表演 </summary>
        protected override void OnStopAllEffects()
        {
            // Resets the fighting and country-building sub-controllers. The castle-building
            // sub-controller, which holds teleport, upgrade and combustion, is not reset by this
            // method.
            _fightingEffectController.Reset();
            _countryBuildingEffectController.Reset();
        }

        /// <summary> 播放攻擊效果   </summary>
        private void PlayAttack()
        {
            _fightingEffectController.PlayAttackEffect();
        }

        /// <summary> 停止攻擊效果   </summary>
        private void StopAttack()
        {
            _fightingEffectController.StopAttackEffect();
        }

        /// <summary> 播放死亡效果   </summary>
        private void PlayDeadEffect()
        {
            _fightingEffectController.PlayDeadEffect();

            // 主城死亡時一併試著關閉攻擊表演: 因有時主城的攻擊狀態會缺少攻擊結束狀態 
            StopAttack();
        }

        /// <summary> 停止死亡效果   </summary>
        private void StopDeadEffect()
        {
            _fightingEffectController.StopDeadEffect();
        }

        /// <summary> 播放技能效果   </summary>
        private void PlaySkill(int heroId, ulong targetEntityId)
        {
            _fightingEffectController.PlaySkillEffect(heroId, targetEntityId);
        }

        /// <summary> 停止技能效果   </summary>
        private void StopSkill()
        {
            _fightingEffectController.StopSkillEffect();
        }

        /// <summary> 播放保護效果   </summary>
        private void PlayProtectEffect()
        {
            _countryBuildingEffectController.PlayProtectionEffect();
        }

        /// <summary> 停止保護效果   </summary>
        private void StopProtectEffect()
        {
            _countryBuildingEffectController.StopProtectionEffect();
        }

        /// <summary> 播放傳送效果 </summary>
        private void PlayTeleportationEffect(bool isStartingEffect)
        {
            // StopAttack runs after the teleport effect for both the start and the end of a
            // teleport, because the same method serves both flag values.
            _castleBuildingEffectController.PlayTeleportationEffect(isStartingEffect);
            StopAttack(); // 主城傳送起始時需試著關閉攻擊效果
        }

        /// <summary> 停止傳送效果 </summary>
        private void StopTeleporationEffect(bool isStartingEffect)
        {
            _castleBuildingEffectController.StopTeleportationEffect(isStartingEffect);
        }

        /// <summary> 播放升級效果 </summary>
        private void PlayCastleUpgradeEffect()
        {
            _castleBuildingEffectController.PlayUpgradeEffect();
        }

        /// <summary> 停止升級效果 </summary>
        public void StopCastleUpgradeEffect()
        {
            _castleBuildingEffectController.StopUpgradeEffect();
        }

        /// <summary> 播放燃燒效果 </summary>
        private void PlayCastleCombustionEffect()
        {
            // The clamp keeps odd wall values in range: 1.4 becomes 1 and so plays nothing, while
            // -0.2 becomes 0 and plays at rate 3.
            var wallPercent = Mathf.Clamp01(_effectProvider.GetWallNowHealthPercent());

            // A full wall, within float tolerance of 1, plays no combustion at all and leaves any
            // running combustion effect as it is.
            if (Mathf.Approximately(wallPercent, 1.0f))
            {
                return;
            }

            // Wall health maps to a rate: 0.3 or less gives 3, above 0.3 and below 0.85 gives 2,
            // and from 0.85 up to just below 1 gives 1. For example, 0.5 gives 2, 0.85 gives 1 and
            // 0.3 gives 3.
            int playRate = 0;

            if (wallPercent <= 0.3f)
            {
                playRate = 3;
            }
            else if (wallPercent < 0.85f)
            {
                playRate = 2;
            }
            else if (wallPercent < 1.0f)
            {
                playRate = 1;
            }

            // The rate is passed on unchanged, and the castle-building sub-controller decides how
            // it affects the burning effect.
            _castleBuildingEffectController.PlayCombustionEffect(playRate);
        }

        /// <summary> 停止燃燒效果 </summary>
        private void StopCastleCombustionEffect()
        {
            _castleBuildingEffectController.StopCombustionEffect();
        }
    }
}
