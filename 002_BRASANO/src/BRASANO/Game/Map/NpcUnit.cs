/*
 * Drives the client-side map presence of a server-controlled NPC army: it places the unit, builds
 * its troop avatar, map icon, HUD, collider, path trail and effects, and keeps them in step with
 * state pushed through the receiver callbacks. Each moving, target, soldier or buff update first
 * writes into Info. CheckState then re-resolves the target and detaches the unit on death, and
 * RefreshVisibleObj maps the state to avatar animation, trail and effects. Visual objects live
 * only while the unit is visible, and visibility and HLOD level changes create or release them,
 * though attack-castle NPCs may keep their path trail while hidden. Init must run before OnAttach,
 * which needs the collider and effect controller it creates, and OnDetach caches the relation and
 * hands the avatar data back to AvatarObjectManager.
 */
using GameEngine.Data;
using GameEngine.Data.Client;
using Main;
using Main.Game.Common;
using static Main_TableDefine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// A map unit whose Info is an NpcUnitInfo; it takes server updates through the receiver
    /// interfaces and knock requests through IKnockable.
    /// </summary>
    public class NpcUnit : Unit<NpcUnitInfo>, INpcInfoReceiver, IBattleInfoReceiver, IMovingInfoReceiver, ITargetInfoReceiver,
        IUnderAttackInfoReceiver, IBuffInfoReceiver, IKnockable, IArmyUnit, IMovingUnit, IUnit
    {
        /// <summary>
        /// Map icon renderer set in the inspector; OnAttach loads its texture either from a fixed
        /// NPC icon name or from the army setting.
        /// </summary>
        [SerializeField]
        private SpriteRenderer _mapIcon = null;

        /// <summary>
        /// Avatar description that is initialized from this unit on every attach and passed to
        /// AvatarObjectManager both to fetch and to recycle the avatar; it carries target position,
        /// state, scale, model and alive count.
        /// </summary>
        protected BRASANO.Game.Avatar.TroopAvatarObjectData _troopAvatarData = new BRASANO.Game.Avatar.TroopAvatarObjectData();
        /// <summary>
        /// Created once in Init and kept when the object is reused; OnAttach registers it and
        /// OnDetach unregisters it.
        /// </summary>
        private NpcEffectController _effectController = null;
        /// <summary>
        /// Set in OnAttach from AvatarObjectManager and cleared in OnDetach; DoKnock and
        /// RecycleVisibleObj check it for null.
        /// </summary>
        protected BRASANO.Game.Avatar.TroopAvatar _troopAvatar;

        /// <summary>
        /// Key under which TryFindTarget is registered with TryDoWhenUpdate, and removed again once
        /// a target is found or no longer needed.
        /// </summary>
        private const string TryFindTargetKey = "TryFindTargetKey";

        /// <summary>
        /// These icon names are used only when BattleSetting.DisableBetaFeture is set; otherwise
        /// the army setting names the icon.
        /// </summary>
        private const string Icon_Boss = "NPC_Boss";
        private const string Icon_Npc = "NPC_barbarian";

        /// <summary>
        /// Sized to Info.Radius on attach and enabled only while the unit is visible.
        /// </summary>
        private SphereCollider _collider;
        /// <summary>
        /// Id of the trail line held by the trail controller; null means no line exists, and it
        /// stays null if creation ran with no controller, so the next refresh tries again.
        /// </summary>
        private int? _trail;

        /// <summary>
        /// True when the unit stands on a river; set on attach and flipped in OnUpdateUnit, where
        /// it also swaps the avatar model, and GetSoldierUnitType reads it to pick BoatModel.
        /// </summary>
        public bool IsBoat { get; private set; }

        /// <summary>
        /// Written only as a side effect of reading Relation.
        /// </summary>
        private TroopUnit targetTroopUnit;

        public IArmyInfo ArmyInfo => Info;

        /// <summary>
        /// Read on every attach; PlayLoseAnim takes its stage delays from it.
        /// </summary>
        private BattleSetting.BattleUnitSetting NpcBattleUnitSetting;

        public float RotationY => _troopAvatarData.RotationY;

        /// <summary>
        /// Handle of the running PlayLoseAnim; while non-null it blocks a second start, and it is
        /// reset when the coroutine ends or StopLoseAnim stops it.
        /// </summary>
        private Coroutine _deadAnimCoroutine;

        protected KnockController _knockController;
        /// <summary>
        /// Set by DoKnock and cleared by OnKnockEnd for main soldiers; while set, RefreshEffect
        /// withholds the attack effect unless the global knock setting only knocks dead soldiers.
        /// </summary>
        protected bool _isKnocked = false;

        /// <summary>
        /// Falls back to the origin when the transform is gone, so river and climate lookups still
        /// get a position.
        /// </summary>
        private Vector3 TransPos => Transform == null ? Vector3.zero : Transform.position;

        /// <summary>
        /// Looked up on every access rather than stored; null when the unit has no Root or world,
        /// and each use goes through ?. for that case.
        /// </summary>
        private TroopTrailLineController _trailController =>
            Root != null && Root.World != null ? Root.World.GetEntryComponent<TroopTrailLineController>() : null;

        /// <summary>
        /// Relation as seen by the local player: Enemy only when the current target is that
        /// player's own troop, a rally of self or guild, or the player's own castle, and Neutral
        /// otherwise, so an NPC fighting someone else shows as neutral. Without a Root it returns
        /// the value cached at detach.
        /// </summary>
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null)
                    return _cacheRelation;

                if (Target != null)
                {
                    if (Target.Type == UnitType.Troop)
                    {
                        // A Troop-typed target is cast to TroopUnit, and the result is also kept
                        // in targetTroopUnit.
                        targetTroopUnit = Target as TroopUnit;
                        if (targetTroopUnit.Info.PlayerId == Root.UserInfo.PlayerId)
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                    else if (Target.Type == UnitType.Rally)
                    {
                        RallyUnit rally = Target as RallyUnit;
                        if (rally.Relation == UnitRelationType.Self || rally.Relation == UnitRelationType.Guild)
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                    else if (Target.Type == UnitType.Castle)
                    {
                        if (UnitInfoSystem.CheckIsSelf((Target as CastleUnit).Info.PlayerId))
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                }

                return UnitRelationType.Neutral;
            }
        }

        #region Unit<NpcUnitInfo>

        /// <summary>
        /// Gets or adds the collider and HLOD element on each call, but the effect and knock
        /// controllers are created only the first time, so a reused object keeps them.
        /// </summary>
        public override void Init(NpcUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            var hlodElement = gameObject.GetComponentInChildren<HLODElement>();
            HLODElement = hlodElement != null ? hlodElement : gameObject.AddComponent<HLODElement>();
            _effectController = _effectController ?? new NpcEffectController(new NpcEffectProvider(this));
            _knockController = _knockController ?? new KnockController();
        }

        protected override void OnAttach()
        {
            // The NPC battle setting is read fresh so PlayLoseAnim uses current delays, and the
            // handle is cleared so RefreshVisibleObj can start a new lose animation.
            NpcBattleUnitSetting = ClientSystem.GameConfig.BattleSetting.NPCBattleUnitSetting;
            _deadAnimCoroutine = null;

            // Placement must come before the river test below, which reads Transform.position.
            Transform.SetPositionAndRotation(Info.Position, Quaternion.identity);
            _collider.radius = Info.Radius;

            IsBoat = Root.World.IsPositionOnRiver(Transform.position);

            _effectController.Init();
            _effectController.RegisterToEffectSystem();

            // Avatar data is initialized before the avatar is requested, because GetAvatarObject
            // receives it; an avatar still held is kept rather than fetched again.
            _troopAvatarData.Init(this);

            if (_troopAvatar == null)
            {
                _troopAvatar = BRASANO.Game.Avatar.AvatarObjectManager.GetAvatarObject<Avatar.TroopAvatar>(_troopAvatarData);
            }

            // Runs after setup because it may register a target retry or, in the Death state,
            // detach the unit at once.
            CheckState();

            HLODElement.SetHLODEventReceiver(this);

            // With the switch set, bosses get NPC_Boss and every other NPC type gets the barbarian
            // icon; without it the icon name comes from the army setting.
            if (ClientSystem.GameConfig.BattleSetting.DisableBetaFeture)
            {
                if (Info.NpcType == CommonDefine.NpcType.Boss)
                {
                    RenderSystem.LoadSpriteRendererTexture(AssetUtility.GetMapTexture(Icon_Boss), _mapIcon);
                }
                else if (Info.NpcType == CommonDefine.NpcType.SpawnByItem)
                {
                    RenderSystem.LoadSpriteRendererTexture(AssetUtility.GetMapTexture(Icon_Npc), _mapIcon);
                }
                else
                {
                    RenderSystem.LoadSpriteRendererTexture(AssetUtility.GetMapTexture(Icon_Npc), _mapIcon);
                }
            }
            else
            {
                RenderSystem.LoadSpriteRendererTexture(AssetUtility.GetMapTexture(Info.ArmySetting.ArmyMapUnitIcon), _mapIcon);
            }

            // Attack-castle NPCs can show their path trail even while invisible, so it is built
            // here without waiting for a visibility change.
            if (IsBarbInvadeNpc() && ToShowBarbInvadePathWhenInvisible())
            {
                RefreshTrail();
            }
        }

        /// <summary>
        /// For example, a visible unit detached with isDestroy true gets a 5 second delay, while an
        /// invisible unit or a detach without destroy gets 0.
        /// </summary>
        protected override float GetDelayDetachTime(bool isDestroy)
        {
            if (!(IsVisible && isDestroy)) return 0f;

            return 5f;
        }

        protected override void OnDetach()
        {
            // Relation is cached first because its getter falls back to this value when Root is
            // null.
            _cacheRelation = Relation;

            // The pending target search and all visual objects are removed before the avatar is
            // recycled; passing false clears the trail even for attack-castle NPCs.
            RemoveTryDoFunc(TryFindTargetKey);

            RecycleVisibleObj(false);

            Avatar.AvatarObjectManager.RecycleAvatarObject(_troopAvatarData);
            // Cleared so the next OnAttach requests a new avatar.
            _troopAvatar = null;
            _effectController.UnregsiterFromEffectSystem();
        }

        #endregion Unit<NpcUnitInfo>

        #region HLOD

        /// <summary>
        /// Only the NPC group is handled: LOD0 builds the soldier models and restarts state
        /// effects, and any other level stops effects and releases the models. RefreshVisibleObj
        /// then reapplies the current state.
        /// </summary>
        public override void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            if (group != HLODGroupType.NPC)
            {
                return;
            }

            if (level == HLODLevel.LOD0)
            {
                _troopAvatar.CreateUnit();
                RefreshEffect();
            }
            else
            {
                _effectController.StopAllEffects();
                _troopAvatar.ReleaseUnit();
            }

            RefreshVisibleObj();
        }

        /// <summary>
        /// Scale changes go straight to the avatar data without rebuilding the avatar.
        /// </summary>
        public override void OnHLODScaleChange(float scaleFactor)
        {
            _troopAvatarData.SetScale(scaleFactor);
        }

        /// <summary>
        /// Becoming visible turns on collision and HLOD and registers a HUD chosen by NpcType;
        /// hiding turns them off and recycles the visuals.
        /// </summary>
        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);
            if (visible)
            {
                _collider.enabled = true;
                HLODElement.enabled = true;
                // Normal and AttackCastle share NpcHUD; an unhandled type only logs a warning and
                // gets no HUD, but the visual refresh below still runs.
                switch (Info.NpcType)
                {
                    case CommonDefine.NpcType.Normal:
                    case CommonDefine.NpcType.AttackCastle:
                        WorldHUDManager.RegisterMapHUD<BRASANO.Game.HUD.NpcHUD>(Info.GetHUDData(),
                            transform);
                        break;
                    case CommonDefine.NpcType.Boss:
                        WorldHUDManager.RegisterMapHUD<BRASANO.Game.HUD.WorldBossHUD>(Info.GetHUDData(),
                            transform);
                        break;
                    case CommonDefine.NpcType.SpawnByItem:
                        WorldHUDManager.RegisterMapHUD<BRASANO.Game.HUD.NpcSpawnByItemHUD>(Info.GetHUDData(),
                            transform);
                        break;
                    default:
                        CommonUtility.Debug.LogWarning(
                            string.Format(
                                "NpcUnit OnVisibilityChange Warning, NpcType not Imp, RegisterMapHUD failed, Id : {0}, NpcType : {1}",
                                Info.Id, Info.NpcType));
                        break;
                }

                RefreshVisibleObj();
            }
            else
            {
                _collider.enabled = false;
                HLODElement.enabled = false;
                // An attack-castle NPC whose path must stay shown keeps its trail line through the
                // recycle.
                bool toPreserveTrail = IsBarbInvadeNpc() && ToShowBarbInvadePathWhenInvisible();
                RecycleVisibleObj(toPreserveTrail);
            }
        }

        #endregion HLOD

        #region Update

        /// <summary>
        /// In Attack with a target the avatar aims at the target. While moving and alive, or
        /// attacking with no target, the transform follows Info.Position, climate is updated and
        /// moving particles are emitted. While visible it also checks status expiry and land/water
        /// changes.
        /// </summary>
        protected override void OnUpdateUnit()
        {
            if (Info.State == UnitStateType.Attack)
            {
                if (Target != null)
                {
                    _troopAvatarData.SetTargetPosition(Target.IInfo.Position);
                }
            }

            // && binds tighter than ||, so this reads (Move and alive) or (Attack with no target).
            if (Info.State == UnitStateType.Move && Info.IsAlive ||
                     Info.State == UnitStateType.Attack && Target == null)
            {
                if (Transform != null)
                {
                    Transform.position = Info.Position;
                }

                climateType = Root.World.GetClimateByPos(TransPos);
                _effectController.EmitParticleEffect(ParticleEffectType.ArmyMoving, "", default(Vector3));
                if (IsVisible)
                {
                    // The avatar aims at the next path point rather than at Info.Position.
                    _troopAvatarData.SetTargetPosition(Info.PathInfo.CurrentTargetPoint);
                }
            }

            if (IsVisible)
            {
                // An expired status effect needs a full refresh so the visuals match Info again.
                if (Info.IsStatusEffectExipre())
                    RefreshVisibleObj();

                // 水陆切换
                if (IsBoat != (Root.World.IsPositionOnRiver(TransPos)))
                {
                    _effectController.PlayEffectType(EffectType.BoatSwitching);
                    IsBoat = Root.World.IsPositionOnRiver(TransPos);
                    // The old soldier models are released before the model changes; ForceCheckLOD
                    // then replays the current HLOD level, which at LOD0 builds the new land or
                    // boat models.
                    _troopAvatar.ReleaseUnit();
                    _troopAvatarData.SetModel(new Avatar.TroopAvatatModel(Info.Hero.AllHeroSettings, Info.Troop.SoldierSetting, IsBoat));
                    _troopAvatarData.SetIsBoat(IsBoat);
                    ForceCheckLOD();
                }
            }
        }

        /// <summary>
        /// Replays the current HLOD level of the NPC and Battle_fx groups as if it had just
        /// changed; OnHLODLevelChange in this class acts only on the NPC group.
        /// </summary>
        public void ForceCheckLOD()
        {
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.NPC, out var curLod))
            {
                OnHLODLevelChange(HLODGroupType.NPC, curLod);
            }
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Battle_fx, out curLod))
            {
                OnHLODLevelChange(HLODGroupType.Battle_fx, curLod);
            }
        }

        /// <summary>
        /// Maps Info.State to avatar animation, then refreshes trail and effects; it does nothing
        /// while invisible. Buff text and status effects are skipped below 20 FPS, so at 19.5 FPS
        /// only the trail and state effects update.
        /// </summary>
        protected void RefreshVisibleObj()
        {
            if (!IsVisible)
            {
                return;
            }

            switch (Info.State)
            {
                case UnitStateType.Idle:
                    _troopAvatarData.SetAvatarStateAndTargetPosition(Avatar.AvatarStateType.Idle, Info.Position);
                    break;

                case UnitStateType.Move:

                    // A dead unit still in Move or Attack plays the timed lose animation, and the
                    // handle check prevents a second coroutine while one runs.
                    if (!Info.IsAlive)
                    {
                        if (_deadAnimCoroutine == null) _deadAnimCoroutine = StartCoroutine(PlayLoseAnim());
                    }
                    else
                    {
                        _troopAvatarData.SetAvatarStateAndTargetPosition(Avatar.AvatarStateType.Move, Info.PathInfo.CurrentTargetPoint);
                        _troopAvatarData.SetAliveCount(Info.Troop.AliveCount);
                    }
                    break;

                case UnitStateType.Attack:
                    if (!Info.IsAlive)
                    {
                        if (_deadAnimCoroutine == null) _deadAnimCoroutine = StartCoroutine(PlayLoseAnim());
                    }
                    else
                    {
                        // If the target is not on the client yet, the avatar keeps moving along
                        // its path and TryFindTarget is registered to retry; once the target is
                        // found, the retry is removed.
                        Target = Root.GetUnit(Info.TargetId);
                        if (Target == null)
                        {
                            _troopAvatarData.SetAvatarStateAndTargetPosition(Avatar.AvatarStateType.Move, Info.PathInfo.CurrentTargetPoint);
                            TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
                        }
                        else
                        {
                            _troopAvatarData.SetAvatarStateAndTargetPosition(Avatar.AvatarStateType.Attack, Target.IInfo.Position);
                            _troopAvatarData.SetAliveCount(Info.Troop.AliveCount);
                            RemoveTryDoFunc(TryFindTargetKey);
                        }
                    }
                    break;

                case UnitStateType.Death:
                    _troopAvatarData.SetAvatarState(Avatar.AvatarStateType.Death);
                    break;
            }

            RefreshTrail();
            RefreshEffect();

            if (FpsSystem.Fps >= 20f)
            {
                RefreshBuffEffect();
                RefreshStatusEffect();
            }
        }

        #endregion Update

        /// <summary>
        /// Removes everything visible: HLOD, avatar models, effects, HUD, the lose animation and,
        /// unless preserved, the trail. The ?. guards let it run after the avatar is gone.
        /// </summary>
        private void RecycleVisibleObj(bool toPreserveTrail)
        {
            if (HLODElement != null)
            {
                HLODElement.enabled = false;
            }
            _troopAvatar?.ReleaseUnit();
            _effectController?.StopAllEffects();
            WorldHUDManager.UnRegisterMapHUD(Info.Id);
            StopLoseAnim();
            if (!toPreserveTrail)
            {
                ClearTrail();
            }
        }

        /// <summary>
        /// Shows one floating text per entry of the buff refresh data at the unit's position,
        /// passing Item2 first and Item1 last; data equal to default(BuffRefreshData) is skipped.
        /// </summary>
        private void RefreshBuffEffect()
        {
            var buffRrefreshData = Info.GetBuffRreshData();
            if (buffRrefreshData.Equals(default(BuffRefreshData)))
            {
                return;
            }
            if (buffRrefreshData.effectTextIdList != null)
            {
                foreach (var item in buffRrefreshData.effectTextIdList)
                {
                    Singleton<WorldTextManager>.Instance.ShowEffectText(item.Item2, transform.position, item.Item1);
                }
            }
        }

        private void RefreshStatusEffect()
        {
            _effectController.PlayEffectType(EffectType.Status);
        }

        /// <summary>
        /// Starts or stops effects for Info.State; states not listed leave running effects as they
        /// are.
        /// </summary>
        private void RefreshEffect()
        {
            switch (Info.State)
            {
                case UnitStateType.Idle:
                    // Idle stops everything before replaying only the status effect.
                    _effectController.StopAllEffects();
                    _effectController.PlayEffectType(EffectType.Status);
                    break;

                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    _effectController.StopAllEffects();
                    break;

                // Move stops only the attack effect and leaves other effects running.
                case UnitStateType.Move:
                    _effectController.StopEffectType(EffectType.Attack);
                    break;

                case UnitStateType.Attack:
                    // The attack effect plays only with a target while alive and not knocked; when
                    // knocks affect only dead soldiers, the knocked flag is ignored.
                    if (Target != null && Info.IsAlive &&
                        (KnockManager.GlobalSettingData.OnlyKnockDeadSoldier || !_isKnocked))
                    {
                        _effectController.PlayEffectType(EffectType.Attack);
                    }
                    else
                    {
                        _effectController.StopEffectType(EffectType.Attack);
                    }
                    break;

                case UnitStateType.Death:
                    _effectController.PlayEffectType(EffectType.Dead);
                    break;
            }
        }

        /// <summary>
        /// Keeps a path line while marching, in Move or in Attack before the target exists on the
        /// client. It is cleared on death, once the target is found, and in Idle, Death, Destroy
        /// and Disappear; other states leave it untouched.
        /// </summary>
        private void RefreshTrail()
        {
            switch (Info.State)
            {
                case UnitStateType.Move:
                    if (!Info.IsAlive)
                    {
                        ClearTrail();
                    }
                    else
                    {
                        CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                    }
                    break;

                case UnitStateType.Attack:
                    if (!Info.IsAlive)
                    {
                        ClearTrail();
                    }
                    else
                    {
                        if (Root.GetUnit(Info.TargetId) == null)
                        {
                            CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                        }
                        else
                        {
                            ClearTrail();
                        }
                    }
                    break;

                case UnitStateType.Idle:
                case UnitStateType.Death:
                case UnitStateType.Destroy:
                case UnitStateType.Disappear:
                    ClearTrail();
                    break;
            }
        }

        /// <summary>
        /// Destroys the line through the controller when one exists, and forgets the id even when
        /// no controller is found.
        /// </summary>
        protected void ClearTrail()
        {
            if (_trail.HasValue)
            {
                _trailController?.DestroyLine(_trail.Value);
                _trail = null;
            }
        }

        /// <summary>
        /// Creates the line on the first call and afterwards updates its path and colour, since the
        /// relation colour changes with the target. Nothing is drawn when the game config disables
        /// trails for this relation or the army setting's Path is 0.
        /// </summary>
        private void CreateOrUpdateTrail(List<Vector3> path)
        {
            if (!ClientSystem.GameConfig.EnableTrail(Relation))
            {
                return;
            }

            if (Info.ArmySetting.Path == 0)
            {
                return;
            }

            if (!_trail.HasValue)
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
        /// Retry callback: looks the target up again by Info.TargetId and, when found, refreshes
        /// the visuals if visible and returns true; otherwise it returns false.
        /// </summary>
        private bool TryFindTarget()
        {
            Target = Root.GetUnit(Info.TargetId);

            if (Target != null)
            {
                if (IsVisible) RefreshVisibleObj();
                return true;
            }

            return false;
        }

        #region IInfoReceiver

        public override void OnUserInfoChange()
        {
        }

        /// <summary>
        /// The target check runs before the death check, so a dying unit settles its target retry
        /// before it is detached.
        /// </summary>
        private void CheckState()
        {
            CheckTarget();
            CheckDeath();
        }

        /// <summary>
        /// Only attacking units and marching attack-castle NPCs hold a Target; all others drop it,
        /// which also makes Relation Neutral.
        /// </summary>
        private void CheckTarget()
        {
            bool isTargetInvaild = false;
            if (Info.State == UnitStateType.Attack || (IsBarbInvadeNpc() && Info.State == UnitStateType.Move))
            {
                Target = Root.GetUnit(Info.TargetId);
                if (Target == null)
                {
                    isTargetInvaild = true;
                }
            }
            else
            {
                Target = null;
            }

            if (isTargetInvaild)
                TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
            else
                RemoveTryDoFunc(TryFindTargetKey);
        }

        /// <summary>
        /// Detaches the unit as soon as its state reaches Death.
        /// </summary>
        private void CheckDeath()
        {
            if (Info.State == UnitStateType.Death)
            {
                Root.DetachUnit(this, true, false);
            }
        }

        private bool IsBarbInvadeNpc()
        {
            return Info.NpcType == CommonDefine.NpcType.AttackCastle;
        }

        /// <summary>
        /// With the config flag off, every attack-castle path stays shown; with it on, only paths
        /// whose target is one of the local player's own units.
        /// </summary>
        private bool ToShowBarbInvadePathWhenInvisible()
        {
            if (!ClientSystem.GameConfig.GameSetting.OnlyAlwaysShowAttackMeBarbInvadePath)
            {
                return true;
            }
            return Target != null && Target.Relation == UnitRelationType.Self;
        }

        /// <summary>
        /// Moving updates snap the transform, recheck target and death, and refresh the visuals; a
        /// hidden attack-castle NPC still redraws its trail.
        /// </summary>
        public void OnMovingInfoChange(global::Game.Protobuf.Entity.MovingStateData stateInfo)
        {
            Info.Update(stateInfo);
            Transform.position = Info.Position;
            CheckState();
            if (IsVisible)
            {
                RefreshVisibleObj();
            }
            else
            {
                if (IsBarbInvadeNpc() && ToShowBarbInvadePathWhenInvisible())
                {
                    RefreshTrail();
                }
            }
        }

        /// <summary>
        /// Same as OnMovingInfoChange but without the hidden-trail branch.
        /// </summary>
        public void OnMovingProgressChange(global::Game.Protobuf.Entity.MovingProgressData stateInfo)
        {
            Info.Update(stateInfo);
            Transform.position = Info.Position;

            CheckState();

            if (IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        public void OnTargetInfoChange(global::Game.Protobuf.Entity.TargetStateData targetInfo)
        {
            Info.UpdateTargetState(targetInfo);
            CheckState();
            if (IsVisible)
            {
                RefreshVisibleObj();
            }
        }

        public void OnSoldierDataUpdate(global::Game.Protobuf.Entity.SoldierData soldierData)
        {
            Info.Update(soldierData);
            if (IsVisible)
                RefreshVisibleObj();
        }

        /// <summary>
        /// No visibility check is needed here because RefreshVisibleObj returns early when hidden.
        /// </summary>
        public void OnReceiveBuffStateData(global::Game.Protobuf.Entity.AllBuffStateData allBuffStateData)
        {
            Info.UpdateAllBuffState(allBuffStateData);
            RefreshVisibleObj();
        }

        /// <summary>
        /// The skill effect is played before Info records the cast.
        /// </summary>
        public void OnCastSkill(global::Game.Protobuf.Types.M2CEntityCastSkill info)
        {
            _effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);
            Info.UpdateCastSkill(info.HeroId);
        }

        public void OnTakingSkillDamage(global::Game.Protobuf.Types.M2CBattleSkillDamage skillDamage)
        {
            Info.UpdateTakingSkillDamage();
            _effectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "", default);
        }

        public void OnTakingRoundDamage(global::Game.Protobuf.Types.M2CBattleRoundDamage roundDamage)
        {
            _effectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "", default);
        }

        public void OnUnderAttackInfoChange(global::Game.Protobuf.Entity.UnderAttackData serverData)
        {
            Info.UpdateUnderAttackData(serverData);
        }

        #endregion IInfoReceiver

        #region LoseAnim

        /// <summary>
        /// Timed defeat sequence in which each wait starts after the previous stage. With delays of
        /// 0.5, 1, 0.5 and 2 seconds, the dead effect plays at 0.5 s, the hero death at 1.5 s, and
        /// the lose flag is set at 2 s and cleared at 4 s. Clearing the handle at the end lets a
        /// later death start it again.
        /// </summary>
        private IEnumerator PlayLoseAnim()
        {
            _troopAvatarData.SetAliveCount(Info.Troop.AliveCount);

            yield return new WaitForSeconds(NpcBattleUnitSetting.DeadEffectDelay);
            _effectController.PlayEffectType(EffectType.Dead);

            yield return new WaitForSeconds(NpcBattleUnitSetting.PlayAvatarDeadDelay);
            _troopAvatar.ShowHeroDead();

            yield return new WaitForSeconds(NpcBattleUnitSetting.LoseHUDTextDelay);
            Info.UpdateLoseAnim(true);

            yield return new WaitForSeconds(NpcBattleUnitSetting.LoseHUDExistSecs);
            Info.UpdateLoseAnim(false);

            _deadAnimCoroutine = null;
        }

        /// <summary>
        /// Stopping skips the handle reset at the end of PlayLoseAnim, so the reset is done here.
        /// </summary>
        private void StopLoseAnim()
        {
            if (_deadAnimCoroutine != null)
            {
                StopCoroutine(_deadAnimCoroutine);
                _deadAnimCoroutine = null;
            }
        }

        #endregion LoseAnim

        /// <summary>
        /// Keeps the unit when the relation is Self or its current area is near areaId. While it
        /// moves, the area of the next path point, or for attack-castle NPCs the area of a non-zero
        /// end position, also counts.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null) return false;

            if (Relation == UnitRelationType.Self)
                return true;

            uint curAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.Position);
            if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, curAreaId))
                return true;

            if (Info.PathInfo.IsMoving)
            {
                //每次移动起点都会重新规划，起点不会是上一个区域
                uint pathAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.PathInfo.CurrentTargetPoint);
                if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, pathAreaId))
                    return true;

                // An EndPos of Vector3.zero is treated as having no end position.
                if (IsBarbInvadeNpc() && Info.PathInfo.EndPos != Vector3.zero)
                {
                    pathAreaId = global::Game.MapServer.Block.BlockUtil.GetAreaId(Info.PathInfo.EndPos);
                    if (global::Game.MapServer.Block.BlockUtil.IsAreaNearBy(areaId, pathAreaId))
                        return true;
                }
            }

            return false;
        }

        public void SelectNPCUnit()
        {
        }

        public void UpdateAvatarPos(Vector3 nextPos, string avatarName)
        {
            _effectController.EmitParticleEffect(ParticleEffectType.AvatarMoving, avatarName, nextPos);
        }

        /// <summary>
        /// Ignored when no avatar is attached; otherwise marks the unit knocked, which holds back
        /// the attack effect until OnKnockEnd.
        /// </summary>
        public void DoKnock(KnockData knockData)
        {
            if (_troopAvatar == null) return;
            _isKnocked = true;
            _troopAvatar.Knock(knockData, OnKnockEnd);
        }

        /// <summary>
        /// Picks the boat model while IsBoat and the human model otherwise, then looks up its unit
        /// type in SoldierTypeTable.
        /// </summary>
        private CommonDefine.AvatarUnitType GetSoldierUnitType(GameEngine.Data.Client.Soldier soldier)
        {
            string model = soldier.HumanModel;
            if (IsBoat)
            {
                model = soldier.BoatModel;
            }
            return FormSystem.Table.SoldierTypeTable.GetSoldierUnitType(model);
        }

        public virtual void OnKnockEnd(TroopSoldierType soliderType)
        {
            // The troop avatar reports the knock end of its main soldiers only, and that end
            // clears the knocked flag.
            if (soliderType == TroopSoldierType.Main)
                _isKnocked = false;
            // Effects are refreshed on every knock end so the attack effect can return once the
            // flag clears.
            RefreshEffect();
        }
    }
}
