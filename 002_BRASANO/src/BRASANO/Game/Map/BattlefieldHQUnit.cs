/*
 * Shows a battlefield headquarters on the world map and keeps it in step with server updates. Init
 * must run before OnAttach, because attaching sizes the sphere collider and registers the effect
 * controller that Init creates; OnDetach unregisters that controller again. Becoming visible pulls
 * a castle display element from the render system, parents it under the unit, binds a
 * BattlefieldHQHUD and recolours the map icon. Becoming hidden, or detaching while visible, hands
 * these back. Server callbacks from the receiver interfaces write guild, country and flag changes
 * into Info, and a change of owning guild plays the occupied effect three times.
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
    public class BattlefieldHQUnit : Unit<BattlefieldHQUnitInfo>, ICityInfoReceiver, IUnitInfoReceiver,
        IBattleInfoReceiver, ITargetInfoReceiver, IHolderInfoReceiver, IDefendTroopHeroReceiver, ILevelInfoReceiver,
        ITowerHpReceiver, IUnderAttackInfoReceiver
    {
        public override UnitRelationType Relation
        {
            get
            {
                // Without a Root the unit is not in a world yet, so it is shown as neutral.
                if (Root == null) return UnitRelationType.Neutral;
                if (Info.GuildId != 0 && Info.GuildId != 0)
                {
                    // A nonzero guild on the player's battlefield side shows as Guild and any
                    // other nonzero guild as Enemy; guild id 0 falls through to Neutral.
                    if (ModuleQueryAdapter.IsSameSideInBattlefield((int) Info.GuildId))
                        return UnitRelationType.Guild;
                    return UnitRelationType.Enemy;
                }

                return UnitRelationType.Neutral;
            }
        }

        public override void Init(BattlefieldHQUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            // Reuses a collider already on the GameObject, so a second Init does not add another
            // one.
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            // The ?? keeps the first controller, so repeated Init calls on the same component
            // register and unregister one controller with the effect system.
            _effectController = _effectController ?? new CityEffectController(new BattlefieldHQEffectProvider(this));
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            // The climate stored here is what OnVisibilityChange later applies to the display
            // element, so it is read once per attach rather than on each visibility change.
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
                    RenderSystem.GetDisplayElement(Info.TableSetting.CastleModel, MapObjectAssetType.Castle);
                // Parenting to the unit's transform makes the model follow the position and
                // rotation set in OnAttach.
                _renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(transform);
                _renderedObject.transform.Reset();
                BuildingDisplayElement?.SetDisplayByClimate(climateType);

                // HLODElement and _mapIcon are looked up on each newly fetched display element,
                // since the element is fetched again every time the unit turns visible.
                HLODElement = _renderedObject.GetComponent<HLODElement>();
                _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();
                //绑定UIHUD
                WorldHUDManager.RegisterMapHUD<BattlefieldHQHUD>(Info.GetHUDData(), transform);
                // Runs only after _mapIcon is assigned, because RefreshVisibleObj uses it to show
                // the current relation.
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
            // A hidden unit has no display element or icon, so refreshes are skipped until
            // OnVisibilityChange builds them.
            if (!IsVisible) return;

            _mapIcon.SetActiveAndRelation(true, Relation);
        }

        private void RecycleVisibleObj()
        {
            // Returns the element to the render system and drops both references; the HUD is
            // removed by the unit's Id.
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
            // The comparison must happen before Info.UpdateGuildInfo overwrites GuildId; for
            // example a change from guild 0 to 12 starts the effect, while a repeated message for
            // guild 12 only refreshes the icon.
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
        /// Plays the effect and then waits 4 seconds, playTime times; with 3 the plays fall at 0, 4
        /// and 8 seconds and the coroutine ends at 12.
        /// </summary>
        private IEnumerator PlayOccupiedEffect(int playTime)
        {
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
        }

        public void OnCastSkill(M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int) info.HeroId, info.TargetSerial);
        }

        public void OnTakingSkillDamage(M2CBattleSkillDamage skillDamage)
        {
        }

        public void OnTakingRoundDamage(M2CBattleRoundDamage roundDamage)
        {
        }

        public void OnTargetInfoChange(TargetStateData targetInfo)
        {
            if (IsVisible)
                RefreshVisibleObj();
        }

        public void OnHolderInfoChange(HolderStateData holder)
        {
        }

        public void OnTowerHpChange(TowerHpData hpData)
        {
        }

        public void OnDefendTroopHeroChange(DefendTroopHeroData defendTroopHero)
        {
        }

        public void OnSiegeTimeChange(SiegeTimeData siegeTimeData)
        {
        }

        private CityEffectController _effectController;

        private GameObject _renderedObject;

        private MapIcon _mapIcon;

        private SphereCollider _collider;

        /// <summary>
        /// Keeps the unit loaded while the queried area is within one area of the area holding the
        /// HQ's position; with no Root nothing is kept.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null) return false;
            //视为一直在视野中
            if (Relation == UnitRelationType.Self) return true;

            var aId = BlockUtil.GetAreaId(Info.Position);
            if (BlockUtil.IsAreaNearBy(areaId, aId, 1))
            {
                return true;
            }

            return false;
        }

        public void OnLevelChange(M2CEntityLevelData levelData)
        {
        }

        public void OnCityFirstOccupy(bool hasFirstOccupied)
        {
        }

        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
        }
    }
}
