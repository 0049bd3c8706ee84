/*
 * A client-side map troop that mirrors server state onto a visual avatar, a collider, a HUD and a
 * path trail. Server updates arrive through the receiver methods, which write into Info. They then
 * call CheckState to resolve the attack target or detach on death, and RefreshTrail to redraw the
 * path. Finally they call RefreshVisibleObj, which only sets a dirty flag; OnUpdateUnit later
 * applies avatar state and effects once per update and starts the death coroutine. Attach and
 * detach set up and release the avatar, effects, trail and resource link, and HLOD level changes
 * create or release the avatar model. Target, the knocked flag, the trail handle and the dirty
 * flag are shared across these paths.
 */
using System.Collections;
using System.Collections.Generic;
using Game.MapServer.Block;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using UnityEngine;
using static Main_TableDefine;
using Main.Game.Common;
using BRASANO.Game.Avatar;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 兵营分队
    /// </summary>
    public class TroopUnit : Unit<TroopUnitInfo>,
        ITroopInfoReceiver, IMovingInfoReceiver, ITargetInfoReceiver, IHelderInfoReceiver, IUnderAttackInfoReceiver, IBuffInfoReceiver,
        IKnockable, IArmyUnit, IMovingUnit
    {
        /// <summary>
        /// 寻找目标
        /// </summary>
        private const string TryFindTargetKey = "TryFindTargetKey";

        /// <summary>
        /// Fetched or added in Init; its radius is set from Info.Radius on attach, and it is
        /// enabled only while the troop is visible and not inside a holder.
        /// </summary>
        private SphereCollider _collider;

        /// <summary>
        /// Computed on attach from the river check at the current position and re-checked each
        /// update while visible; it selects the boat or human soldier model.
        /// </summary>
        public bool IsBoat { get; protected set; }

        protected TroopAvatar _troopAvatar;

        /// <summary>
        /// The same data object is reused across attaches; it is the key handed to
        /// AvatarObjectManager for both lookup and recycling.
        /// </summary>
        protected TroopAvatarObjectData _troopAvatarData = new TroopAvatarObjectData();

        /// <summary>
        /// Handle returned by the trail controller; null means no trail line is currently drawn for
        /// this troop.
        /// </summary>
        private int? _trail;

        public IArmyInfo ArmyInfo => this.Info;

        public float RotationY => _troopAvatarData.RotationY;

        /// <summary>
        /// 特效控制
        /// </summary>
        protected TroopEffectController effectController { get; set; }

        /// <summary>
        /// These three controllers are read through Root on every access and are null when Root is
        /// null, so callers use null-conditional calls.
        /// </summary>
        private TroopTrailLineController _trailController =>
            Root?.troopTrailLineController;

        private WorldUnitSelectionController _worldUnitSelectionController =>
            Root?.worldUnitSelectionController;

        private IHUDOperationExtension _hudOperation =>
            Root?.hudOperation;

        private TroopUnit targetTroopUnit;

        private CastleUnit targetCastleUnit;

        /// <summary>
        /// Cached on attach; supplies the delays that time each step of PlayLoseAnim.
        /// </summary>
        BattleSetting.BattleUnitSetting troopBattleUnitSetting;

        /// <summary>
        /// Holds the PlayLoseAnim coroutine until ResetDeadAnimRoutine clears it after the avatar's
        /// dead end time, or until StopLoseAnim stops it.
        /// </summary>
        protected Coroutine _deadAnimCoroutine;
        public bool IsDeadAnim => _deadAnimCoroutine != null;

        /// <summary>
        /// Ensures the lose animation starts only once; it is reset on attach and by StopLoseAnim,
        /// so a later refresh can start the animation again.
        /// </summary>
        private bool _isPlayAnimFlag = false;

        private long _remainingSecs;

        /// <summary>
        /// Set by DoKnock and cleared by OnKnockEnd for the main soldiers; while set, RefreshEffect
        /// stops the attack effect unless the global OnlyKnockDeadSoldier setting is on.
        /// </summary>
        protected bool _isKnocked = false;

        protected KnockController _knockController;

        /// <summary>
        /// Lets several refresh requests in one update collapse into a single DoRefreshVisibleObj
        /// call made from OnUpdateUnit.
        /// </summary>
        private bool refreshVisibleDirty;

        /// <summary>
        /// The resource node this troop is linked to; changing it through AttachResource first
        /// tells the previous node to drop this troop.
        /// </summary>
        private ResourceNodeUnit _attachedResource;

        #region Init

        /// <inheritdoc />
        public override UnitRelationType Relation
        {
            // The checks run in priority order and the first match wins. Own troops are Self, and
            // quest-stage troops are Enemy even if they share a guild. In a battlefield scene only
            // the side decides. Outside it, a guild member is Guild even when its target would
            // mark it Enemy, and the country check applies only after both.
            get
            {
                if (this.Root == null)
                    return UnitRelationType.Neutral;
                if (this.Root.UserInfo.IsSelf(this.Info.PlayerId))
                    return UnitRelationType.Self;
                if (this.Info.IsQuestStage)
                    return UnitRelationType.Enemy;
                if (UIFramework.UISystem.IsInBattlefieldScene)
                {
                    if (ModuleQueryAdapter.IsSameSideInBattlefield((int)this.Info.GuildId))
                        return UnitRelationType.Guild;
                    else
                        return UnitRelationType.Enemy;
                }
                if (this.Root.UserInfo.IsInSelfGuild(this.Info.GuildId))
                    return UnitRelationType.Guild;
                if (this.Target != null && UnitInfoSystem.CheckIsEnemyByTargetInfo(this.Target.IInfo))
                    return UnitRelationType.Enemy;
                if (this.Root.UserInfo.IsInSelfCountry(this.Info.Country))
                    return UnitRelationType.Allies;
                return UnitRelationType.Neutral;
            }
        }

        /// <summary>
        /// Components are reused when already present. The effect and knock controllers are created
        /// only on the first Init and kept on later Inits through the null-coalescing assignments.
        /// </summary>
        public override void Init(TroopUnitInfo info)
        {
            base.Init(info);
            this._collider = this.gameObject.GetComponent<SphereCollider>();
            if (this._collider == null) this._collider = this.gameObject.AddComponent<SphereCollider>();
            this.HLODElement = this.gameObject.GetComponentInChildren<HLODElement>();
            if (this.HLODElement == null) this.HLODElement = this.gameObject.AddComponent<HLODElement>();
            this.effectController = this.effectController ?? new TroopEffectController(new TroopEffectProvider(this));
            this._knockController = this._knockController ?? new KnockController();
        }

        #endregion

        #region AttachDetach

        /// <summary>
        /// Order matters here: the position is set before the river check because IsBoat reads
        /// Transform.position. Avatar data is initialised before the avatar object is fetched with
        /// it.
        /// </summary>
        protected override void OnAttach()
        {
            this.Transform.SetPositionAndRotation(this.Info.Position, Quaternion.identity);            

            this.troopBattleUnitSetting = ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting;

            this._deadAnimCoroutine = null;
            this._isPlayAnimFlag = false;
            this._collider.radius = this.Info.Radius;
            this.IsBoat = this.Root.World.IsPositionOnRiver(this.Transform.position);

            this.effectController.Init();
            this.effectController.RegisterToEffectSystem();

            this._troopAvatarData.Init(this);
            // An avatar left from an earlier attach is kept; otherwise one is obtained for the
            // current avatar data.
            this._troopAvatar = this._troopAvatar ?? AvatarObjectManager.GetAvatarObject<TroopAvatar>(this._troopAvatarData);
            // May detach the unit at once when it is attached already in the Death state, because
            // CheckDeath runs here.
            this.CheckState();

            this.RefreshTrail();
            this.HLODElement.SetHLODEventReceiver(this);
        }

        /// <summary>
        /// Only a visible troop that is being destroyed waits 5 seconds; every other detach happens
        /// without delay.
        /// </summary>
        protected override float GetDelayDetachTime(bool isDestroy)
        {
            //曝光一定时间隐藏时，处理HUD被复用导致下线显示黑一块的问题
            if (this.IsVisible && isDestroy)
                return 5f;
            return 0f;
        }

        /// <summary>
        /// Cancels the pending target search first so no retry runs after detach. The avatar
        /// reference is nulled so the next OnAttach fetches a fresh one from the manager.
        /// </summary>
        protected override void OnDetach()
        {
            RemoveTryDoFunc(TroopUnit.TryFindTargetKey);
            this.ClearTrail();
            this.DetachCurrentResource();
            this.RecycleVisibleObj();

            AvatarObjectManager.RecycleAvatarObject(this._troopAvatarData);
            this._troopAvatar = null;

            this.effectController.UnregsiterFromEffectSystem();
        }

        #endregion

        #region HLOD

        /// <summary>
        /// Only the Troop group is handled here. LOD0 builds the model and queues a visual refresh;
        /// any coarser level stops effects and releases the model.
        /// </summary>
        public override void OnHLODLevelChange(HLODGroupType @group, HLODLevel level)
        {
            if (@group != HLODGroupType.Troop)
                return;

            if (level == HLODLevel.LOD0)
            {
                this._troopAvatar.CreateUnit();
                this.RefreshVisibleObj();
            }
            else
            {
                effectController.StopAllEffects();
                this._troopAvatar.ReleaseUnit();
            }
        }

        public override void OnHLODScaleChange(float scaleFactor)
        {
            this._troopAvatarData.SetScale(scaleFactor);
        }

        /// <summary>
        /// The troop is shown only when visible and not inside a holder; becoming visible while in
        /// a holder takes the hide path and recycles the visuals.
        /// </summary>
        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);

            if (visible && !this.Info.IsInHolder)
            {
                this._collider.enabled = true;
                this.HLODElement.enabled = true;

                // Quest-stage troops take priority over PVP, so a troop flagged as both gets the
                // zone HUD; every other case uses the standard troop HUD.
                if (this.Info.IsQuestStage)
                    WorldHUDManager.RegisterMapHUD<ZoneTroopHUD>(this.Info.GetHUDData(), Transform);
                else if (this.Info.IsPVP)
                    WorldHUDManager.RegisterMapHUD<PVPHUD>(this.Info.GetHUDData(), Transform);
                else if (this.Info.IsBattlefield)
                    WorldHUDManager.RegisterMapHUD<TroopHUD>(this.Info.GetHUDData(), Transform);
                else
                    WorldHUDManager.RegisterMapHUD<TroopHUD>(this.Info.GetHUDData(), Transform);

                this.RefreshVisibleObj();
            }
            else
            {
                this._collider.enabled = false;
                this.HLODElement.enabled = false;
                this.RecycleVisibleObj();
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// The pending visual refresh is applied first, so this update's avatar state reflects the
        /// latest server data.
        /// </summary>
        protected override void OnUpdateUnit()
        {
            if (this.refreshVisibleDirty)
            {
                this.DoRefreshVisibleObj();
                this.refreshVisibleDirty = false;
            }

            // note - 瞬移表现 - 行军中的目标更新
            if (this.Info.State == UnitStateType.Attack && this.Target != null)
                this._troopAvatarData.SetTargetPosition(this.Target.IInfo.Position);

            // While moving, or attacking without a resolved target, the transform follows
            // Info.Position every update and the avatar heads for the current path waypoint.
            if (this.Info.State == UnitStateType.Move ||
                (this.Info.State == UnitStateType.Attack && this.Target == null))
            {
                this.Transform.position = this.Info.Position;
                this._remainingSecs = this.Info.PathRemainingTime;
                // Records the climate at the current position for the effects that follow.
                climateType = Root.World.GetClimateByPos(Transform.position);
                effectController.EmitParticleEffect(ParticleEffectType.ArmyMoving, "");//仍在行军状态则发射土迹特效
                if (IsVisible)
                    this._troopAvatarData.SetTargetPosition(this.Info.PathInfo.CurrentTargetPoint);
            }

            if (IsVisible)
            {
                //UnitStatusEffect简单动画需要检查是否到时间结束
                if (Info.IsStatusEffectExipre())
                    RefreshVisibleObj();

                //船的变更
                if (!Info.IsInHolder && (IsBoat != Root.World.IsPositionOnRiver(Transform.position)))
                {
                    effectController.PlayEffectType(EffectType.BoatSwitching);
                    IsBoat = Root.World.IsPositionOnRiver(Transform.position);
                    this._troopAvatar.ReleaseUnit();
                    this._troopAvatarData.SetModel(new TroopAvatatModel(this.Info.Hero.AllHeroSettings, this.Info.Troop.SoldierSetting, IsBoat));
                    this._troopAvatarData.SetIsBoat(IsBoat);
                    ForceCheckLOD();
                }
            }
        }

        /// <summary>
        /// Replays the current HLOD level through OnHLODLevelChange, which recreates a released
        /// model when the Troop group is at LOD0.
        /// </summary>
        public void ForceCheckLOD()
        {
            //放在客户端来判断（客户端规则不需要更改）
            //region一进去都不可见时 不会执行 OnVisibilityChange 导致 HLOD酌情是无感的
            HLODLevel level;
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Troop, out level))
            {
                OnHLODLevelChange(HLODGroupType.Troop, level);
            }
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Battle_fx, out level))
            {
                OnHLODLevelChange(HLODGroupType.Battle_fx, level);
            }
        }

        /// <summary>
        /// Only marks the visuals dirty; the real work runs in DoRefreshVisibleObj during the next
        /// OnUpdateUnit.
        /// </summary>
        protected virtual void RefreshVisibleObj()
        {
            this.refreshVisibleDirty = true;
        }

        private void DoRefreshVisibleObj()
        {
            // Returns early when the troop is invisible or sits in a holder other than a Collect
            // holder.
            if (!this.IsVisible || (this.Info.IsInHolder && !this.IsTroopInHolderVisible(this.Info.HolderType)))
                return;

            // 可见的情况下才打开
            this.HLODElement.enabled = true;

            // Each unit state maps to an avatar pose and facing point; states not listed leave the
            // pose unchanged.
            if (this.Info.State == UnitStateType.Idle || this.Info.State == UnitStateType.ResCollect)
            {
                // 始终面向目标
                this._troopAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Idle, this.Info.Position);
            }
            else if (this.Info.State == UnitStateType.Move)
            {
                this._troopAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Move,
                    this.Info.PathInfo.CurrentTargetPoint);
                this._troopAvatarData.SetAliveCount(this.Info.Troop.AliveCount);
            }
            else if (this.Info.State == UnitStateType.Attack)
            {
                // The target is resolved again on every refresh, because the target id can change
                // between server updates.
                this.Target = this.Root.GetUnit(this.Info.TargetId);
                // With no loaded target the avatar keeps marching. A retry is scheduled only for a
                // non-zero id; id 0 means there is no target to wait for.
                if (this.Info.TargetId == 0 || this.Target == null)
                {
                    // 目标都没有，还是移动模式，朝着目标站位点走
                    this._troopAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Move, this.Info.PathInfo.CurrentTargetPoint);

                    // 处理快速刷新数据时的过度阶段
                    if (this.Info.TargetId != 0)
                        TryDoWhenUpdate(TroopUnit.TryFindTargetKey, this.TryFindTarget);
                }
                else
                {
                    this._troopAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Attack, this.Target.IInfo.Position);
                    this._troopAvatarData.SetAliveCount(this.Info.Troop.AliveCount);
                    // 已经找到目标则移除
                    RemoveTryDoFunc(TroopUnit.TryFindTargetKey);
                }
            }
            else if (this.Info.State == UnitStateType.Death)
            {
                this._troopAvatarData.SetAvatarState(AvatarStateType.Death);
            }

            // Keyed on IsAlive rather than the Death state, so a troop whose soldiers are all dead
            // starts the lose animation whatever its state; the flag stops later refreshes from
            // restarting it.
            if (!Info.IsAlive && !this._isPlayAnimFlag)
            {
                effectController.StopAllEffects();
                this._deadAnimCoroutine = StartCoroutine(this.PlayLoseAnim());
            }

            this.RefreshEffect();

            // Buff text and status effects are skipped for this refresh when the frame rate is
            // below 20; at 19 fps neither one runs.
            if (FpsSystem.Fps >= 20)
            {
                this.RefreshBuffEffect();
                this.RefreshStatusEffect();
            }
        }

        /// <summary>
        /// Also stops the lose animation and resets its flag, so the animation can play again when
        /// the troop becomes visible.
        /// </summary>
        private void RecycleVisibleObj()
        {
            if (this.HLODElement != null)
                this.HLODElement.enabled = false;
            this._troopAvatar?.ReleaseUnit();
            this.effectController.StopAllEffects();
            WorldHUDManager.UnRegisterMapHUD(this.Info.Id);

            this.StopLoseAnim();
        }

        /// <summary>
        /// A default result means there is nothing to show; otherwise each buff entry shows
        /// floating text at the troop's position.
        /// </summary>
        private void RefreshBuffEffect()
        {
            var result = this.Info.GetBuffRreshData();
            if (result.Equals(default(BuffRefreshData))) return;
            if (result.effectTextIdList != null)
            {
                foreach (var (buffType, strId) in result.effectTextIdList)
                {
                    Singleton<WorldTextManager>.Instance.ShowEffectText(strId, this.transform.position, buffType);
                }
            }
        }

        private void RefreshStatusEffect()
        {
            effectController.PlayEffectType(EffectType.Status);
        }

        /// <summary>
        /// States not listed in the switch leave the current effects as they are.
        /// </summary>
        protected virtual void RefreshEffect()
        {                                                   
            switch (this.Info.State)
            {
                case UnitStateType.Idle:
                    this.effectController.StopEffectType(EffectType.Attack);
                    this.effectController.StopEffectType(EffectType.Skill);
                    break;
                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    this.effectController.StopAllEffects();
                    break;
                case UnitStateType.Move:
                    this.effectController.StopEffectType(EffectType.Attack);
                    break;
                case UnitStateType.Attack:
                    // Example: with a target, _isKnocked true and OnlyKnockDeadSoldier false, the
                    // attack effect is stopped; turning that setting on keeps it playing despite
                    // the knock.
                    if (this.Target != null && (KnockManager.GlobalSettingData.OnlyKnockDeadSoldier || !_isKnocked))
                    {
                        this.effectController.PlayEffectType(EffectType.Attack);
                    }
                    else
                    {
                        this.effectController.StopEffectType(EffectType.Attack);
                    }
                    break;
                case UnitStateType.Death:
                    this.effectController.PlayEffectType(EffectType.Dead);
                    break;
            }
        }

        /// <summary>
        /// A moving troop shows its path, and an attacking troop shows it only while its target
        /// unit is not loaded, meaning it is still marching toward it. Every other listed state
        /// removes the line.
        /// </summary>
        protected void RefreshTrail()
        {
            switch (this.Info.State)
            {
                case UnitStateType.Idle:
                case UnitStateType.Death:
                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    this.ClearTrail();
                    break;
                case UnitStateType.Move:
                    this.CreateOrUpdateTrail(this.Info.PathInfo.PathPoints);
                    break;
                case UnitStateType.Attack:
                    if (this.Root.GetUnit(this.Info.TargetId) == null)
                        this.CreateOrUpdateTrail(this.Info.PathInfo.PathPoints);
                    else
                        this.ClearTrail();
                    break;
            }
        }

        /// <summary>
        /// The handle is cleared even when the controller is gone, so no stale id is reused later.
        /// </summary>
        protected void ClearTrail()
        {
            if (this._trail != null)
            {
                if (this._trailController != null)
                    this._trailController.DestroyLine(this._trail.Value);
                this._trail = null;
            }
        }

        /// <summary>
        /// Nothing is drawn when the game config disables trails for this relation. The first call
        /// creates the line; later calls update the path and recolour it.
        /// </summary>
        private void CreateOrUpdateTrail(List<Vector3> path)
        {
            if (!ClientSystem.GameConfig.EnableTrail(this.Relation))
                return;

            if (!this._trail.HasValue)
            {
                // If the controller is missing, _trail stays null, so the next call tries to
                // create the line again.
                this._trail = this._trailController?.CreateTrail(
                    path, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)this.Relation));
            }
            else
            {
                this._trailController?.SetPath(this._trail.Value, path);
                this._trailController?.SetColor(this._trail.Value,
                    ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)this.Relation));
            }
        }

        /// <summary>
        /// 找到目标单位并且取消掉遍历，缓存起来
        /// </summary>
        private bool TryFindTarget()
        {
            // Returns true once the search is settled: the target id was cleared or the unit was
            // found and a refresh queued. It returns false while the id is set but the unit is not
            // loaded yet.
            if (this.Info.TargetId == 0)
            {
                // 当前目标已死亡
                this.Target = null;
                return true;
            }

            this.Target = this.Root.GetUnit(this.Info.TargetId);
            if (this.Target != null)
            {
                this.RefreshVisibleObj();
                return true;
            }

            return false;
        }

        #endregion

        #region 信息接收

        // 联盟，名称
        public override void OnUserInfoChange()
        {
            // The relation may change with user data, so the avatar relation is updated only while
            // visible, and an existing trail is recoloured.
            if (this.IsVisible)
                this._troopAvatarData.SetRelation(this.Relation);
            if (this._trail != null)
                this._trailController?.SetColor(this._trail.Value,
                    ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)this.Relation));
        }

        public void OnNameChange(string name)
        {
            this.Info.UpdateName(name);
        }

        /// <summary>
        /// Guild data changes the relation, so the trail colour is refreshed.
        /// </summary>
        public void OnGuildInfoChange(M2CEntityGuildConfig guildCofig)
        {
            this.Info.UpdateGuildInfo(guildCofig);
            if (this._trail != null)
                this._trailController?.SetColor(this._trail.Value,
                    ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)this.Relation));

            // The update is passed on to a resource node holding this troop, so that node updates
            // its guild data too.
            IUnit helderUnit = this.Root.GetUnit(this.Info.HolderId);
            if (helderUnit != null && helderUnit.Type == UnitType.Resource)
            {
                ((ResourceNodeUnit)helderUnit).OnGuildInfoChange(guildCofig);
            }
        }

        public void OnCountryChange(uint countryId)
        {
            this.Info.UpdateCountry(countryId);
        }

        public void OnGuildFlagChange(M2CEntityGuildFlag guildFlag)
        {
            this.Info.UpdateGuildFlag(guildFlag);
        }

        public void CloseHudButtonFunc()
        {
        }

        // 状态
        private void CheckState()
        {
            // Target is resolved before the death check, because CheckDeath may detach the unit.
            this.CheckTarget();
            this.CheckDeath();
        }

        /// <summary>
        /// Outside the Attack state the target is cleared. In Attack, a missing unit with a
        /// non-zero id schedules the keyed retry; every other case cancels any pending retry.
        /// </summary>
        private void CheckTarget()
        {
            bool tryFind = false;
            if (this.Info.State == UnitStateType.Attack)
            {
                this.Target = this.Root.GetUnit(this.Info.TargetId);
                if (this.Target == null)
                {
                    tryFind = this.Info.TargetId != 0;
                }
            }
            else
            {
                this.Target = null;
            }

            if (tryFind)
                TryDoWhenUpdate(TroopUnit.TryFindTargetKey, this.TryFindTarget);
            else
                RemoveTryDoFunc(TroopUnit.TryFindTargetKey);
        }

        /// <summary>
        /// Entering Death detaches the unit from Root immediately; a troop attached while already
        /// dead is therefore detached within the same OnAttach call.
        /// </summary>
        protected virtual void CheckDeath()
        {
            if (this.Info.State == UnitStateType.Death)
                this.Root.DetachUnit(this, true);
        }

        /// <summary>
        /// Order matters: Info is updated before the transform copies its position, state is
        /// checked before the trail is redrawn, and the visual refresh is queued last.
        /// </summary>
        public void OnMovingInfoChange(MovingStateData stateInfo)
        {
            this.Info.UpdateMovingState(stateInfo);
            this.Transform.position = this.Info.Position;
            this.CheckState();
            this.RefreshTrail();
            this.RefreshVisibleObj();
        }

        /// <summary>
        /// Progress updates move the troop and recheck state, but leave the trail as drawn by the
        /// last moving-state update.
        /// </summary>
        public void OnMovingProgressChange(MovingProgressData stateInfo)
        {
            this.Info.UpdateMovingProgress(stateInfo);
            this.Transform.position = this.Info.Position;
            this.CheckState();
            this.RefreshVisibleObj();
        }

        public void OnTargetInfoChange(TargetStateData targetInfo)
        {
            this.Info.UpdateTargetState(targetInfo);
            this.CheckState();
            this.RefreshVisibleObj();
        }

        /// <summary>
        /// The previous holder type is read before UpdateHelderState overwrites it, because leaving
        /// a holder depends on what that holder was.
        /// </summary>
        public void OnHelderInfoChange(HelderStateData helder)
        {
            UnitType preHolderType = this.Info.HolderType;
            UnitType newHolderType = (UnitType)helder.HolderType;
            this.Info.UpdateHelderState(helder);

            // Entering a non-Collect holder hides the troop. Leaving a holder re-shows it only if
            // that holder had hidden it and the unit is visible, so leaving a Collect holder
            // changes nothing.
            if (this.Info.IsInHolder)
            {
                if (!this.IsTroopInHolderVisible(newHolderType))
                    this.OnVisibilityChange(false);
            }
            else
            {
                if (!this.Info.IsInHolder && this.IsVisible && !this.IsTroopInHolderVisible(preHolderType))
                    this.OnVisibilityChange(true);
            }
        }

        /// <summary>
        /// When one of the player's own troops loses its last soldiers, it is dropped from the
        /// current selection.
        /// </summary>
        public void OnSoldierDataUpdate(SoldierData soldierData)
        {
            this.Info.UpdateSoldierData(soldierData);
            this.RefreshVisibleObj();

            if (Relation == UnitRelationType.Self &&
                !Info.IsAlive && _worldUnitSelectionController != null &&
                _worldUnitSelectionController.SelectedUnits.Contains(this))
            {
                _worldUnitSelectionController.RemoveSelectedUnit(this);
            }
        }

        public void OnReceiveBuffStateData(AllBuffStateData allBuffStateData)
        {
            this.Info.UpdateAllBuffState(allBuffStateData);
            this.RefreshVisibleObj();
        }
        #endregion

        /// <summary>
        /// The skill effect plays first. If the current target can be knocked, knock data is set
        /// from the hero's skill effect, and its callback runs KnockEnemy.
        /// </summary>
        public virtual void OnCastSkill(M2CEntityCastSkill info)
        {
            this.effectController.PlayEffectType(EffectType.Skill, (int)info.HeroId, info.TargetSerial);
            this.Info.UpdateCastSkill(info.HeroId);

            //击飞
            if (this.Target != null && this.Target.IInfo.Knockable)
            {
                this._knockController.SetKnockData(this.Info.Hero.GetHeroSkillEffect((int)info.HeroId), this.Info.Position, this.Target.IInfo.Position, (KnockData knockData) =>
                {
                    this.KnockEnemy(knockData);
                });
            }
        }

        /// <summary>
        /// Marks skill damage on Info and emits a ground blood particle.
        /// </summary>
        public void OnTakingSkillDamage(M2CBattleSkillDamage skillDamage)
        {
            this.Info.UpdateTakingSkillDamage();
            this.effectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "");
        }

        public void OnTakingRoundDamage(M2CBattleRoundDamage roundDamage)
        {
            this.effectController.EmitParticleEffect(ParticleEffectType.GroundBlood, "");
        }

        // note - 登陆模型延时进入WTAOIView 完成后收到光点列表
        public override bool NeedReserveInArea(uint areaId)
        {
            // Without Root the area is never reserved.
            if (this.Root == null)
                return false;

            // 自己的队伍 Reserve 4个方向Area
            if (this.Relation == UnitRelationType.Self)
                return true;

            // 所在AOI 一定可见
            uint aoiAreaId = BlockUtil.GetAreaId(this.Info.Position);
            // An area next to the troop's own area is always reserved.
            if (BlockUtil.IsAreaNearBy(areaId, aoiAreaId))
                return true;

            // 行军中的特殊处理，会达到的目标AOI Area 一定可见
            if (this.Info.PathInfo.IsMoving)
            {
                // 当前点
                uint curPosAreaId = BlockUtil.GetAreaId(this.Info.PathInfo.CurrentTargetPoint);
                if (BlockUtil.IsAreaNearBy(areaId, curPosAreaId))
                    return true;

                // 目标点(目标有可能是动态的，比如战斗状态向据点移动，最终会跟随目标)
                if (this.Info.PathInfo.EndPos != Vector3.zero)
                {
                    curPosAreaId = BlockUtil.GetAreaId(this.Info.PathInfo.EndPos);
                    if (BlockUtil.IsAreaNearBy(areaId, curPosAreaId))
                        return true;
                }
            }

            return false;
        }

        #region Lose

        // 播动画
        private IEnumerator PlayLoseAnim()
        {
            // Timeline example: with delays of 0.5, 1, 0.3 and 2 seconds, the dead effect plays at
            // 0.5 s and the hero corpse appears at 1.5 s. The lose flag turns on at 1.8 s and off
            // at 3.8 s.
            this._isPlayAnimFlag = true;
            this._troopAvatarData.SetAliveCount(this.Info.Troop.AliveCount);
            yield return new WaitForSeconds(this.troopBattleUnitSetting.DeadEffectDelay);
            this.effectController.PlayEffectType(EffectType.Dead);

            //等倒地特效时间
            yield return new WaitForSeconds(this.troopBattleUnitSetting.PlayAvatarDeadDelay);

            //显示英雄尸体
            this._troopAvatar.ShowHeroDead();
            // Runs as a separate coroutine that clears _deadAnimCoroutine once the avatar's death
            // animation ends.
            StartCoroutine(this.ResetDeadAnimRoutine());

            //等倒地的渐隐特效时间
            yield return new WaitForSeconds(this.troopBattleUnitSetting.LoseHUDTextDelay);

            // 损失标记
            this.Info.UpdateLoseAnim(true);

            // 停留停留时间后清除
            yield return new WaitForSeconds(this.troopBattleUnitSetting.LoseHUDExistSecs);
            // 播放时间播完损坏后清除
            this.Info.UpdateLoseAnim(false);
        }

        /// <summary>
        /// Polls once per frame until Time.time reaches the avatar's dead end time, then clears the
        /// handle so IsDeadAnim becomes false.
        /// </summary>
        private IEnumerator ResetDeadAnimRoutine()
        {
            float endTime = this._troopAvatar.GetDeadEndTime();

            while (Time.time < endTime)
            {
                yield return null;
            }

            this._deadAnimCoroutine = null;
        }

        /// <summary>
        /// Stops the tracked coroutine if there is one and always clears the play flag, so the next
        /// refresh of a dead troop can start the animation again.
        /// </summary>
        private void StopLoseAnim()
        {
            if (this._deadAnimCoroutine != null)
            {
                this.StopCoroutine(this._deadAnimCoroutine);
                this._deadAnimCoroutine = null;
            }
            this._isPlayAnimFlag = false;
        }
        #endregion

        #region Resource

        /// <summary>
        /// Attaching the resource already held does nothing. Otherwise the previous node is told to
        /// clear this troop before the new one is stored.
        /// </summary>
        public void AttachResource(ResourceNodeUnit resource)
        {
            if (this._attachedResource == resource)
                return;

            this.DetachCurrentResource();
            this._attachedResource = resource;
        }

        /// <summary>
        /// Clears the link only when it matches the given node and does not notify the node, unlike
        /// DetachCurrentResource.
        /// </summary>
        public void DetachResource(ResourceNodeUnit resource)
        {
            if (this._attachedResource == resource)
                this._attachedResource = null;
        }

        private void DetachCurrentResource()
        {
            if (this._attachedResource != null)
            {
                this._attachedResource.ClearHelderTroop(this);
                this._attachedResource = null;
            }
        }

        public void UpdateAvatarPos(Vector3 nextPos, string avatarName)
        {
            // Emits the avatar movement particle at the next position for the named avatar.
            this.effectController.EmitParticleEffect(ParticleEffectType.AvatarMoving, avatarName, nextPos);
        }

        private bool IsTroopInHolderVisible(UnitType holderType)
        {
            // Only Collect holders keep the troop shown; every other holder type hides it.
            return holderType == UnitType.Collect;
        }

        public void OnUpdateCollectRemainTime(long remainTime)
        {
            this.Info.UpdateCollectRemainTime(remainTime);
        }

        public void OnWineCollected()
        {
            this.effectController.PlayEffectType(EffectType.WineCollected);
        }
        #endregion

        #region Event
        void IUnderAttackInfoReceiver.OnUnderAttackInfoChange(UnderAttackData serverData)
        {
            // Stores the under-attack data on Info.
            Info.UpdateUnderAttackData(serverData);
        }

        public void DoKnock(KnockData knockData)
        {
            // Without an avatar the knock is ignored, and no knocked state is set.
            if (_troopAvatar == null)
            {
                return;
            }
            // The attack effect stops and stays stopped until OnKnockEnd reports that the main
            // soldiers have landed.
            effectController.StopEffectType(EffectType.Attack);
            this._isKnocked = true;
            this._troopAvatar.Knock(knockData, this.OnKnockEnd);
        }

        private CommonDefine.AvatarUnitType GetSoldierUnitType(Soldier soldier)
        {
            // Boats look up their soldier type by the boat model, and troops on land by the human
            // model.
            string soldierModel = soldier.HumanModel;
            if (IsBoat)
            {
                soldierModel = soldier.BoatModel;
            }
            return FormSystem.Table.SoldierTypeTable.GetSoldierUnitType(soldierModel);
        }

        public void KnockEnemy(KnockData knockData)
        {
            // Null data, or data with DoKnock false, starts no knock.
            if (knockData == null)
                return;

            if (!knockData.DoKnock)
                return;

            StartCoroutine(KnockEnemyDelay(knockData));
        }

        protected IEnumerator KnockEnemyDelay(KnockData knockData)
        {
            // Example: StartTime 10.0 and TimeToKnock 0.4 deliver the knock on the first frame at
            // or after 10.4 s of game time.
            while (Time.time < knockData.StartTime + knockData.TimeToKnock)
            {
                yield return null;
            }
            // Target is read after the wait, so the knock goes to the current target; a target
            // that was cleared, or cannot be knocked, gets nothing.
            if (Target != null)
            {
                if (Target is IKnockable knockable)
                {
                    knockable.DoKnock(knockData);
                }
            }
        }

        public virtual void OnKnockEnd(TroopSoldierType soliderType)
        {
            // Only the main soldiers' knock end clears the knocked state, so attack effects resume
            // once they land.
            if (soliderType == TroopSoldierType.Main)
            {
                this._isKnocked = false;
            }
            // Runs for every soldier type, so the attack effect is re-evaluated each time a group
            // lands.
            this.RefreshEffect();
        }
        #endregion
    }
}
