/*
 * Mirrors a server-driven rally on the world map into a pooled avatar, a sphere collider, an HLOD
 * element, a map HUD entry, a path trail line and effects. Init creates the components and
 * controllers, OnAttach places the unit and fetches an avatar, and OnDetach recycles all of them.
 * Each server callback first writes the new data into Info, then runs CheckState (resolves the
 * target or detaches on death), and may call RefreshTrail and RefreshVisibleObj. RefreshVisibleObj
 * does work only while the unit is visible and the rally status is Start. Skill casts can knock
 * the target after a timed delay, and knocks received here hold back the attack effect until
 * OnKnockEnd.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using static Main.Game.Common.CommonDefine;
using static Main.Game.Common.CommonDefine;
using UnityEngine;
using static global::ClientSystem.GameConfig;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using ClientSystem;
using static Main_TableDefine.BuffSystemDef;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    public class RallyUnit : Unit<RallyUnitInfo>, IRallyInfoReceiver, IUnitInfoReceiver, IBattleInfoReceiver, IMovingInfoReceiver, ITargetInfoReceiver, IHolderInfoReceiver,
        IUnderAttackInfoReceiver, IBuffInfoReceiver, IKnockable, IArmyUnit, IMovingUnit, IUnit
    {
        /// <summary>
        /// Shared key for TryDoWhenUpdate and RemoveTryDoFunc, so the per-update target retry can
        /// be registered in one method and cancelled in another.
        /// </summary>
        const string TryFindTargetKey = "TryFindTargetKey";
        SphereCollider _collider;
        private BRASANO.Game.Avatar.RallyAvatar _rallyAvatar;
        /// <summary>
        /// Built once with the unit. OnAttach re-initialises it from this unit, and OnDetach hands
        /// it back to AvatarObjectManager for recycling.
        /// </summary>
        private BRASANO.Game.Avatar.RallyAvatarObjectData _rallyAvatarData = new BRASANO.Game.Avatar.RallyAvatarObjectData();
        /// <summary>
        /// Set in OnAttach from the river check at the placed position, and again in OnUpdateUnit
        /// when that check changes. It selects the boat model and the boat soldier unit type.
        /// </summary>
        public bool IsBoat { get; private set; } = false;

        /// <summary>
        /// Handle of the line owned by the trail controller; null means no line exists. ClearTrail
        /// and CreateOrUpdateTrail both branch on it.
        /// </summary>
        private int? _trail;
        protected KnockController _knockController;
        /// <summary>
        /// Set by DoKnock and cleared by OnKnockEnd for the main soldiers. While it is true,
        /// RefreshEffect stops the attack effect unless the global OnlyKnockDeadSoldier setting is
        /// on.
        /// </summary>
        protected bool _isSoldierKnocked = false;
        /// <summary>
        /// Sub-troop counterpart, set by DoKnock and cleared when OnKnockEnd receives the Sub
        /// soldier type.
        /// </summary>
        protected bool _isSubSoldierKnocked = false;
        /// <summary>
        /// Copied from the path's remaining time on each update while moving, or while attacking
        /// with no resolved target.
        /// </summary>
        private long _remainingSecs;
        private RallyEffectController _effectController;

        public IArmyInfo ArmyInfo => Info;
        public float RotationY => _rallyAvatarData.RotationY;
        /// <summary>
        /// These controllers are read through Root with null-conditional access on every use, so
        /// they yield null while the unit has no Root.
        /// </summary>
        private TroopTrailLineController _trailController
        {
            get { return Root?.troopTrailLineController; }
        }
        private WorldUnitSelectionController _worldUnitSelectionController
        {
            get { return Root?.worldUnitSelectionController; }
        }
        private IHUDOperationExtension _hudOperation
        {
            get { return Root?.hudOperation; }
        }
        /// <summary>
        /// True when the selection holds this unit, or any unit whose ID is in the holder list.
        /// Returns false when Info, its holder info or the ID list is missing.
        /// </summary>
        bool IsSelected
        {
            get
            {
                if (Info == null
                    || Info.HolderInfo == null
                    || Info.HolderInfo.HelderIDs == null)
                    return false;

                for (int i = 0; i < Info.HolderInfo.HelderIDs.Count; i++)
                {
                    var unit = Root.GetUnit(Info.HolderInfo.HelderIDs[i]) as Unit;
                    if (_worldUnitSelectionController.SelectedUnits.Contains(unit))
                        return true;
                }

                return _worldUnitSelectionController.SelectedUnits.Contains(this);
            }
        }
        /// <summary>
        /// Checks run in order: no Root gives Neutral, own player gives Self, and in a battlefield
        /// scene the side check on the guild ID gives Guild or Enemy. Elsewhere only a shared,
        /// nonzero guild gives Guild. For example, a user with guild 0 sees every other rally as
        /// Neutral, and Enemy is never returned outside the battlefield.
        /// </summary>
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null)
                    return UnitRelationType.Neutral;

                if (Info.PlayerId == Root.UserInfo.PlayerId)
                    return UnitRelationType.Self;

                if (UIFramework.UISystem.IsInBattlefieldScene)
                {
                    if (ModuleQueryAdapter.IsSameSideInBattlefield((int)Info.GuildId))
                        return UnitRelationType.Guild;
                    return UnitRelationType.Enemy;
                }

                if (Root.UserInfo.GuildId != 0)
                {
                    if (Info.GuildId == Root.UserInfo.GuildId)
                        return UnitRelationType.Guild;
                }
                return UnitRelationType.Neutral;
            }
        }

        public RallyEffectController EffectController
        {
            get { return _effectController; }
        }

        #region 实现基类接口
        /// <summary>
        /// Reuses a SphereCollider or HLODElement already on the object and adds one only if it is
        /// missing. The ?? keeps the effect and knock controllers across repeated Init calls.
        /// </summary>
        public override void Init(RallyUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            HLODElement = gameObject.GetComponentInChildren<HLODElement>();
            if (HLODElement == null) HLODElement = gameObject.AddComponent<HLODElement>();

            _effectController = _effectController ?? new RallyEffectController(new RallyEffectProvider(this));
            _knockController = _knockController ?? new KnockController();
        }


        /// <summary>
        /// Position is set before IsBoat is computed because the river check reads
        /// Transform.position. CheckState can detach the unit at once if it arrives already dead.
        /// The HLOD receiver is registered last.
        /// </summary>
        protected override void OnAttach()//基础信息初始化
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.identity);

            _collider.radius = Info.Radius;

            _effectController.Init();

            _effectController.RegisterToEffectSystem();

            IsBoat = Root.World.IsPositionOnRiver(Transform.position);

            _rallyAvatarData.Init(this);
            if (_rallyAvatar == null)
            {
                _rallyAvatar = BRASANO.Game.Avatar.AvatarObjectManager.GetAvatarObject<Game.Avatar.RallyAvatar>(_rallyAvatarData);
            }

            CheckState();
            RefreshTrail();

            HLODElement.SetHLODEventReceiver(this);
        }
        /// <summary>
        /// Detaching waits 5 seconds only when a visible unit is being destroyed; in every other
        /// case it happens immediately.
        /// </summary>
        protected override float GetDelayDetachTime(bool isDestroy)
        {
            if (IsVisible == false || isDestroy == false)
                return 0f;
            return 5.0f;
        }
        /// <summary>
        /// Cancels the target retry and the trail, disables HLOD, releases the avatar unit, stops
        /// the effects and removes the HUD. It then returns the avatar data to the pool and drops
        /// the avatar reference, so the next OnAttach fetches a fresh one.
        /// </summary>
        protected override void OnDetach()
        {
            RemoveTryDoFunc(TryFindTargetKey);
            ClearTrail();

            RecycleVisibleObj();

            Game.Avatar.AvatarObjectManager.RecycleAvatarObject(_rallyAvatarData);
            _rallyAvatar = null;

            _effectController.UnregsiterFromEffectSystem();
        }


        /// <summary>
        /// Only the Troop group is handled, so the Battle_fx call from ForceCheckLOD returns here.
        /// LOD0 builds the avatar's unit and replays the state effects; any coarser level stops the
        /// effects and releases the unit.
        /// </summary>
        public override void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            if (group != HLODGroupType.Troop)
                return;

            if (level == HLODLevel.LOD0)
            {
                _rallyAvatar.CreateUnit();
                RefreshEffect();
            }
            else
            {
                _effectController.StopAllEffects();
                _rallyAvatar.ReleaseUnit();
            }
        }
        public override void OnHLODScaleChange(float scaleFactor)
        {
            _rallyAvatarData.SetScale(scaleFactor);
        }
        /// <summary>
        /// When the unit becomes visible with status Start, the collider and HLOD are enabled. Any
        /// other status disables them and releases the avatar, although the HUD is still
        /// registered. Becoming hidden disables both and recycles everything.
        /// </summary>
        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);

            if (visible == true)
            {
                if (Info.RallyStatus == RallyDef.RallyStatus.Start)
                {
                    _collider.enabled = true;
                    HLODElement.enabled = true;
                }
                else
                {
                    _collider.enabled = false;
                    HLODElement.enabled = false;
                    _rallyAvatar.ReleaseUnit();
                    _effectController.StopAllEffects();
                }

                WorldHUDManager.RegisterMapHUD<RallyHUD>(Info.GetHUDData(), Transform);
                RefreshVisibleObj();
            }
            else
            {
                _collider.enabled = false;
                HLODElement.enabled = false;
                RecycleVisibleObj();
            }

        }
        /// <summary>
        /// When attacking a known target, the avatar aims at the target's position. When moving, or
        /// attacking before the target resolves, the unit follows Info.Position: it caches the
        /// remaining time and climate, emits the moving particle and steers the avatar toward the
        /// current path point.
        /// </summary>
        protected override void OnUpdateUnit()//刷新具体逻辑
        {
            if (Info.State == UnitStateType.Attack && Target != null)
            {
                _rallyAvatarData.SetTargetPosition(Target.IInfo.Position);
            }

            if (Info.State == UnitStateType.Move || (Info.State == UnitStateType.Attack && Target == null))
            {
                Transform.position = Info.Position;
                _remainingSecs = Info.PathRemainingTime;
                climateType = Root.World.GetClimateByPos(Transform.position);
                _effectController.EmitParticleEffect(ParticleEffectType.ArmyMoving, "", default);

                if (IsVisible == true)
                    _rallyAvatarData.SetTargetPosition(Info.PathInfo.CurrentTargetPoint);
            }
            if (IsVisible == true)
            {
                // Refreshes the visuals when a status effect has expired, so the state effects are
                // replayed.
                if (Info.IsStatusEffectExipre() == true)
                {
                    RefreshVisibleObj();
                }

                // Runs on a land/river crossing: it plays the switch effect, rebuilds the model
                // from hero, main and sub soldier settings with the new boat flag, then calls
                // ForceCheckLOD so the released unit is recreated without waiting for an HLOD
                // event.
                if (Info.RallyStatus == RallyDef.RallyStatus.Start && IsBoat != Root.World.IsPositionOnRiver(Transform.position))
                {
                    _effectController.PlayEffectType(EffectType.BoatSwitching, 0, 0);

                    IsBoat = Root.World.IsPositionOnRiver(Transform.position);
                    _rallyAvatar.ReleaseUnit();
                    _rallyAvatarData.SetModel(new BRASANO.Game.Avatar.RallyAvatatModel(Info.Hero.AllHeroSettings,Info.Troop.SoldierSetting,Info.SubTroop.SoldierSetting, IsBoat));
                    _rallyAvatarData.SetIsBoat(IsBoat);
                    ForceCheckLOD();
                }
            }
        }


        /// <summary>
        /// Replays the HLOD element's current level for the Troop and Battle_fx groups through
        /// OnHLODLevelChange. A group whose level cannot be read is skipped.
        /// </summary>
        public void ForceCheckLOD()
        {
            HLODLevel currParticleLevel;
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Troop, out currParticleLevel))
            {
                OnHLODLevelChange(HLODGroupType.Troop, currParticleLevel);
            }

            HLODLevel currFxLevel;
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Battle_fx, out currFxLevel))
            {
                OnHLODLevelChange(HLODGroupType.Battle_fx, currFxLevel);
            }
        }

        #region function
        void RefreshVisibleObj()
        {
            if (IsVisible == false)
                return;

            // Maps the unit state to an avatar state. Attack with an unresolved target falls back
            // to Move toward the path point and registers the retry. Once the target is found, the
            // avatar attacks its position and the retry is removed.
            if (Info.RallyStatus == RallyDef.RallyStatus.Start)
            {
                if (Info.State == UnitStateType.Idle)
                {
                    _rallyAvatarData.SetAvatarStateAndTargetPosition(Game.Avatar.AvatarStateType.Idle, Info.Position);
                }
                else if (Info.State == UnitStateType.Move)
                {
                    _rallyAvatarData.SetAvatarStateAndTargetPosition(Game.Avatar.AvatarStateType.Move, Info.PathInfo.CurrentTargetPoint);
                    _rallyAvatarData.SetAliveCount(Info.Troop.AliveCount);
                }
                else if (Info.State == UnitStateType.Attack)
                {
                    Target = Root.GetUnit(Info.TargetId);
                    if (Target == null)
                    {
                        _rallyAvatarData.SetAvatarStateAndTargetPosition(Game.Avatar.AvatarStateType.Move, Info.PathInfo.CurrentTargetPoint);
                        TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
                    }
                    else
                    {
                        _rallyAvatarData.SetAvatarStateAndTargetPosition(Game.Avatar.AvatarStateType.Attack, Target.IInfo.Position);
                        _rallyAvatarData.SetAliveCount(Info.Troop.AliveCount);
                        RemoveTryDoFunc(TryFindTargetKey);
                    }
                }
                else if (Info.State == UnitStateType.Death)
                {
                    _rallyAvatarData.SetAvatarState(Game.Avatar.AvatarStateType.Death);
                }

                // Effects are refreshed after the avatar state is set, and only inside the Start
                // branch.
                RefreshEffect();
                RefreshBuffEffect();
                RefreshStatusEffect();
            }
        }
        /// <summary>
        /// Inverse of the visible setup: it disables HLOD when present, releases the avatar unit,
        /// stops every effect and unregisters the HUD by the rally's ID.
        /// </summary>
        void RecycleVisibleObj()
        {
            if (HLODElement != null)
            {
                HLODElement.enabled = false;
            }
            _rallyAvatar.ReleaseUnit();
            _effectController.StopAllEffects();

            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }
        void RefreshBuffEffect()
        {
            // A result equal to the default struct means there is nothing to show.
            var buffRefreshData = Info.GetBuffRreshData();
            if (buffRefreshData.Equals(default(BuffRefreshData)))
                return;

            //buff特效(飘字)
            if (buffRefreshData.effectTextIdList != null)
            {
                // Shows one floating text per pair at the unit's current position, passing Item2
                // first and Item1 last.
                foreach (var effectPair in buffRefreshData.effectTextIdList)
                {
                    Singleton<WorldTextManager>.Instance.ShowEffectText(effectPair.Item2, transform.position, effectPair.Item1);
                }
            }
        }
        void RefreshStatusEffect()
        {
            EffectController.PlayEffectType(EffectType.Status, 0, 0);
        }
        /// <summary>
        /// Idle stops attack and skill effects, the listed non-combat states stop all effects, and
        /// Move stops only the attack effect. Attack plays its effect only with a target and either
        /// OnlyKnockDeadSoldier on or the main soldiers not knocked. Any other state leaves the
        /// effects as they are.
        /// </summary>
        void RefreshEffect()
        {
            switch (Info.State)
            {
                case UnitStateType.Idle:
                    {
                        EffectController.StopEffectType(EffectType.Attack);
                        EffectController.StopEffectType(EffectType.Skill);
                        break;
                    }
                case UnitStateType.Death:
                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    {
                        _effectController.StopAllEffects();
                        break;
                    }
                case UnitStateType.Move:
                    {
                        EffectController.StopEffectType(EffectType.Attack);
                        break;
                    }
                case UnitStateType.Attack:
                    {
                        if (Target != null)
                        {
                            if (KnockManager.GlobalSettingData.OnlyKnockDeadSoldier == true || _isSoldierKnocked == false)
                                EffectController.PlayEffectType(EffectType.Attack, 0, 0);
                            else
                                EffectController.StopEffectType(EffectType.Attack);
                        }
                        else
                        {
                            EffectController.StopEffectType(EffectType.Attack);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Move draws the path. Attack draws the path only while the target ID does not resolve,
        /// and clears it once the target exists. The listed idle or finished states remove the
        /// line, and other states leave it unchanged.
        /// </summary>
        void RefreshTrail()
        {
            switch (Info.State)
            {
                case UnitStateType.Idle:
                case UnitStateType.Death:
                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    {
                        ClearTrail();
                        break;
                    }
                case UnitStateType.Move:
                    {
                        CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                        break;
                    }
                case UnitStateType.Attack:
                    {
                        if (Root.GetUnit(Info.TargetId) == null)
                            CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                        else
                            ClearTrail();
                        break;
                    }
            }

        }


        void ClearTrail()
        {
            if (_trail != null)
            {
                // The handle is dropped even if the controller is gone, so a later create starts a
                // new line.
                _trailController?.DestroyLine(_trail.Value);
                _trail = null;
            }
        }

        /// <summary>
        /// Does nothing when trails are disabled for the current relation. The first call creates a
        /// line colored by relation and stores its handle; later calls update the path and color.
        /// With no controller, the handle stays null.
        /// </summary>
        void CreateOrUpdateTrail(List<Vector3> path)
        {
            if (ClientSystem.GameConfig.EnableTrail(Relation) == false)
                return;

            if (_trail == null)
            {
                _trail = _trailController?.CreateTrail(path, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
            else
            {
                _trailController?.SetPath(_trail.Value, path);
                _trailController?.SetColor(_trail.Value, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
        }

        /// <summary>
        /// Polled each update under TryFindTargetKey and returns whether the target ID now
        /// resolves. On success RefreshVisibleObj runs, and in the visible Start, Attack case it
        /// removes the retry.
        /// </summary>
        bool TryFindTarget()
        {
            Target = Root.GetUnit(Info.TargetId);
            if (Target != null)
            {
                RefreshVisibleObj();
                return true;
            }
            return false;
        }

        #endregion

        #endregion

        #region info update
        /// <summary>
        /// The user's own player or guild may have changed, and Relation depends on them. The
        /// avatar's relation is updated only while visible, and an existing trail is recolored.
        /// </summary>
        public override void OnUserInfoChange()
        {
            if(IsVisible)
            {
                _rallyAvatarData.SetRelation(Relation);
            }
            if (_trail != null)
            {
                _trailController?.SetColor(_trail.Value, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
        }
        public void OnNameChange(string name)
        {
            Info.UpdateName(name);
        }
        /// <summary>
        /// A new guild can change Relation, so an existing trail is recolored.
        /// </summary>
        public void OnGuildInfoChange(M2CEntityGuildConfig guildCofig)
        {
            Info.UpdateGuildInfo(guildCofig);

            if (_trail != null)
            {
                _trailController?.SetColor(_trail.Value, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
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
        /// Target is resolved before the death check; a dead unit is detached from Root here.
        /// </summary>
        void CheckState()
        {
            CheckTarget();
            CheckDeath();
        }
        /// <summary>
        /// Outside Attack, the target is cleared and any retry removed. In Attack, the target ID is
        /// resolved, and a missing target registers the per-update retry.
        /// </summary>
        void CheckTarget()
        {
            var notExistTarget = false;
            if (Info.State == UnitStateType.Attack)
            {
                Target = Root.GetUnit(Info.TargetId);
                if (Target == null)
                {
                    notExistTarget = true;
                }
            }
            else
                Target = null;


            if (notExistTarget)
                TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
            else
                RemoveTryDoFunc(TryFindTargetKey);
        }

        void CheckDeath()
        {
            if (Info.State == UnitStateType.Death)
            {
                Root.DetachUnit(this);
            }
        }
        /// <summary>
        /// True when any holder ID resolves to a TroopUnit owned by the current player. Holders
        /// that are not loaded or are not troops are skipped.
        /// </summary>
        public bool CheckSelfInRally()
        {
            if (Info.HolderInfo.HelderIDs != null)
            {
                foreach (var holderId in Info.HolderInfo.HelderIDs)
                {
                    var holderTroop = Root.GetUnit(holderId) as TroopUnit;
                    if (holderTroop == null)
                        continue;

                    if (holderTroop.Info.PlayerId == Root.UserInfo.PlayerId)
                        return true;
                }
            }
            return false;
        }

        public bool CheckSelfRallyLeader()
        {
            return Info.CheckSelfRallyLeader();
        }

        public void OnRallyInfoUpdate(EntitySoldierUpdate data)
        {
        }
        /// <summary>
        /// A moving-state change may bring a new path, so the trail is refreshed here. The progress
        /// handler below skips that step.
        /// </summary>
        public void OnMovingInfoChange(MovingStateData stateInfo)
        {
            Info.Update(stateInfo);

            Transform.position = Info.Position;

            CheckState();
            RefreshTrail();
            RefreshVisibleObj();
        }
        public void OnMovingProgressChange(MovingProgressData stateInfo)
        {
            Info.Update(stateInfo);

            Transform.position = Info.Position;
            CheckState();
            RefreshVisibleObj();
        }
        public void OnTargetInfoChange(TargetStateData targetInfo)
        {
            Info.UpdateTargetState(targetInfo);
            CheckState();
            RefreshVisibleObj();
        }

        public void OnHolderInfoChange(HolderStateData holder)
        {
            Info.Update(holder);
        }

        /// <summary>
        /// Re-runs the visibility handling so the collider, HLOD, avatar and HUD follow the new
        /// status. A visible rally that is not in Start is treated as hidden.
        /// </summary>
        public void OnRallyStatusChange(RallyStatusData info)
        {
            Info.Update(info);

            if (IsVisible && Info.RallyStatus == RallyDef.RallyStatus.Start)
                OnVisibilityChange(true);
            else
                OnVisibilityChange(false);
        }

        public void OnSoldierDataUpdate(SoldierData soldierData)
        {
            Info.Update(soldierData);
            RefreshVisibleObj();
        }

        public void OnReceiveBuffStateData(AllBuffStateData allBuffStateData)
        {
            Info.UpdateAllBuffState(allBuffStateData);
            RefreshVisibleObj();
        }

        /// <summary>
        /// Plays the skill effect for the casting hero and target serial, then records the cast.
        /// For a knockable target, the knock controller gets the hero's skill effect and both
        /// positions, and its callback schedules KnockEnemy.
        /// </summary>
        public void OnCastSkill(M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);

            Info.UpdateCastSkill(info.HeroId);

            if (Target != null && Target.IInfo.Knockable)
            {
                _knockController.SetKnockData(Info.Hero.GetHeroSkillEffect((int)info.HeroId), this.Info.Position, Target.IInfo.Position, (knockData) =>
                {
                    KnockEnemy(knockData);
                });
            }
        }

        public void OnTakingSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            Info.UpdateTakingSkillDamage();

            EffectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "", default);
        }

        public void OnTakingRoundDamage(M2CBattleRoundDamage roundDamage)
        {
            EffectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "", default);
        }

        public void OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            Info.UpdateUnderAttackData(serverData);
        }
        #endregion

        #region IMapAreaNeedReserveData
        /// <summary>
        /// The player's own rallies are always kept. Other rallies are kept if their current area,
        /// or while moving their next path point or nonzero end position, lies within one area of
        /// the given area.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null)
                return false;

            if (Relation == UnitRelationType.Self)
                return true;

            var curAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, curAreaId, 1) == true)
                return true;

            if (Info.PathInfo.IsMoving == true)
            {
                var targetAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.PathInfo.CurrentTargetPoint);
                if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, targetAreaId, 1) == true)
                    return true;

                if (Info.PathInfo.EndPos != Vector3.zero)
                {
                    targetAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.PathInfo.EndPos);
                    if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, targetAreaId, 1) == true)
                        return true;
                }
            }

            return false;
        }
        #endregion

        #region IKnockTarget
        /// <summary>
        /// Ignored when no avatar is attached. It stops the attack effect and marks both soldier
        /// groups as knocked, and the avatar reports each group's end through OnKnockEnd.
        /// </summary>
        public void DoKnock(KnockData knockData)
        {
            if (_rallyAvatar == null)
                return;

            EffectController.StopEffectType(EffectType.Attack);

            _isSoldierKnocked = true;
            _isSubSoldierKnocked = true;
            _rallyAvatar.Knock(knockData, OnKnockEnd);
        }

        /// <summary>
        /// Uses the boat model instead of the human model while the rally is on a river.
        /// </summary>
        global::Main.Game.Common.CommonDefine.AvatarUnitType GetSoldierUnitType(Soldier soldier)
        {
            var humanModel = soldier.HumanModel;
            if (IsBoat)
                humanModel = soldier.BoatModel;
            return global::FormSystem.Table.SoldierTypeTable.GetSoldierUnitType(humanModel);
        }

        /// <summary>
        /// Skips null knock data and data whose DoKnock is false; otherwise the knock runs later on
        /// a coroutine.
        /// </summary>
        public void KnockEnemy(KnockData knockData)
        {
            if (knockData == null || knockData.DoKnock == false)
                return;

            StartCoroutine(KnockEnemyDelay(knockData));
        }

        /// <summary>
        /// Waits one frame at a time until game time reaches StartTime plus TimeToKnock. For
        /// example, a start of 10 and a delay of 0.5 knock on the first frame at or after 10.5. It
        /// then knocks whatever Target holds at that moment, if that target is knockable.
        /// </summary>
        protected IEnumerator KnockEnemyDelay(KnockData knockData)
        {
            while (Time.time < knockData.StartTime + knockData.TimeToKnock)
            {
                yield return 0;
            }

            var knockTarget = Target as IKnockable;
            if (knockTarget != null)
                knockTarget.DoKnock(knockData);
        }

        /// <summary>
        /// Clears the knocked flag for the finished soldier type, then re-evaluates the effects so
        /// the attack effect can resume.
        /// </summary>
        public virtual void OnKnockEnd(TroopSoldierType soliderType)
        {
            switch (soliderType)
            {
                case TroopSoldierType.Main:
                    _isSoldierKnocked = false;
                    break;
                case TroopSoldierType.Sub:
                    _isSubSoldierKnocked = false;
                    break;
            }
            RefreshEffect();
        }
        #endregion

        /// <summary>
        /// Emits the avatar-moving particle for the named avatar at its next position.
        /// </summary>
        public void UpdateAvatarPos(Vector3 nextPos, string avatarName)
        {
            EffectController.EmitParticleEffect(ParticleEffectType.AvatarMoving, avatarName, nextPos);
        }
    }
}
