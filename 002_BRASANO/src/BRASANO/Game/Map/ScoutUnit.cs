/*
 * A scout unit on the world map that mirrors server state held in Info. It moves its transform
 * from that state, drives an avatar through ScoutAvatarObjectData, plays effects through a
 * ScoutEffectController and draws its path with the root's trail controller. OnAttach builds these
 * pieces and OnDetach tears them down. Each server callback updates Info first, then CheckState
 * resolves Target (scheduling a per-update retry if the target is not yet loaded), and then the
 * trail and visuals are refreshed. Visibility and the Troop HLOD level decide whether the avatar
 * unit and HUD exist, and Relation depends on Target, so trail colour follows whom the scout is
 * after.
 */
using BRASANO.Game.Avatar;
using Game;
using DG.Tweening;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using static Main_TableDefine.BuffSystemDef;
using static Main_TableDefine;
using System.Collections.Generic;
using Game.MapServer.Block;
using UnityEngine;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 斥候类对象
    /// </summary>
    public class ScoutUnit : Unit<ScoutUnitInfo>, IScoutInfoReceiver, IUnitInfoReceiver, IMovingInfoReceiver, ITargetInfoReceiver, IHelderInfoReceiver, IBuffInfoReceiver, IArmyUnit, IMovingUnit, IUnit
    {
        /// <summary>
        /// Set at attach from whether the position lies on a river, and flipped in OnUpdateUnit
        /// when that changes while visible; each flip rebuilds the avatar model.
        /// </summary>
        public bool IsBoat { get; private set; } = false;

        private ScoutEffectController _effectController;

        /// <summary>
        /// Created once per instance and reused across attaches: Init in OnAttach, recycled in
        /// OnDetach.
        /// </summary>
        private ScoutAvatarObjectData _scoutAvatarData = new ScoutAvatarObjectData();

        private ScoutAvatar _scoutAvatar;

        public IArmyInfo ArmyInfo => Info;

        #region Unit实现接口

        public float RotationY => _scoutAvatarData.RotationY;

        /// <summary>
        /// These three resolve through Root and are null when the unit has no Root, which is why
        /// callers use ?. on them.
        /// </summary>
        private TroopTrailLineController _trailController => Root?.troopTrailLineController; //Self_code

        private WorldUnitSelectionController _worldUnitSelectionController => Root?.worldUnitSelectionController; //Self_code

        private IHUDOperationExtension _hudOperation => Root?.hudOperation; //Self_code


        /// <summary>
        /// Key under which TryFindTarget is registered with TryDoWhenUpdate; CheckTarget and
        /// OnDetach remove it by the same key.
        /// </summary>
        private const string TryFindTargetKey = "TryFindTargetKey";

        private SphereCollider _collider;

        /// <summary>
        /// Handle returned by the trail controller; null means no line currently exists for this
        /// scout.
        /// </summary>
        private int? _trail;

        public bool IsDeadAnim => _deadAnimCoroutine != null; //Self_code

        /// <summary>
        /// Written by the Relation getter as it casts Target; they only hold the last cast target.
        /// </summary>
        private TroopUnit targetTroopUnit = null;
        private CastleUnit targetCastleUnit = null;

        /// <summary>
        /// The local player's own scout is Self; a scout whose Target is one of the local player's
        /// troops or castles is Enemy; with no Target, guild and then country decide. A scout that
        /// has a Target owned by someone else ends as Neutral, e.g. a guild-mate's scout chasing a
        /// third player's troop is Neutral, not Guild.
        /// </summary>
        public override UnitRelationType Relation//Self_code
        {
            get
            {
                if (Root == null)
                    return UnitRelationType.Neutral;

                if (Root.UserInfo.IsSelf(Info.PlayerId))
                    return UnitRelationType.Self;

                if (Target != null)
                {
                    // 斥候类如果除了被攻击的对象
                    if (Target.Type == UnitType.Troop)
                    {
                        targetTroopUnit = (TroopUnit)Target;
                        // Troop ownership is checked with IsSelf, while castle ownership below
                        // compares PlayerId directly.
                        if (Root.UserInfo.IsSelf(targetTroopUnit.Info.PlayerId))
                        {
                            return UnitRelationType.Enemy;
                        }
                    }

                    if (Target.Type == UnitType.Castle)
                    {
                        targetCastleUnit = (CastleUnit)Target;
                        if (targetCastleUnit.Info.PlayerId == Root.UserInfo.PlayerId)
                        {
                            return UnitRelationType.Enemy;
                        }
                    }
                }
                else
                {
                    if (Root.UserInfo.IsInSelfGuild(Info.GuildId))
                        return UnitRelationType.Guild;

                    if (Root.UserInfo.IsInSelfCountry(Info.Country))
                        return UnitRelationType.Allies;
                }
                return UnitRelationType.Neutral;
            }
        }


        public override bool CanBeAttacked => false;//Self_code

        /// <summary>
        /// Existing collider and HLODElement components are reused, and the effect controller is
        /// built only on the first Init, so a pooled object keeps its controller.
        /// </summary>
        public override void Init(ScoutUnitInfo info)
        {
            base.Init(info);

            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            HLODElement = gameObject.GetComponentInChildren<HLODElement>();
            if (HLODElement == null) HLODElement = gameObject.AddComponent<HLODElement>();
            _effectController = _effectController ?? new ScoutEffectController(new ScoutEffectProvider(this));
        }

        private BattleSetting.BattleUnitSetting troopBattleUnitSetting;
        /// <summary>
        /// Order matters: the transform is placed before the river test reads Transform.position,
        /// avatar data is initialised before the avatar is fetched, and CheckState runs before
        /// RefreshTrail so Relation, which sets the trail colour, sees the resolved Target.
        /// </summary>
        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.identity);
            troopBattleUnitSetting = ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting;

            _deadAnimCoroutine = null;
            _isPlayAnimFlag = false;

            // 碰撞
            _collider.radius = Info.Radius;

            IsBoat = Root.World.IsPositionOnRiver(Transform.position);

            _effectController.Init();
            _effectController.RegisterToEffectSystem();

            _scoutAvatarData.Init(this);
            _scoutAvatar = AvatarObjectManager.GetAvatarObject<ScoutAvatar>(_scoutAvatarData);

            CheckState();
            RefreshTrail();

            // Paired with RemoveOnUnitSelectionUnitsChange in OnDetach.
            _worldUnitSelectionController.RegisterOnUnitSelectionUnitsChange(OnUnitSelectionChanged);

            HLODElement.SetHLODEventReceiver(this);
        }
        /// <summary>
        /// Detach is delayed 5 seconds only when the unit is both visible and being destroyed;
        /// hidden or non-destroy detaches return 0.
        /// </summary>
        protected override float GetDelayDetachTime(bool isDestroy)
        {
            if (!IsVisible | !isDestroy)
                return 0;
            else
                return 5f;
        }
        protected override void OnDetach()
        {
            // The target retry is removed first so TryFindTarget is no longer scheduled for this
            // detached unit.
            RemoveTryDoFunc(TryFindTargetKey);

            ClearTrail();
            RecycleVisibleObj();

            _worldUnitSelectionController?.RemoveOnUnitSelectionUnitsChange(OnUnitSelectionChanged);

            AvatarObjectManager.RecycleAvatarObject(_scoutAvatarData);
            _scoutAvatar = null;

            _effectController.UnregsiterFromEffectSystem();
        }

        private void OnUnitSelectionChanged(HashSet<Unit> units)
        {
        }

        /// <summary>
        /// Only the Troop group acts: LOD0 creates the avatar unit and refreshes effects, and every
        /// other level stops effects and releases the avatar unit.
        /// </summary>
        public override void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            if (group != HLODGroupType.Troop)
                return;

            if (level == HLODLevel.LOD0)
            {
                _scoutAvatar.CreateUnit();
                RefreshEffect();
            }
            else
            {
                _effectController.StopAllEffects();
                _scoutAvatar.ReleaseUnit();
            }
        }

        public override void OnHLODScaleChange(float scaleFactor)
        {
            _scoutAvatarData.SetScale(scaleFactor);
        }

        /// <summary>
        /// Hidden or held in a holder: collider and HLOD are disabled, the avatar is released and
        /// the HUD unregistered. Otherwise they are re-enabled, the HUD is registered, then visuals
        /// are refreshed.
        /// </summary>
        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);

            // 不可见
            if (!visible || Info.IsInHolder)
            {
                _collider.enabled = false;
                HLODElement.enabled = false;
                RecycleVisibleObj();
                return;
            }

            // 可见 先显示

            _collider.enabled = true;
            HLODElement.enabled = true;

            WorldHUDManager.RegisterMapHUD<ScoutHUD>(Info.GetHUDData(), Transform, null);

            // 动态加载，LOD0时显示，LOD1时销毁
            RefreshVisibleObj();
        }

        /// <summary>
        /// Position follows Info only while moving, or while attacking with no resolved Target; the
        /// avatar's target point is pushed only when visible.
        /// </summary>
        protected override void OnUpdateUnit()
        {

            if (Info.State == UnitStateType.Move || (Info.State == UnitStateType.Attack && Target == null))
            {
                Transform.position = Info.Position;
                _ = Info.PathRemainingTime;
                // climateType is refreshed from the new position on each moving update.
                climateType = Root.World.GetClimateByPos(Transform.position);

                _effectController.EmitParticleEffect(ParticleEffectType.ArmyMoving);
                if (IsVisible)
                {
                    _scoutAvatarData.SetTargetPosition(Info.PathInfo.CurrentTargetPoint);
                }
            }

            // 切换状态了
            if (IsVisible && IsBoat != Root.World.IsPositionOnRiver(Transform.position))
            {
                _effectController.PlayEffectType(EffectType.BoatSwitching);
                IsBoat = Root.World.IsPositionOnRiver(Transform.position);

                _scoutAvatar.ReleaseUnit();
                _scoutAvatarData.SetModel(new ScoutAvtarModel(Info.HeroId, IsBoat));
                _scoutAvatarData.SetIsBoat(IsBoat);

                ForceCheckLOD();
            }
        }

        // 强制检测LOD
        public void ForceCheckLOD()
        {
            // Replays the current level of each group into OnHLODLevelChange, which acts only on
            // the Troop group.
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Troop, out HLODLevel conditionLevel))
                OnHLODLevelChange(HLODGroupType.Troop, conditionLevel);
            if (HLODElement.TryGetGroupCurHLODLevel(HLODGroupType.Battle_fx, out conditionLevel))
                OnHLODLevelChange(HLODGroupType.Battle_fx, conditionLevel);
        }

        /// <summary>
        /// 刷新可视对象
        /// </summary>
        protected void RefreshVisibleObj()
        {
            // No-op while hidden or held; the avatar is set to Move with the current target point
            // only in the Move state.
            if (!IsVisible || Info.IsInHolder)
                return;

            HLODElement.enabled = true;
            if (Info.State == UnitStateType.Move)
            {
                _scoutAvatarData.SetAvatarStateAndTargetPosition(AvatarStateType.Move, Info.PathInfo.CurrentTargetPoint);
            }
            RefreshEffect();
            RefreshBuffEffect();
        }

        /// <summary>
        /// Used both by OnDetach and by hiding: disables HLOD, releases the avatar unit, stops
        /// effects and unregisters the HUD by Info.Id.
        /// </summary>
        private void RecycleVisibleObj()
        {
            if (HLODElement != null)
            {
                HLODElement.enabled = false;
            }
            _scoutAvatar.ReleaseUnit();
            _effectController.StopAllEffects();

            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }

        private void RefreshBuffEffect()
        {
            var buffRefreshData = Info.GetBuffRreshData();
            // An all-default refresh struct is taken to mean there is nothing to show.
            if (buffRefreshData.Equals(default(BuffRefreshData)))
                return;

            if (buffRefreshData.effectTextIdList != null)
            {
                foreach (var buffData in buffRefreshData.effectTextIdList)
                {
                    // Each entry shows a floating text at the scout's current position, with Item2
                    // passed first and Item1 last.
                    Singleton<WorldTextManager>.Instance.ShowEffectText(buffData.Item2, transform.position, buffData.Item1);
                }
            }
        }

        private void RefreshEffect()
        {
            UnitStateType curState = Info.State;
            switch (curState)
            {
                case UnitStateType.StopAttack: //设置攻击结束的表现
                    {
                        break;
                    }
            }
        }


        /// <summary>
        /// Move draws the path; Attack draws it only while the target unit is not present locally
        /// and clears it once found; the listed idle-like states clear it; any other state leaves
        /// the line as it was.
        /// </summary>
        protected void RefreshTrail()
        {
            switch (Info.State)
            {
                case UnitStateType.Move:
                    CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                    break;
                case UnitStateType.Attack:
                    if (Root.GetUnit(Info.TargetId) == null)
                    {
                        CreateOrUpdateTrail(Info.PathInfo.PathPoints);
                        break;
                    }
                    else
                    {
                        ClearTrail();
                    }

                    break;
                case UnitStateType.Idle:
                case UnitStateType.Death:
                case UnitStateType.Destroy:
                case UnitStateType.ResCollect:
                case UnitStateType.Disappear:
                case UnitStateType.Rally:
                case UnitStateType.Reinforce:
                    ClearTrail();
                    break;
            }
        }

        protected void ClearTrail()
        {
            if (_trail.HasValue)
            {
                if (_trailController != null)
                {
                    _trailController.DestroyLine(_trail.Value);
                }

                _trail = null;
            }
        }

        private void CreateOrUpdateTrail(List<Vector3> path)
        {

            // When trails are disabled for the current Relation this returns without clearing an
            // existing line.
            if (!ClientSystem.GameConfig.EnableTrail(Relation))
                return;

            if (!_trail.HasValue)
            {
                // If the trail controller is null, _trail stays null and the next call tries to
                // create again.
                _trail = _trailController?.CreateTrail(path, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
            else
            {
                _trailController?.SetPath(_trail.Value, path);
                _trailController?.SetColor(_trail.Value, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
        }

        private bool TryFindTarget()
        {
            // A zero target id means no target, reported as done with a null Target.
            if (Info.TargetId == 0)
            {
                Target = null;
                return true;
            }

            Target = Root.GetUnit(Info.TargetId);

            // Returns false while the target unit is still missing; the result is handed to
            // TryDoWhenUpdate, which was given this method under TryFindTargetKey.
            if (Target != null)
            {
                RefreshVisibleObj();
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// A change of the local user's data can change Relation, so the avatar relation is updated
        /// while visible and an existing trail is recoloured.
        /// </summary>
        public override void OnUserInfoChange()
        {
            if (IsVisible)
            {
                _scoutAvatarData.SetRelation(Relation);
            }

            if (_trail.HasValue)
            {
                _trailController?.SetColor(_trail.Value, ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)Relation));
            }
        }

        public void OnNameChange(string name)
        {
            Info.UpdateName(name);
        }

        /// <summary>
        /// Guild membership feeds Relation when the scout has no Target, so an existing trail is
        /// recoloured.
        /// </summary>
        public void OnGuildInfoChange(M2CEntityGuildConfig guildCofig)
        {
            Info.UpdateGuildInfo(guildCofig);

            if (_trail.HasValue)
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
        #region 状态表现处理
        //死亡处理
        protected UnityEngine.Coroutine _deadAnimCoroutine;
        /// <summary>
        /// Reset to false in OnAttach along with the death coroutine.
        /// </summary>
        private bool _isPlayAnimFlag;

        /// <summary>
        /// Target is resolved before death is checked; a Death state detaches the unit right away.
        /// </summary>
        private void CheckState()
        {
            CheckTarget();
            CheckDeath();
        }

        /// <summary>
        /// Example: Attack with TargetId 42 not yet loaded leaves Target null and registers the
        /// retry; Attack with TargetId 0 or any non-Attack state removes the retry.
        /// </summary>
        private void CheckTarget()
        {
            bool needTryFindTarget = false;

            if (Info.State == UnitStateType.Attack)
            {
                Target = Root.GetUnit(Info.TargetId);

                if (Target == null)
                {
                    //target是要等待合法的时候才设置
                    needTryFindTarget = Info.TargetId != 0 ? true : false;
                }
            }
            else
            {
                Target = null;
            }

            if (needTryFindTarget)
            {
                TryDoWhenUpdate(TryFindTargetKey, TryFindTarget);
            }
            else
            {
                RemoveTryDoFunc(TryFindTargetKey);
            }
        }

        protected virtual void CheckDeath()
        {
            // Death detaches through Root immediately rather than playing an animation here.
            if (Info.State == UnitStateType.Death)//Self_code
            {
                Root.DetachUnit(this);
            }
        }
        #endregion

        /// <summary>
        /// Only full moving-state changes rebuild the trail; progress updates below just move the
        /// transform and refresh visuals.
        /// </summary>
        public void OnMovingInfoChange(MovingStateData stateInfo)
        {
            Info.UpdateMovingState(stateInfo);
            Transform.position = Info.Position;

            CheckState();
            RefreshTrail();
            RefreshVisibleObj();
        }

        public void OnMovingProgressChange(MovingProgressData stateInfo)
        {
            Info.UpdateMovingProgress(stateInfo);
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

        //检测数据改变
        public void OnReceiveBuffStateData(AllBuffStateData allBuffStateData)
        {
            Info.UpdateAllBuffState(allBuffStateData);

            RefreshVisibleObj();
        }

        /// <summary>
        /// Entering a holder hides the scout through OnVisibilityChange(false); leaving it re-shows
        /// the scout only if it is already visible.
        /// </summary>
        public void OnHelderInfoChange(HelderStateData helder)
        {
            _ = Info.HolderType;
            _ = helder.HolderType;
            Info.UpdateHelderState(helder);

            if (Info.IsInHolder)
            {
                OnVisibilityChange(false);
            }
            else if (!Info.IsInHolder && IsVisible)
            {
                OnVisibilityChange(true);
            }
        }

        /// <summary>
        /// Own scouts are always kept; others are kept while their current area, or the area of
        /// their current path target when moving, is within one area of areaId.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null)
                return false;

            if (Relation == UnitRelationType.Self)
                return true;

            uint curAreaId = BlockUtil.GetAreaId(Info.Position);
            if (BlockUtil.IsAreaNearBy(areaId, curAreaId, 1))
                return true;

            if (Info.PathInfo.IsMoving)
            {
                uint targetAreaId = BlockUtil.GetAreaId(Info.PathInfo.CurrentTargetPoint);
                if (BlockUtil.IsAreaNearBy(areaId, targetAreaId, 1))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Forwards the avatar's next position and name to the effect controller as an AvatarMoving
        /// particle emission.
        /// </summary>
        public void UpdateAvatarPos(Vector3 nextPos, string avatarName)
        {
            _effectController.EmitParticleEffect(ParticleEffectType.AvatarMoving, avatarName, nextPos);
        }
    }
}
