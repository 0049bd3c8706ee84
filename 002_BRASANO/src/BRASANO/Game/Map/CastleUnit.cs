/*
 * Drives one castle on the world map. It places and sizes the castle on attach, builds or recycles
 * its skin model, HUD and effects as visibility changes, and turns server updates for state,
 * target, buffs, wall and skin into effect playback. Relation to the local player is worked out on
 * every read and decides which LOD map icons show. Init must run before OnAttach, because attach
 * uses the collider and effect controller that Init creates, and RefreshBuildingElement fills the
 * HLOD element and map icons that OnHLODLevelChange later uses. A teleport runs as a coroutine
 * whose handle also marks the castle as teleporting and blocks taps.
 */
using System.Collections;
using UnityEngine;
using System.Diagnostics;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    public class CastleUnit : Unit<CastleUnitInfo>, ICastleInfoReceiver, IUnitInfoReceiver, IBattleInfoReceiver, ITargetInfoReceiver,
        IHolderInfoReceiver, ILevelInfoReceiver, IDefendTroopHeroReceiver, IAvatarInfoRecevier, IBuffInfoReceiver, IUnderAttackInfoReceiver,IWallInfoRecevier
    {
        /// <summary>
        /// Key for queuing TryFindTarget with TryDoWhenUpdate; RemoveTryDoFunc cancels the retry by
        /// the same key, so both places must use this one constant.
        /// </summary>
        private const string TryFindTargetKey = "TryFindTargetKey";
        /// <summary>
        /// Game object of the current skin model; RefreshBuildingElement checks it against null to
        /// decide whether an old model must be recycled first.
        /// </summary>
        protected GameObject _renderedObject;
        private SphereCollider _collider;
        private CastleEffectController _effectController;
        /// <summary>
        /// Handle of the running teleport coroutine; non-null means teleporting, and it is cleared
        /// at the coroutine's end or in OnDetach.
        /// </summary>
        private Coroutine _teleportCoroutine;
        /// <summary>
        /// Set by RefreshBuildingElement to the first MapIcon found among the Player group's LOD1
        /// control objects; the field below does the same for LOD2.
        /// </summary>
        private MapIcon _mapIcon_lod1;
        private MapIcon _mapIcon_lod2;

        /// <summary>
        /// Written by the Relation getter whenever the castle's target is a troop.
        /// </summary>
        private TroopUnit targetTroopUnit;//检查关系用的

        /// <summary>
        /// Runs only while the wall is regenerating; OnUpdateUnit compares its elapsed milliseconds
        /// with the 5000 ms interval below to re-check the burning effect about every five seconds.
        /// </summary>
        private Stopwatch _updateWallCombustionTimer = new Stopwatch();
        private float _updateWallCombustionInterval = 5000;//5秒刷一次

        public bool IsTeleporting
        {
            get
            {
                return _teleportCoroutine != null;
            }
        }

        private WorldDecorationController decorationController
        {
            get { return Root?.decorationController; }
        }

        /// <summary>
        /// Checked in order: no Root gives Neutral, own castle Self, same guild Guild. With a
        /// target, a troop owned by the local player or a rally that is Self or Guild gives Enemy,
        /// and any other target falls through to Neutral without the country check. Only with no
        /// target does the same country give Allies. Example: a castle from the player's country
        /// attacking the player's troop reads Enemy, while the same castle attacking someone else
        /// reads Neutral.
        /// </summary>
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null)
                    return UnitRelationType.Neutral;

                if (Root.UserInfo.IsSelf(Info.PlayerId))
                    return UnitRelationType.Self;
                else if (Root.UserInfo.IsInSelfGuild(Info.GuildId))
                {
                    return UnitRelationType.Guild;
                }
                else if (Target != null)
                {
                    if (Target.Type == UnitType.Troop)
                    {
                        targetTroopUnit = (TroopUnit)Target;
                        if (Root.UserInfo.IsSelf(targetTroopUnit.Info.PlayerId))
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                    else if (Target.Type == UnitType.Rally)
                    {
                        RallyUnit rallyUnit = (RallyUnit)Target;
                        if (rallyUnit.Relation == UnitRelationType.Self || rallyUnit.Relation == UnitRelationType.Guild)
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                }
                else if (Root.UserInfo.IsInSelfCountry(Info.Country))
                    return UnitRelationType.Allies;

                return UnitRelationType.Neutral;
            }
        }

        /// <summary>
        /// Taps are ignored for as long as a teleport coroutine is running.
        /// </summary>
        public override bool Tapable
        {
            get
            {
                return !IsTeleporting;
            }
        }

        /// <summary>
        /// An existing SphereCollider is reused, otherwise one is added; the effect controller is
        /// created once and kept if Init runs again.
        /// </summary>
        public override void Init(CastleUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null)
                _collider = gameObject.AddComponent<SphereCollider>();
            _effectController = _effectController ?? new CastleEffectController(new CastleEffectProvider(this));
        }

        protected override void OnAttach()
        {
            // Rotation is always reset to identity; position comes from Info.
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));

            // 设置碰撞器大小
            _collider.radius = Info.Radius;

            // 设置特效
            _effectController.RegisterToEffectSystem();

            // 自己的城堡设置到缓存中
            if (Info.PlayerId == Root.UserInfo.PlayerId)
            {
                // Remembers the local player's castle id on Root.
                Root.PlayerCastleId = Info.Id;
            }

            decorationController?.UpdateDataByUnit(this);

            // Climate is looked up from the position just set; the display element may not exist
            // yet, and RefreshBuildingElement applies climateType again when it builds one.
            climateType = this.Root.World.GetClimateByPos(this.transform.position);
            this.BuildingDisplayElement?.SetDisplayByClimate(this.climateType);
        }

        /// <summary>
        /// Hidden castles, or a detach that is not a destroy, leave at once; a visible castle being
        /// destroyed waits 1.75 seconds.
        /// </summary>
        protected override float GetDelayDetachTime(bool isDestroy)
        {
            if (!IsVisible || !isDestroy)
                return 0f;

            return 1.75f;
        }

        /// <summary>
        /// Stops the teleport coroutine so it cannot later move the position or play effects on a
        /// detached unit.
        /// </summary>
        protected override void OnDetach()
        {
            RecycleVisibleObj();
            if (_teleportCoroutine != null)
            {
                StopCoroutine(_teleportCoroutine);
                _teleportCoroutine = null;
            }
            _effectController.UnregsiterFromEffectSystem();
        }

        /// <summary>
        /// Only the Player group is handled. LOD0 refreshes effects and hides both icons. LOD1
        /// stops effects and shows icons for every castle but the player's own. Further levels show
        /// icons only for guild castles. At LOD1 and beyond, the LOD2 icon also hides while the
        /// castle attacks. Example: an enemy castle attacking at LOD1 shows its LOD1 icon but not
        /// its LOD2 icon.
        /// </summary>
        public override void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            //城堡的特殊显示逻辑
            if (group == HLODGroupType.Player)
            {
                if (level == HLODLevel.LOD0)
                {
                    RefreshEffect();
                    _mapIcon_lod1.SetActiveAndRelation(false, Relation, Info.IsGuildLeader);
                    _mapIcon_lod2.SetActiveAndRelation(false, Relation, Info.IsGuildLeader);
                }
                else if (level == HLODLevel.LOD1)
                {
                    _effectController.StopAllEffects();
                    _mapIcon_lod1.SetActiveAndRelation(Relation != UnitRelationType.Self, Relation, Info.IsGuildLeader);
                    _mapIcon_lod2.SetActiveAndRelation((Relation != UnitRelationType.Self) && !(Info.State == UnitStateType.Attack), Relation, Info.IsGuildLeader);
                }
                else
                {
                    _effectController.StopAllEffects();
                    _mapIcon_lod1.SetActiveAndRelation(Relation == UnitRelationType.Guild, Relation, Info.IsGuildLeader);
                    _mapIcon_lod2.SetActiveAndRelation((Relation == UnitRelationType.Guild) && !(Info.State == UnitStateType.Attack), Relation, Info.IsGuildLeader);
                }
            }
        }
        public override void OnHLODScaleChange(float scaleFactor)
        {
        }

        /// <summary>
        /// Calls the base handler directly, skipping the model, HUD and effect work done by the
        /// override below.
        /// </summary>
        protected void UpdateVisibility(bool visible)
        {
            base.OnVisibilityChange(visible);
        }

        /// <summary>
        /// On show, the model is built before RefreshVisibleObj, because its ForceCheckLOD needs
        /// the HLOD element and icons that RefreshBuildingElement sets.
        /// </summary>
        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);
            if (visible)
            {
                RefreshBuildingElement();
                WorldHUDManager.RegisterMapHUD<CastleHUD>(Info.GetHUDData(), this.Transform, null);
                RefreshVisibleObj();
            }
            else
            {
                RecycleVisibleObj();
            }
        }

        /// <summary>
        /// Each unit update re-applies the protect effect and, once the five-second timer has run
        /// out, re-evaluates wall burning.
        /// </summary>
        protected override void OnUpdateUnit()
        {
            RefreshProtectObj();
            
            if (CheckRefreshWallCombustion())
                RefreshWallCombustion();
        }

        
        /// <summary>
        /// The protect effect plays only while the castle is both visible and protected; in every
        /// other case it is stopped.
        /// </summary>
        private void RefreshProtectObj()
        {
            if (IsVisible && Info.IsProtected)
            {
                _effectController.PlayEffectType(EffectType.Protect,0,0UL);
            }
            else
            {
                _effectController.StopEffectType(EffectType.Protect);
            }
        }

        /// <summary>
        /// Applies the current Player-group LOD level straight away instead of waiting for a change
        /// event; it returns quietly when there is no HLOD element or no current level.
        /// </summary>
        public void ForceCheckLOD()
        {
            if (HLODElement == null)
            {
                return;
            }

            HLODLevel level;
            if (!HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Player, out level))
            {
                return;
            }

            OnHLODLevelChange(HLODGroupType.Player, level);
        }

        /// <summary>
        /// Hidden castles are skipped. For an attack whose target Root does not know yet, a retry
        /// is queued, and TryFindTarget calls back into this method once it finds the target.
        /// </summary>
        public void RefreshVisibleObj()
        {
            if (!IsVisible)
            {
                return;
            }

            //城堡表现逻辑和其他建筑不一样 强行刷出真实表现 引擎AB加载 有些AB异步加载 时间会有延迟
            ForceCheckLOD();
            if (Info.State == UnitStateType.Idle)
            {//停在那里
                _effectController.StopEffectType(EffectType.Attack);
                _effectController.StopEffectType(EffectType.Skill);

            }
            else if (Info.State == UnitStateType.Attack)
            {//打架
                // The target is looked up again by TargetId on every refresh, so a stale reference
                // is not kept.
                Target = Root.GetUnit(Info.TargetId);
                if (Target == null)
                {
                    TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
                }
                else
                {
                    _effectController.PlayEffectType(EffectType.Attack, 0,0UL);
                }
            }
            else if (Info.State == UnitStateType.Death)
            {//死亡了
                _effectController.PlayEffectType(EffectType.Dead,0,0UL);
            }

            // A castle that becomes visible partway through a teleport gets the end effect too.
            if (IsTeleporting)
            {
                _effectController.PlayEffectType(EffectType.TeleporationEnd, 0,0UL);
            }

            RefreshProtectObj();
            
        }

        /// <summary>
        /// The prefab is chosen by skin id and castle level, parented under this unit, and its
        /// transform is reset, so any earlier model must be recycled first.
        /// </summary>
        private void RefreshBuildingElement()
        {
            // 之前存在的，先回收
            if (_renderedObject != null)
            {
                RecycleBuildingElement();
            }

            BuildingDisplayElement = RenderSystem.GetDisplayElement(
                FormSystem.GetCastleSkinPrefab(Info.SkinId, (int)Info.CastleLevel), MapObjectAssetType.PlayerCity);

            _renderedObject = BuildingDisplayElement.gameObject;
            _renderedObject.transform.SetParent(this.transform);
            _renderedObject.transform.Reset();
            this.BuildingDisplayElement?.SetDisplayByClimate(this.climateType);
            
            //初始化HLOD
            HLODElement = _renderedObject.GetComponent<HLODElement>();
            HLODElement.SetHLODEventReceiver(this);//打开HLOD开关
            // Looks up the Player group's data; when it exists, the LOD1 and LOD2 control objects
            // are each scanned for their first MapIcon.
            HLODElementData lod1 = HLODElement.GetElementDataByGroup(HLODGroupType.Player);
            if (lod1 != null)
            {
                HLODControlObj hLodControlObj_Lod1 = lod1.GetControlObjByLevel(HLODLevel.LOD1);
                HLODControlObj hLodControlObj_Lod2 = lod1.GetControlObjByLevel(HLODLevel.LOD2);

                foreach (var obj_lod1 in hLodControlObj_Lod1.ControlObjList)
                {
                    if (obj_lod1.GetComponent<MapIcon>() != null)
                    {
                        _mapIcon_lod1 = obj_lod1.GetComponent<MapIcon>();
                        break;
                    }
                }

                foreach (var obj_lod2 in hLodControlObj_Lod2.ControlObjList)
                {
                    if (obj_lod2.GetComponent<MapIcon>() != null)
                    {
                        _mapIcon_lod2 = obj_lod2.GetComponent<MapIcon>();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes what the visible path set up: the model, all effects, and the HUD registered by
        /// the castle id.
        /// </summary>
        private void RecycleVisibleObj()
        {
            RecycleBuildingElement();

            _effectController.StopAllEffects();

            WorldHUDManager.UnRegisterMapHUD(this.Info.Id);
        }

        /// <summary>
        /// Clears both references after handing the element back, so the next
        /// RefreshBuildingElement does not recycle it twice.
        /// </summary>
        private void RecycleBuildingElement()
        {
            RenderSystem.RecycleBuildingDisplayElement(this.BuildingDisplayElement);
            this.BuildingDisplayElement = null;
            _renderedObject = null;
        }

        /// <summary>
        /// Runs on entering LOD0. The Attack effect plays only when the target is known, the listed
        /// end states stop everything, and states not listed keep their effects. Wall burning is
        /// refreshed in every case.
        /// </summary>
        private void RefreshEffect()
        {
            switch (Info.State)
            {
                case UnitStateType.Idle:
                    _effectController.StopEffectType(EffectType.Attack); 
                    _effectController.StopEffectType(EffectType.Skill);
                    break;
                case UnitStateType.Destroy:
                case UnitStateType.Death:
                case UnitStateType.Disappear:
                case UnitStateType.ResCollect:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    _effectController.StopAllEffects();
                    break;
                case UnitStateType.Attack:
                    if (Target != null)
                    {
                        _effectController.PlayEffectType(EffectType.Attack, 0,0UL);
                    }
                    break;
            }

            RefreshWallCombustion();
        }

        /// <summary>
        /// Returns true, after refreshing the visuals, once Root knows the unit with TargetId;
        /// otherwise returns false.
        /// </summary>
        private bool TryFindTarget()
        {
            Target = Root.GetUnit(Info.TargetId);
            if (Target != null)
            {
                RefreshVisibleObj();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The target is resolved before the death check, which can detach the unit.
        /// </summary>
        private void CheckState()
        {
            CheckTarget();

            CheckDeath();
        }

        /// <summary>
        /// An attacking castle whose target is still unknown queues a retry. In every other case,
        /// including any state other than attack where the target is cleared, a queued retry is
        /// removed.
        /// </summary>
        private void CheckTarget()
        {
            var needRefreshTarget = false;
            if (Info.State == UnitStateType.Attack)
            {
                Target = Root.GetUnit(Info.TargetId);
                if (Target == null)
                {
                    needRefreshTarget = true;
                }
            }
            else
            {
                Target = null;
            }

            if (needRefreshTarget)
            {
                TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
            }
            else
            {
                RemoveTryDoFunc(TryFindTargetKey);
            }
        }

        /// <summary>
        /// A castle in the death state is detached from Root at once.
        /// </summary>
        private void CheckDeath()
        {
            if (Info.State == UnitStateType.Death)
            {
                Root.DetachUnit(this, true, false);
            }
        }

        /// <summary>
        /// A visible castle plays the start effect and waits one second before moving; a hidden one
        /// moves with no wait. An earlier teleport is stopped first, so only one runs at a time.
        /// </summary>
        public void OnTeleport(Vector3 newPos)
        {
            float waitTime = 0;
            if (IsVisible)
            {
                _effectController.PlayEffectType(EffectType.TeleporationStart, 0,0UL);
                waitTime = 1f;
            }
            if (_teleportCoroutine != null)
            {
                StopCoroutine(_teleportCoroutine);
            }
            _teleportCoroutine = StartCoroutine(TeleportCastleTo(newPos, waitTime));
        }

        /// <summary>
        /// Timeline: wait, move Info and the transform, update decorations, center the camera for
        /// the player's own castle, wait 0.5 s, reapply climate, play the end effect for 3.5 s,
        /// then clear the handle. For a visible castle that is 1 + 0.5 + 3.5 = 5 seconds of
        /// IsTeleporting.
        /// </summary>
        IEnumerator TeleportCastleTo(Vector3 newPos, float delayTime)
        {
            yield return new WaitForSeconds(delayTime);
            Info.UpdatePosition(newPos);
            Transform.position = Info.Position;
            decorationController?.UpdateDataByUnit(this);
            if (Relation == UnitRelationType.Self)
            {
                Root.World.cameraController.MoveTargetPositionToScreenCenter(newPos);
            }
            yield return new WaitForSeconds(0.5f);
            climateType = this.Root.World.GetClimateByPos(this.transform.position);
            this.BuildingDisplayElement?.SetDisplayByClimate(this.climateType);
            _effectController.PlayEffectType(EffectType.TeleporationEnd, 0,0UL);
            yield return new WaitForSeconds(3.5f);
            _effectController.StopEffectType(EffectType.TeleporationEnd);
            _teleportCoroutine = null;
        }

        /// <summary>
        /// A change of user data can change Relation, so the visuals are refreshed.
        /// </summary>
        public override void OnUserInfoChange()
        {
            RefreshVisibleObj();
        }

        /// <summary>
        /// This handler and the ones below it up to the avatar change only store the new data in
        /// Info and refresh no visuals.
        /// </summary>
        public void OnLevelChange(global::Game.Protobuf.Types.M2CEntityLevelData levelData)
        {
            Info.Update(levelData);
        }

        public void OnNameChange(string name)
        {
            Info.UpdateName(name);

        }

        public void OnGuildInfoChange(global::Game.Protobuf.Types.M2CEntityGuildConfig guildCofig)
        {
            Info.UpdateGuildInfo(guildCofig);

        }

        public void OnCountryChange(uint countryId)
        {
            Info.UpdateCountry(countryId);

        }

        public void OnGuildFlagChange(global::Game.Protobuf.Types.M2CEntityGuildFlag guildFlag)
        {
            Info.UpdateGuildFlag(guildFlag);

        }

        public void OnCountryPositionChange(uint countryPosition)
        {
            Info.UpdateCountryPosition(countryPosition);

        }

        public void OnEmpirePositionChange(uint empirePosition)
        {
            Info.UpdateEmpirePosition(empirePosition);
        }

        public void OnAvatarChange(global::Game.Protobuf.Types.M2CEntityChangeAvatar avatarData)
        {
            Info.UpdateAvatar(avatarData);
        }

        public void OnPlayerCastleUpgrade()
        {
            _effectController.PlayEffectType(EffectType.CastleUpgrade, 0,0UL);
        }

        /// <summary>
        /// Visuals follow the new target state only while the castle is visible.
        /// </summary>
        public void OnTargetInfoChange(global::Game.Protobuf.Entity.TargetStateData targetInfo)
        {
            Info.Update(targetInfo);
            
            if (IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        /// <summary>
        /// 传送到站点，播放传送结束特效
        /// </summary>
        public void PlayTeleportEndEffect()
        {
            _effectController.PlayEffectType(EffectType.TeleporationEnd, 0,0UL);
        }

        public void OnSoldierDataUpdate(global::Game.Protobuf.Entity.SoldierData soldierData)
        {
            this.Info.Update(soldierData);
            if (this.IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        /// <summary>
        /// The skill effect gets the hero id, cast to int, and the target serial before Info
        /// records the cast.
        /// </summary>
        public void OnCastSkill(global::Game.Protobuf.Types.M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);
            Info.UpdateCastSkill(info.HeroId);
        }

        public void OnTakingSkillDamage(global::Game.Protobuf.Types.M2CBattleSkillDamage skillDamage)
        {
            Info.UpdateTakingSkillDamage();
        }

        /// <summary>
        /// Round damage is accepted but ignored.
        /// </summary>
        public void OnTakingRoundDamage(global::Game.Protobuf.Types.M2CBattleRoundDamage roundDamage)
        {
        }

        public void OnHolderInfoChange(global::Game.Protobuf.Entity.HolderStateData holder)
        {
            Info.Update(holder);
        }

        public void OnDefendTroopHeroChange(global::Game.Protobuf.Entity.DefendTroopHeroData defendTroopHero)
        {
            Info.Update(defendTroopHero);
        }

        /// <summary>
        /// Decides whether the castle stays loaded for the given area. The player's own castle
        /// always stays. Any other castle stays only if BlockUtil reports its own area within
        /// distance 1 of that area.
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

            var selfAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, selfAreaId, 1))
            {//跟自己特别近的城堡 都要显示
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes without a visibility check, because RefreshVisibleObj returns early for hidden
        /// castles.
        /// </summary>
        public void OnReceiveBuffStateData(global::Game.Protobuf.Entity.AllBuffStateData allBuffStateData)
        {
            Info.Update(allBuffStateData);
            RefreshVisibleObj();
        }

        public void OnUnderAttackInfoChange(global::Game.Protobuf.Entity.UnderAttackData serverData)
        {
            Info.UpdateUnderAttackData(serverData);
        }
        
        /// <summary>
        /// A wall update re-evaluates burning at once instead of waiting for the timer.
        /// </summary>
        public void OnWallInfoChange(global::Game.Protobuf.Entity.WallData wallData)
        {
            Info.UpdateWallInfo(wallData);
            RefreshWallCombustion();
        }

        /// <summary>
        /// The model is rebuilt only when the skin id actually changed and the castle is visible; a
        /// hidden castle picks up the new skin on its next show.
        /// </summary>
        public void OnSkinChange(global::Game.Protobuf.Types.M2CEntitySkinChange skinData)
        {
            var oldSkinId = Info.SkinId;
            Info.Update(skinData);
            if (oldSkinId != Info.SkinId && IsVisible)
            {
                RefreshBuildingElement();
            }
        }

        /// <summary>
        /// A stopped timer never triggers, so periodic checks happen only after
        /// RefreshWallCombustion has restarted it.
        /// </summary>
        private bool CheckRefreshWallCombustion()
        {
            return _updateWallCombustionTimer.IsRunning && _updateWallCombustionTimer.ElapsedMilliseconds > _updateWallCombustionInterval;
        }

        /// <summary>
        /// Three outcomes. Full health stops the effect and the timer. A damaged wall that is not
        /// regenerating burns with the timer stopped. A regenerating wall burns and restarts the
        /// timer, so it is checked again five seconds later until it reaches full health.
        /// </summary>
        private void RefreshWallCombustion()
        {
            //城墙满血
            if (Info.WallInfo.NowHealthIsFull)
            {
                _effectController.StopEffectType(EffectType.CastleCombustion);
                _updateWallCombustionTimer.Stop();
                return;
            }

            //没开启回复
            if (!Info.WallInfo.IsRegening)
            {
                _effectController.PlayEffectType(EffectType.CastleCombustion, 0,0UL);
                _updateWallCombustionTimer.Stop();
                return;
            }

            //正常播放
            _effectController.PlayEffectType(EffectType.CastleCombustion, 0,0UL);
            _updateWallCombustionTimer.Restart();
           
        }
        
        /// <summary>
        /// Editor gizmo: a translucent red sphere whose radius comes from a common-settings row,
        /// not from Info.Radius.
        /// </summary>
        void OnDrawGizmos()
        {
            Gizmos.color = new Color(1f,0f, 0f,0.25f);
            float radius = FormSystem.Table.CommonSettingsTable.GetData(126).Value;
            Gizmos.DrawSphere(this.Transform.position, radius);
        }
    }
}
