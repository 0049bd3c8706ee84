/*
 * Covers the effects of the city-like buildings: ordinary cities, bunkers, battlefield cities and
 * battlefield headquarters. Every provider sets the same HLOD groups (City for the building,
 * Battle_fx for its effects), returns empty attack and death names, uses the same occupied effect
 * name and reads the hero from its unit's Info. The providers differ only in where the protection
 * effect name comes from. CityEffectController has one constructor per provider type, and each
 * builds the same fighting and country-building sub-controllers around the given provider. Play
 * and stop requests are served only for skill, protection and occupied effects.
 */
using GameEngine.Data.Client;
using GameMap.Runtime;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>城鎮建築單位表演提供者</summary>
    public class CityEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
        , ICountryBuildingEffectProvider
    {
        /// <summary>城鎮建築單位</summary>
        private readonly CityUnit _unit;

        /// <summary>建構函式</summary>
        /// <param name="unit">城鎮建築單位</param>
        public CityEffectProvider(CityUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary>單位自身的 HLode 族群類型</summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                return HLODGroupType.City;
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
                // Cities have no attack or death effect names of their own, so both are returned
                // empty.
                return string.Empty;
            }
        }

        /// <summary>死亡表演名稱</summary>
        public string DeadEffect
        {
            get
            {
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

        /// <summary>保護效果名稱</summary>
        public string ProtectionEffect
        {
            get
            {
                // Read from LevelTableSetting on each access. When that row is null, an empty name
                // is returned rather than dereferencing null.
                var setting = _unit.Info.LevelTableSetting;

                if (setting == null)
                {
                    return string.Empty;
                }

                return setting.ProtectionEffect;
            }
        }

        /// <summary>遭佔領效果</summary>
        public string OccupiedEffect
        {
            get
            {
                // The same occupied effect name is used by all four providers in this file.
                return "city_capture_02";
            }
        }
    }

    /// <summary>城堡建築單位表演提供者</summary>
    public class BunkerEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
        , ICountryBuildingEffectProvider
    {
        /// <summary>城堡建築單位</summary>
        private readonly BunkerUnit _unit;

        /// <summary>建構函式</summary>
        /// <param name="unit">城堡建築單位</param>
        public BunkerEffectProvider(BunkerUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary>單位自身的 HLode 族群類型</summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                return HLODGroupType.City;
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
                // Same empty attack and death names as CityEffectProvider.
                return string.Empty;
            }
        }

        /// <summary>死亡表演名稱</summary>
        public string DeadEffect
        {
            get
            {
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

        /// <summary>保護效果名稱</summary>
        public string ProtectionEffect
        {
            get
            {
                // Unlike the other providers here, a bunker does no table lookup and always
                // returns an empty protection name.
                return string.Empty;
            }
        }

        /// <summary>遭佔領效果</summary>
        public string OccupiedEffect
        {
            get
            {
                return "city_capture_02";
            }
        }
    }

    /// <summary>
    /// 戰場城市建築單位表演提供者
    /// </summary>
    public class BattlefieldCityEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
        , ICountryBuildingEffectProvider
    {
        /// <summary>
        /// 戰場城市建築單位
        /// </summary>
        private readonly BattlefieldCityUnit _unit;

        /// <summary>
        /// 建構函式
        /// </summary>
        /// <param name="unit">戰場城市建築單位</param>
        public BattlefieldCityEffectProvider(BattlefieldCityUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary>
        /// 單位自身的 HLode 族群類型
        /// </summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                return HLODGroupType.City;
            }
        }

        /// <summary>
        /// 單位特效的 HLode 族群類型
        /// </summary>
        public override HLODGroupType EffectHLODGroupType
        {
            get
            {
                return HLODGroupType.Battle_fx;
            }
        }

        /// <summary>
        /// 普攻表演名稱
        /// </summary>
        public string AttackEffect
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 死亡表演名稱
        /// </summary>
        public string DeadEffect
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 玩家英雄資料
        /// </summary>
        public HeroInfo Hero
        {
            get
            {
                return _unit.Info.Hero;
            }
        }

        /// <summary>
        /// 保護效果名稱
        /// </summary>
        public string ProtectionEffect
        {
            get
            {
                // Read from the battlefield city's TableSetting rather than a level table, and a
                // null row yields an empty name.
                var setting = _unit.Info.TableSetting;

                if (setting == null)
                {
                    return string.Empty;
                }

                return setting.ProtectionEffect;
            }
        }

        /// <summary>
        /// 遭佔領效果
        /// </summary>
        public string OccupiedEffect
        {
            get
            {
                return "city_capture_02";
            }
        }
    }

    /// <summary> 戰場本部 </summary>
    public class BattlefieldHQEffectProvider
        : UnitEffectProvider
        , IFightingEffectProvider
        , ICountryBuildingEffectProvider
    {
        /// <summary> 戰場本部單位 </summary>
        private readonly BattlefieldHQUnit _unit;

        /// <summary> 建構函式 </summary>
        /// <param name="unit">戰場本部單位</param>
        public BattlefieldHQEffectProvider(BattlefieldHQUnit unit) : base(unit)
        {
            _unit = unit;
        }

        /// <summary> 單位自身的 HLode 族群類型 </summary>
        public override HLODGroupType SelfHLODGroupType
        {
            get
            {
                return HLODGroupType.City;
            }
        }

        /// <summary> 單位特效的 HLode 族群類型 </summary>
        public override HLODGroupType EffectHLODGroupType
        {
            get
            {
                return HLODGroupType.Battle_fx;
            }
        }

        /// <summary> 普攻表演名稱 </summary>
        public string AttackEffect
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary> 死亡表演名稱 </summary>
        public string DeadEffect
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary> 玩家英雄資料 </summary>
        public HeroInfo Hero
        {
            get
            {
                return _unit.Info.Hero;
            }
        }

        /// <summary> 保護效果名稱 </summary>
        public string ProtectionEffect
        {
            get
            {
                // Same null guard as the other providers, with the row typed as BattlefieldHQRow.
                BattlefieldHQRow setting = _unit.Info.TableSetting;

                if (setting == null)
                {
                    return string.Empty;
                }

                return setting.ProtectionEffect;
            }
        }

        /// <summary>
        /// 遭佔領效果
        /// </summary>
        public string OccupiedEffect
        {
            get
            {
                return "city_capture_02";
            }
        }
    }

    /// <summary>城鎮建築單位表演控制者</summary>
    public class CityEffectController : UnitEffectController
    {
        /// <summary>戰鬥表演控制者</summary>
        private readonly FightingEffectController _fightingEffectController;

        /// <summary>
        /// Serves both protection and occupied effects, while skills go through the fighting
        /// sub-controller.
        /// </summary>
        private readonly CountryBuildingEffectController _countryBuildingEffectController;

        /// <summary>建構函式</summary>
        /// <param name="provider">城鎮建築單位的表演提供者</param>
        public CityEffectController(CityEffectProvider provider) : base(provider)
        {
            // The four constructors differ only in the provider type they accept. All of them
            // create the same two sub-controllers with this controller and the given provider.
            _fightingEffectController = new FightingEffectController(this, provider);
            _countryBuildingEffectController = new CountryBuildingEffectController(this, provider);
        }

        /// <summary>建構函式</summary>
        /// <param name="provider">城堡建築單位的表演提供者</param>
        public CityEffectController(BunkerEffectProvider provider) : base(provider)
        {
            // The bunker provider passed here returns empty attack, death and protection names.
            _fightingEffectController = new FightingEffectController(this, provider);
            _countryBuildingEffectController = new CountryBuildingEffectController(this, provider);
        }

        /// <summary>建構函式</summary>
        /// <param name="provider">戰場城市建築單位的表演提供者</param>
        public CityEffectController(BattlefieldCityEffectProvider provider) : base(provider)
        {
            // The battlefield city provider takes its protection name from its TableSetting row.
            _fightingEffectController = new FightingEffectController(this, provider);
            _countryBuildingEffectController = new CountryBuildingEffectController(this, provider);
        }

        /// <summary>建構函式</summary>
        /// <param name="provider">戰場本部單位表演提供者</param>
        public CityEffectController(BattlefieldHQEffectProvider provider) : base(provider)
        {
            // The headquarters provider takes its protection name from its BattlefieldHQRow.
            _fightingEffectController = new FightingEffectController(this, provider);
            _countryBuildingEffectController = new CountryBuildingEffectController(this, provider);
        }

        /// <summary>執行單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        /// <param name="skillCastingHeroId">正在執行技能的英雄 ID</param>
        /// <param name="skillCastingEntityId">技能鎖定的目標實體編號</param>
        protected override void DoPlayEffectType(
          EffectType effectType,
          int skillCastingHeroId = 0,
          ulong skillCastingEntityId = 0)
        {
            // Only Skill, Protect and Occupied are handled. Attack, Dead and any other type are
            // ignored, which matches the empty attack and death names every provider here returns.
            switch (effectType)
            {
                case EffectType.Skill:
                    PlaySkill(skillCastingHeroId, skillCastingEntityId);
                    break;

                case EffectType.Protect:
                    PlayProtectEffect();
                    break;

                case EffectType.Occupied:
                    PlayOccupiedEffect();
                    break;
            }
        }

        /// <summary>停止單位表演類型</summary>
        /// <param name="effectType">表演類型</param>
        protected override void DoStopEffectType(EffectType effectType)
        {
            // Stop requests cover the same three types as play requests, and other types are
            // ignored.
            switch (effectType)
            {
                case EffectType.Skill:
                    StopSkill();
                    break;

                case EffectType.Protect:
                    StopProtectEffect();
                    break;

                case EffectType.Occupied:
                    StopOccupiedEffect();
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
            // Resets both sub-controllers, which between them hold every effect type this
            // controller can play.
            _fightingEffectController.Reset();
            _countryBuildingEffectController.Reset();
        }

        /// <summary> 播放遭佔領效果 </summary>
        private void PlayOccupiedEffect()
        {
            _countryBuildingEffectController.PlayOccupiedEffect();
        }

        /// <summary> 停止遭佔領效果 </summary>
        private void StopOccupiedEffect()
        {
            _countryBuildingEffectController.StopOccupiedEffect();
        }

        /// <summary> 播放技能效果   </summary>
        private void PlaySkill(int heroId, ulong entityTargetId)
        {
            // The hero id and target entity id come from DoPlayEffectType and are 0 when the
            // caller supplied none.
            _fightingEffectController.PlaySkillEffect(heroId, entityTargetId);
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
    }
}
