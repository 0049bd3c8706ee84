/*
 * Drives one battlefield city or walled city on the world map. Init sets up its collider and
 * effect controller. Attach places the unit and registers its effects, and detach undoes that.
 * While the unit is visible it holds a pooled castle model, a map icon and a HUD, and these are
 * released when it is hidden. The receiver callbacks pass server updates into Info, and some of
 * them refresh the visuals or play effects. Each unit update recomputes the protection countdown,
 * the occupation duration and the protection effect from Info.
 */
using System.Collections;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using BRASANO.Game.HUD;
using UnityEngine;


namespace BRASANO.Game.Map
{
    public class BattlefieldCityUnit : Unit<BattlefieldCityUnitInfo>,
        IBattlefieldCityInfoReceiver,
        ICityInfoReceiver,
        IUnitInfoReceiver,
        IBattleInfoReceiver,
        ITargetInfoReceiver,
        IHolderInfoReceiver,
        IDefendTroopHeroReceiver,
        ILevelInfoReceiver,
        ITowerHpReceiver,
        IUnderAttackInfoReceiver
    {
        private SphereCollider _collider;
        private CityEffectController _effectController;
        private GameObject _renderedObject;
        private MapIcon _mapIcon;


        public override UnitRelationType Relation
        {
            // The relation comes only from the owning guild: Neutral when the unit has no Root or
            // when GuildId is 0, Guild when the guild is on the local side, and Enemy otherwise.
            get
            {
                if (Root == null)
                    return UnitRelationType.Neutral;

                if (Info.GuildId != 0)
                {
                    if (ModuleQueryAdapter.IsSameSideInBattlefield((int)Info.GuildId))
                        return UnitRelationType.Guild;
                    else
                        return UnitRelationType.Enemy;
                }
                else
                    return UnitRelationType.Neutral;
            }
        }


        public override void Init(BattlefieldCityUnitInfo info)
        {
            base.Init(info);

            _collider = this.gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = this.gameObject.AddComponent<SphereCollider>();
            // Any controller from an earlier Init on this component is kept rather than replaced.
            _effectController = _effectController ?? new CityEffectController(new BattlefieldCityEffectProvider(this));
        }


        protected override void OnAttach()
        {
            // The rotation is always identity; only the position comes from Info.
            this.Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            // The climate is sampled once here, and the castle model uses it to choose its display
            // when it becomes visible.
            this.climateType = Root.World.GetClimateByPos(this.transform.position);
            _effectController.RegisterToEffectSystem();
        }


        protected override void OnDetach()
        {
            // Only a visible unit holds a display element and a HUD, so there is nothing to
            // recycle otherwise.
            if (IsVisible)
                RecycleVisibleObj();

            _effectController.UnregsiterFromEffectSystem();
        }


        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);

