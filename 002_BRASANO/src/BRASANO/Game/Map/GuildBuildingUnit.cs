/*
 * Represents a guild building on the world map: Init prepares a sphere collider and an effect
 * controller, and OnAttach places the unit, sizes the collider, caches the local climate and
 * registers with the effect system. When the unit becomes visible it takes a pooled display model
 * and registers a HUD. It also adds an overlay model for the building's current state. Hiding or
 * detaching returns all of these to the render system. Server updates arrive through the receiver
 * interfaces and are written into Info first; visuals are refreshed only while the unit is
 * visible.
 */
using System.Collections;
using System.Collections.Generic;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class GuildBuildingUnit : Unit<GuildBuildingUnitInfo>
        , IGuildBuildingInfoReceiver
        , IDefendTroopHeroReceiver
        , IUnderAttackInfoReceiver
    {
        private SphereCollider _collider;
        private GuildBuildingController _effectController;
        /// <summary>
        /// Build state whose overlay is currently shown; -1 means none, which forces
        /// RefreshBuildingStateEffect to rebuild the overlay on its next call.
        /// </summary>
        private int _prevBuildingState = -1;
        private GameObject _renderedObject;
        private MapIcon _mapIcon;
        private BuildingDisplayElement _buildingStatusElement;

        /// <summary>
        /// Unowned buildings (GuildId 0), or units with no Root, are Neutral. Owned ones are Guild
        /// when they match the local user's guild, Allies when their country is the user's own, and
        /// Enemy otherwise.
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

        /// <summary>
        /// Null when Root or its World is missing, so callers go through the null-conditional
        /// operator.
        /// </summary>
        private WorldDecorationController decorationController
        {
            get { return Root != null && Root.World != null ? Root.World.GetEntryComponent<WorldDecorationController>() : null; }
        }

        public override void Init(GuildBuildingUnitInfo info)
        {
            base.Init(info);
            _collider = gameObject.GetComponent<SphereCollider>();
            // Reuses a collider already on the object so repeated Init calls don't stack
            // components.
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            // The ?? keeps the first controller across repeated Init calls instead of creating a
            // new one each time.
            _effectController = _effectController ?? new GuildBuildingController(new GuildBuildingEffectProvider(this));
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));

            _collider.radius = Info.Radius;

            decorationController?.UpdateDataByUnit(this);


            // Climate is cached here and read later by OnVisibilityChange to pick the model's
            // climate variant.
            climateType = Root.World.GetClimateByPos(gameObject.transform.position);

            _effectController.RegisterToEffectSystem();
        }

        protected override void OnDetach()
        {
            // A hidden unit holds no display element or HUD, so there is nothing to recycle.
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
                // The model comes from the render system's pool and is parented under this unit;
                // RecycleVisibleObj hands it back.
                BuildingDisplayElement = RenderSystem.GetDisplayElement(Info.ModelName, MapObjectAssetType.Castle);
                _renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(gameObject.transform);
                _renderedObject.transform.Reset();
                BuildingDisplayElement.SetDisplayByClimate(climateType);
                HLODElement = _renderedObject.GetComponent<HLODElement>();
                _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();

                WorldHUDManager.RegisterMapHUD<GuildBuildingHUD>(Info.GetHUDData(), gameObject.transform);

                // After a recycle _prevBuildingState is -1, so the state overlay is always rebuilt
                // here even if the build state hasn't changed.
                RefreshVisibleObj();
                RefreshBuildingStateEffect();
            }
            else
            {
                RecycleVisibleObj();
            }
        }

        protected override void OnUpdateUnit()
        {
        }

        public void RefreshVisibleObj()
        {
            // Also guards _mapIcon, which is only assigned while visible.
            if (!IsVisible)
            {
                return;
            }

            _mapIcon.SetActiveAndRelation(true, Relation);

            // Target is resolved again from the current TargetId on each refresh.
            Target = Root.GetUnit(Info.TargetId);
        }

        private void RecycleVisibleObj()
        {
            RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
            BuildingDisplayElement = null;
            _renderedObject = null;
            WorldHUDManager.UnRegisterMapHUD(Info.Id);

            // Reset together with the overlay so the next show recreates the overlay instead of
            // skipping it as unchanged.
            _prevBuildingState = -1;
            RenderSystem.RecycleBuildingDisplayElement(_buildingStatusElement);
            _buildingStatusElement = null;
            _effectController.StopAllEffects();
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
            // This comparison must run before UpdateGuildInfo overwrites GuildId. On an ownership
            // change the occupied effect plays three times, at 0, 4 and 8 seconds.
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

        private IEnumerator PlayOccupiedEffect(int playTime)
        {
            for (int i = 0; i < playTime; i++)
            {
                _effectController.PlayEffectType(EffectType.Occupied);

                yield return new WaitForSeconds(4f);
            }
        }

        private void RefreshBuildingStateEffect()
        {
            // For example, a second Burning update while Burning is already shown returns here and
            // keeps the existing overlay.
            if (_prevBuildingState == (int) Info.BuildState)
            {
                return;
            }

            RenderSystem.RecycleBuildingDisplayElement(_buildingStatusElement);
            _buildingStatusElement = null;

            _prevBuildingState = (int) Info.BuildState;

            // States other than Repairing, Building and Burning leave _buildingStatusElement null,
            // so the old overlay is removed and nothing replaces it.
            switch (Info.BuildState)
            {
                case GuildBuildingUnitInfo.GuildBuildingState.Repairing:
                case GuildBuildingUnitInfo.GuildBuildingState.Building:
                    _buildingStatusElement =
                        RenderSystem.GetDisplayElement(Info.StateRepairName, MapObjectAssetType.Castle);
                    break;
                case GuildBuildingUnitInfo.GuildBuildingState.Burning:
                    _buildingStatusElement =
                        RenderSystem.GetDisplayElement(Info.StateBurnName, MapObjectAssetType.Castle);
                    break;
            }

            if (_buildingStatusElement == null)
            {
                return;
            }

            // This local shadows the component's own gameObject; the overlay is parented under the
            // unit's transform, not under the main model.
            var gameObject = _buildingStatusElement.gameObject;

            if (gameObject == null)
            {
                return;
            }

            var trans = gameObject.transform;
            trans.SetParent(base.transform);
            trans.Reset();
        }

        public void OnBuildStateUpdate(GuildBuildingStateUpdate message)
        {
            // Info is updated even while hidden, so the next OnVisibilityChange shows the current
            // state.
            Info.Update(message);

            if (!IsVisible)
            {
                return;
            }

            RefreshBuildingStateEffect();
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
            // The effect is keyed by the casting hero and the target serial; Info then records
            // which hero cast.
            _effectController.PlayEffectType(EffectType.Skill, (int) info.HeroId, info.TargetSerial);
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

        public void OnDefendTroopHeroChange(DefendTroopHeroData defendTroopHero)
        {
            Info.Update(defendTroopHero);
        }

        /// <summary>
        /// Decides whether the unit is kept when areaId is loaded. It returns false without a Root
        /// and true for a Self relation. Otherwise it is kept only when the building's own area is
        /// near areaId within a range of 1, as judged by BlockUtil.IsAreaNearBy.
        /// </summary>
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

            var guildBuildingAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, guildBuildingAreaId, 1))
            {
                return true;
            }
            
            return false;
        }

        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            // Only stored in Info; nothing visual is refreshed here.
            Info.UpdateUnderAttackData(serverData);
        }
    }
}
