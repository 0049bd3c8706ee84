/*
 * Shows a bunker on the world map and forwards battle, soldier, holder, tower, defender and
 * under-attack data from the server to BunkerUnitInfo. Init creates the collider and effect
 * controller that OnAttach then sizes and registers. Attaching also lets the world decoration
 * controller read the unit. Each visible refresh recolours the map icon by Relation and resolves
 * Target from Info.TargetId. Unlike the headquarters, Relation is judged against the player's own
 * guild and country instead of battlefield sides.
 */
using System.Collections;
using DG.Tweening;
using Game;
using Game.MapServer.Block;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class BunkerUnit : Unit<BunkerUnitInfo>, IBunkerInfoReceiver, IUnitInfoReceiver, IBattleInfoReceiver,
        ITargetInfoReceiver, IHolderInfoReceiver, IDefendTroopHeroReceiver, ITowerHpReceiver, IUnderAttackInfoReceiver
    {
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null) return UnitRelationType.Neutral;
                // The checks run in order: the player's own guild gives Guild, otherwise a bunker
                // whose country counts as the player's own gives Allies, otherwise Enemy. For
                // example bunker guild 7 with player guild 3 in the same country is Allies.
                if (Info.GuildId != 0)
                {
                    if (Root.UserInfo.GuildId == Info.GuildId)
                        return UnitRelationType.Guild;
                    if (Root.UserInfo.IsInSelfCountry(Info.Country))
                        return UnitRelationType.Allies;

                    return UnitRelationType.Enemy;
                }

                return UnitRelationType.Neutral;
            }
        }

        /// <summary>
        /// Looked up again on every access, and null while there is no Root or World.
        /// </summary>
        WorldDecorationController decorationController
        {
            get
            {
                if (Root != null && Root.World != null)
                {
                    return Root.World.GetEntryComponent<WorldDecorationController>();
                }
                return null;
            }
        }

        public override void Init(BunkerUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            _effectController = _effectController ?? new CityEffectController(new BunkerEffectProvider(this));
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            // Skipped when no decoration controller is found; the rest of the attach still runs.
            decorationController?.UpdateDataByUnit(this);
            climateType = Root.World.GetClimateByPos(transform.position);
            _effectController.RegisterToEffectSystem();
        }

        protected override void OnDetach()
        {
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
                //渲染
                BuildingDisplayElement =
                    RenderSystem.GetDisplayElement(Info.TableSetting.Model, MapObjectAssetType.Castle);
                _renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(transform);
                _renderedObject.transform.Reset();
                BuildingDisplayElement?.SetDisplayByClimate(climateType);

                HLODElement = _renderedObject.GetComponent<HLODElement>();
                // Both are taken from the freshly fetched element, since it is fetched anew on
                // each change to visible.
                _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();
                //绑定UIHUD
                WorldHUDManager.RegisterMapHUD<BunkerHUD>(Info.GetHUDData(), transform);

                RefreshVisibleObj();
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
            if (!IsVisible) return;
            _mapIcon.SetActiveAndRelation(true, Relation);
            // Target is resolved from the current Info.TargetId on each refresh, so a new target
            // shows only once a refresh runs while visible.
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
            // Compared before UpdateGuildInfo overwrites Info.GuildId, so only a real change of
            // owner starts the effect.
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
            // Three plays with a 4 second wait after each, so for 3 the plays fall at 0, 4 and 8
            // seconds.
            for (int i = 0; i < playTime; i++)
            {
                _effectController.PlayEffectType(EffectType.Occupied, 0, 0);
                yield return new WaitForSeconds(4f);
            }
        }

        public void OnStateChange(EntityStateData stateInfo)
        {
            if (IsVisible)
                RefreshVisibleObj();
        }

        public void OnSoldierDataUpdate(SoldierData soldierData)
        {
            Info.Update(soldierData);
        }

        public void OnCastSkill(M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int) info.HeroId, info.TargetSerial);
            // The effect receives the hero id cast to int plus the target serial, and Info then
            // records which hero cast.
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
            // Info takes the new target first, so the refresh below resolves Target from the
            // updated id.
            Info.Update(targetInfo);
            if (IsVisible)
                RefreshVisibleObj();
        }

        public void OnHolderInfoChange(HolderStateData holder)
        {
            // Holder, tower HP and defender hero data are only stored in Info; nothing in this
            // class redraws the bunker for them.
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

        private CityEffectController _effectController;

        private GameObject _renderedObject;

        private MapIcon _mapIcon;

        private SphereCollider _collider;

        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null) return false;
            //视为一直在视野中
            if (Relation == UnitRelationType.Self) return true;

            // Kept loaded while the queried area is within one area of the area holding the
            // bunker's position.
            var aId = BlockUtil.GetAreaId(Info.Position);
            if (BlockUtil.IsAreaNearBy(areaId, aId, 1))
            {
                return true;
            }

            return false;
        }
        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            // Under-attack data is passed straight to Info without a refresh of the icon.
            Info.UpdateUnderAttackData(serverData);
        }
    }
}