            if (visible)
            {
                // The castle model named in the table row is fetched from the render system,
                // parented to this unit and reset to its local origin so it moves with the unit.
                this.BuildingDisplayElement = RenderSystem.GetDisplayElement(Info.TableSetting.CastleModel, MapObjectAssetType.Castle);
                _renderedObject = this.BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(this.transform);
                _renderedObject.transform.Reset();

                this.BuildingDisplayElement?.SetDisplayByClimate(climateType);

                this.HLODElement = _renderedObject.GetComponent<HLODElement>();
                _mapIcon = _renderedObject.GetComponentInChildren<MapIcon>();

                WorldHUDManager.RegisterMapHUD<BattlefieldCityHUD>(Info.GetHUDData(), this.transform);

                // These calls run after the model and icon exist, so the icon relation, the target
                // and the protection effect match the current state.
                RefreshVisibleObj();
                RefreshProtectFx();
            }
            else
                RecycleVisibleObj();
        }


        protected override void OnUpdateUnit()
        {
            RefreshProtectFx();
            ComputeSiegeTime();
            ComputeOccupationTime();
        }


        private void ComputeSiegeTime()
        {
            long time;

            // This is the remaining protection time in whole seconds, with the fraction truncated:
            // an end time 90.7 s from now gives 90. If the end time has passed while IsProtected
            // is still set, the value is negative.
            if (Info.IsProtected)
                time = (long)(Info.ProtectionEndTime - TimeUtility.ServerUtcNow).TotalSeconds;
            else
                time = 0;

            Info.UpdateSiegeShowTime(time);
        }


        private void ComputeOccupationTime()
        {
            long time = 0;

            // Only a walled city that a guild holds counts occupation time, measured as the
            // seconds since the occupation started. Any other unit reports 0.
            if (Info.IsWalledCity && Info.GuildId != 0)
                time = (long)(TimeUtility.ServerUtcNow - Info.CurrentOccupationStarTime).TotalSeconds;

            Info.UpdateOccupationDuration(time);
        }


        public void RefreshVisibleObj()
        {
            // The icon and target only matter while the model is shown, so hidden units skip this.
            if (!IsVisible)
                return;


            if (_mapIcon != null)
            {
                _mapIcon.SetActiveAndRelation(true, Relation);
            }


            // The target unit is looked up again from TargetId on every refresh.
            Target = Root.GetUnit(Info.TargetId);
        }


        private void RecycleVisibleObj()
        {
            // The element goes back to the render system's pool, and both references are cleared
            // so the unit keeps nothing from it.
            RenderSystem.RecycleBuildingDisplayElement(this.BuildingDisplayElement);
            this.BuildingDisplayElement = null;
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
            // The guild ids are compared before UpdateGuildInfo, because after the update they
            // always match. A change of owner plays the occupied effect.
            if (Info.GuildId != guildConfig.GuildId)
                StartCoroutine(PlayOccupiedEffect());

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


        public void OnSyncGuildData(SyncGuildData guildData)
        {
            if (Info.GuildId != guildData.GuildId)
                StartCoroutine(PlayOccupiedEffect());

            // Unlike OnGuildInfoChange, this path does not refresh the icon relation.
            Info.UpdateGuildInfo(guildData);
        }


        public void OnSyncProtectTime(SyncBattlefieldCityProtectTime protectData)
        {
            Info.Update(protectData);
        }


        // 占领特效
        private IEnumerator PlayOccupiedEffect(int playTime = 3)
        {
            // With the default of 3, the effect plays at about 0, 4 and 8 seconds, and the
            // coroutine ends near 12 seconds.
            for (int i = 0; i < playTime; ++i)
            {
                _effectController.PlayEffectType(EffectType.Occupied);

                yield return new WaitForSeconds(4.0f);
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
            // The skill effect is told which hero cast it and which target serial it hit.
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
                RefreshVisibleObj();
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

            // A new siege time can change IsProtected, so the protection effect is turned on or
            // off again.
            RefreshProtectFx();
        }


        // 检查所在区块是否是附近区块或者主角所在区块
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null)
                return false;

            if (Relation == UnitRelationType.Self)
                return true;

            // The unit is kept while the queried area is within range 1 of the area that holds the
            // city's position.
            uint attackPlayerAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, attackPlayerAreaId, 1))
                return true;

            return false;
        }

        public void OnLevelChange(M2CEntityLevelData levelData)
        {
        }


        public void OnCityFirstOccupy(bool hasFirstOccupied)
        {
            Info.UpdateFirstCityOccupy(hasFirstOccupied);
        }


        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            Info.UpdateUnderAttackData(serverData);
        }


        private void RefreshProtectFx()
        {
            // Hidden or unprotected units have the effect stopped, so it shows only while both
            // conditions hold.
            if (IsVisible && Info.IsProtected)
                _effectController.PlayEffectType(EffectType.Protect);
            else
                _effectController.StopEffectType(EffectType.Protect);
        }


        public void OnCityScoreSent(SyncCityScoreSended scoreSentData)
        {
            // The sent-score data only updates Info; nothing visual is refreshed here.
            Info.Update(scoreSentData);
        }
    }
}
