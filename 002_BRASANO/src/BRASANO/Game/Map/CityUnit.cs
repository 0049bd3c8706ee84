/*
 * Shows a city on the world map and keeps its visuals in step with server pushes. Init prepares a
 * sphere collider and an effect controller; OnAttach places the unit and registers effects.
 * OnVisibilityChange creates or recycles the castle model, map icon and HUD. The receiver
 * callbacks mostly forward server data into Info and refresh the visible parts. OnUpdateUnit
 * re-evaluates the protection effect and the siege countdown on each unit update.
 */
using System;
using System.Collections;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class CityUnit : Unit<CityUnitInfo>, 
        ICityInfoReceiver,
        IUnitInfoReceiver, IBattleInfoReceiver,
        ITargetInfoReceiver, IHolderInfoReceiver, IDefendTroopHeroReceiver,
        ILevelInfoReceiver, ITowerHpReceiver, IUnderAttackInfoReceiver
    {
        private SphereCollider _collider;
        private CityEffectController _effectController;
        private GameObject _renderedObject;
        private MapIcon _mapIcon;

        /// <summary>
        /// A city without a guild is neutral. A guilded city is Guild when it matches the player's
        /// guild, Allies when it belongs to the player's country, and Enemy otherwise. Without a
        /// Root the relation is always Neutral.
        /// </summary>
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null)
                {
                    return UnitRelationType.Neutral;
                }
        
                if (Info.GuildId != 0)
                {
                    if (Root.UserInfo.GuildId == Info.GuildId)
                    {
                        return UnitRelationType.Guild;
                    }
        
                    if (Root.UserInfo.IsInSelfCountry(Info.Country))
                    {
                        return UnitRelationType.Allies;
                    }
            
                    return UnitRelationType.Enemy;
                }
        
                return UnitRelationType.Neutral;
            }
        }

        public override void Init(CityUnitInfo info)
        {
            base.Init(info);
            _collider = gameObject.GetComponent<SphereCollider>();
            // Reuses a collider already on the object, so repeated Init calls do not stack
            // colliders.
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            // Keeps an existing controller if Init runs again on the same object.
            _effectController = _effectController ?? new CityEffectController(new CityEffectProvider(this));
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            // The climate is cached here so the display element can be styled by it whenever the
            // city becomes visible.
            climateType = Root.World.GetClimateByPos(transform.position);
            _effectController.RegisterToEffectSystem();
        }

        protected override void OnDetach()
        {
            // A display element and HUD exist only while visible, so there is nothing to recycle
            // otherwise.
            if (IsVisible)
            {
                RecycleVisibleObj();
            }
            _effectController.UnregsiterFromEffectSystem();
        }

        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);
            if (visible)
            {
                // The model is parented and its transform reset before styling. The map icon is
                // looked up before RefreshVisibleObj, which uses it.
                BuildingDisplayElement = RenderSystem.GetDisplayElement(Info.LevelTableSetting.CastleModel, MapObjectAssetType.Castle);
                _renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(transform);
                _renderedObject.transform.Reset();
                BuildingDisplayElement?.SetDisplayByClimate(climateType);
                this.HLODElement = _renderedObject.GetComponent<HLODElement>();
                _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();
                WorldHUDManager.RegisterMapHUD<BRASANO.Game.HUD.CityHUD>(Info.GetHUDData(), transform);
                RefreshVisibleObj();
                RefreshProtectFx();
            }
            else
            {
                RecycleVisibleObj();
            }
        }

        protected override void OnUpdateUnit()
        {
            RefreshProtectFx();
            ComputeSiegeTime();
        }

        void ComputeSiegeTime()
        {
            TimeSpan timeSpan;
            // While protected, the countdown runs to siege start; otherwise it runs to siege end.
            // The cast truncates, so 90.7 s left shows 90, and the value turns negative once the
            // time has passed.
            if (Info.IsProtected)
            {
                timeSpan = Info.SiegeStartTime - TimeUtility.ServerUtcNow;
            }
            else
            {
                timeSpan = Info.SiegeEndTime - TimeUtility.ServerUtcNow;
            }
            var time = (long)timeSpan.TotalSeconds;
            Info.UpdateSiegeShowTime(time);
        }

        public void RefreshVisibleObj()
        {
            // _mapIcon is only valid while visible, so hidden cities skip the refresh.
            if (!IsVisible) return;
            _mapIcon.SetActiveAndRelation(true, Relation);
            Target = Root.GetUnit(Info.TargetId);
        }

        private void RecycleVisibleObj()
        {
            RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
            BuildingDisplayElement = null;
            _renderedObject = null;
            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }

        public override void OnUserInfoChange()
        {
            RefreshVisibleObj();
        }

        public void OnNameChange(string name)
        {
        }
        
        
        public void OnGuildInfoChange(M2CEntityGuildConfig guildConfig)
        {
            // The comparison must happen before UpdateGuildInfo overwrites GuildId, or a change of
            // owner could not be detected.
            if (Info.GuildId != guildConfig.GuildId)
            {
                StartCoroutine(PlayOccupiedEffect(3));
            }
            Info.UpdateGuildInfo(guildConfig);
            RefreshVisibleObj();
        }

        public void OnCountryChange(uint countryId)
        {
            Info.UpdateCountry(countryId);
        }
        

        public void OnGuildFlagChange(M2CEntityGuildFlag guildFlag)
        {
            Info.UpdateGuildFlag(guildFlag);
        }
        
        /// <summary>
        /// The effect plays at once and then every 4 seconds, so a run of 3 lasts about 12 seconds.
        /// </summary>
        IEnumerator PlayOccupiedEffect(int playTime)
        {
            for (int i = 0; i < playTime; i++)
            {
                _effectController.PlayEffectType(EffectType.Occupied);
                yield return new WaitForSeconds(4);
            }
        }

        public void OnStateChange(EntityStateData stateInfo)
        {
            if (IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        public void OnSoldierDataUpdate(SoldierData soldierData)
        {
            Info.Update(soldierData);
        }

        public void OnCastSkill(M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);
            Info.UpdateCastSkill(info.HeroId);
        }

        public void OnTakingSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            Info.UpdateTakingSkillDamage();
        }
        
        public void OnTakingRoundDamage(M2CBattleRoundDamage roundDamage)
        {
            
        }

        public void OnTargetInfoChange(TargetStateData targetInfo)
        {
            Info.Update(targetInfo);
            if (IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        public void OnHolderInfoChange(HolderStateData holder)
        {
            Info.Update(holder);
        }

        public void OnTowerHpChange(TowerHpData hpData)
        {
            Info.Update(hpData);
        }

        public void OnDefendTroopHeroChange(DefendTroopHeroData defendTroopHero)
        {
            Info.Update(defendTroopHero);
        }

        public void OnSiegeTimeChange(SiegeTimeData siegeTimeData)
        {
            Info.Update(siegeTimeData);
            // New siege times can switch IsProtected, so the shield effect is re-evaluated right
            // away.
            RefreshProtectFx();
        }

        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null)
            {
                return false;
            }

            if (Relation == UnitRelationType.Self)
            {
                return true;
            }
            
            // Keeps the city while the requested area is next to the area that contains the
            // castle.
            var castleAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, castleAreaId))
            {
                return true;
            }
            
            return false;
        }
        
        public void OnLevelChange(M2CEntityLevelData levelData)
        {
            Info.Update(levelData);
        }

        public void OnCityFirstOccupy(bool hasFirstOccupied)
        {
            Info.UpdateFirstCityOccupy(hasFirstOccupied);
        }

        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            Info.UpdateUnderAttackData(serverData);
        }

        void RefreshProtectFx()
        {
            // Runs on every unit update and also stops the effect whenever the city is hidden.
            if (IsVisible && Info.IsProtected)
            {
                _effectController.PlayEffectType(EffectType.Protect);
            }
            else
            {
                _effectController.StopEffectType(EffectType.Protect);
            }
        }
    }
}
