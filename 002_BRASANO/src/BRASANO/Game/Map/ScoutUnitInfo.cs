/*
 * Keeps the client-side view of one scout on the world map: it is built from a server snapshot,
 * then kept current by update calls for movement, target, buffs, holder, guild, name and country.
 * Position and remaining time are read live from the Path object, and each read also pushes the
 * value into the scout's HUD data. Target, guild and country changes feed RefreshRelation, while
 * movement and holder changes feed RefreshState, and both write their result to the HUD data. The
 * constructor creates the HUD data first, because every update path casts and writes to it.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 侦察兵单位信息
    /// </summary>
    public class ScoutUnitInfo : UnitInfoBase, IUnitPlayerInfo, IUnitGuildInfo, IArmyInfo
    {
        /// <summary>
        /// Holds the last value computed by the PathRemainingTime getter.
        /// </summary>
        private long _pathRemainingTime;

        /// <summary>
        /// Backing field for TargetId; assigning through the property also re-resolves TargetInfo
        /// and the relation.
        /// </summary>
        private ulong targetId;

        /// <summary>
        /// Resolved from TargetId by OnTargetChange and read by RefreshRelation; a null value sends
        /// RefreshRelation on to the guild and country checks.
        /// </summary>
        private UnitInfoBase TargetInfo;

        /// <summary>
        /// 路径信息
        /// </summary>
        public Path PathInfo { get; protected set; } = new Path();

        /// <summary>
        /// 增益状态信息
        /// </summary>
        public UnitBuffInfo Buff { get; } = new UnitBuffInfo();

        /// <summary>
        /// 真实坐标
        /// </summary>
        public override Vector3 Position
        {
            get
            {
                // Reading Position has side effects: each get copies PathInfo.CurrentPos into
                // lastPos and pushes it to the HUD and to any _onPositionChanged listeners.
                lastPos = PathInfo.CurrentPos;
                OnPositionChange(lastPos);
                return lastPos;
            }
        }

        /// <summary>
        /// 剩余时间
        /// </summary>
        public long PathRemainingTime
        {
            get
            {
                // Integer division by 1000 truncates, so a RemainingTime of 2500 gives 2, and that
                // truncated value is what the HUD receives.
                _pathRemainingTime = PathInfo.RemainingTime / 1000;
                OnRemainingTimeChange(_pathRemainingTime);
                return _pathRemainingTime;
            }
        }

        /// <summary>
        /// 目标序列
        /// </summary>
        public ulong TargetId
        {
            get => targetId;
            set
            {
                // Even assigning the current id again re-runs the unit lookup and the relation
                // refresh.
                targetId = value;
                OnTargetChange(targetId);
            }
        }

        /// <summary>
        /// 目标目的
        /// </summary>
        public TargetPurpose TargetPurpose { get; protected set; }
        /// <summary>
        /// 是否攻击中
        /// </summary>
        public bool IsUnderAttack { get; private set; }

        #region IArmyInfo

        /// <summary>
        /// Y 轴欧拉角
        /// </summary>
        public float EulerY { get; protected set; }

        #endregion

        #region IUnitPlayerInfo

        /// <summary>
        /// 角色序列编号
        /// </summary>
        public ulong PlayerId { get; protected set; }

        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name { get; protected set; }

        #endregion

        #region IUnitGuildInfo

        /// <summary>
        /// 角色所属联盟序列编号
        /// </summary>
        public uint GuildId { get; protected set; }

        /// <summary>
        /// 角色所属联盟名称
        /// </summary>
        public string GuildName { get; protected set; }

        /// <summary>
        /// 所属国家
        /// </summary>
        public uint Country { get; protected set; }

        /// <summary>
        /// 联盟旗帜
        /// </summary>
        public uint GuildFlagType { get; protected set; }
        /// <summary>
        /// 联盟旗帜颜色类型
        /// </summary>
        public uint GuildFlagColor { get; protected set; }
        /// <summary>
        /// 联盟旗帜背景颜色类型
        /// </summary>
        public uint GuildFlagBackgroundColor { get; protected set; }
        #endregion

        /// <summary>
        /// Forwards to the buff info, so reads see whatever Buff.Update last stored.
        /// </summary>
        public Dictionary<uint, BuffStateData> BuffStateDict => Buff.BuffStateDict;

        public float Speed
        {
            get
            {
                return PathInfo.Speed;
            }
        }

        #region TroopInfo
        /// <summary>
        /// 部队信息
        /// </summary>
        public TroopInfo Troop
        {
            get
            {
                return null;
            }
        } 
        #endregion

        #region HeroInfo
        /// <summary>
        /// 侦察兵数据
        /// </summary>
        public HeroInfo Hero
        {
            get
            {
                return null ;
            }
        }
        /// <summary>
        /// 侦察兵序列号
        /// </summary>
        public uint HeroId { get; protected set; }
        /// <summary>
        /// 侦察兵数据
        /// </summary>
        public GameEngine.Data.Client.Hero HeroData { get; protected set; }
        #endregion

        /// <summary>
        /// The as-cast gives null if _hudData is not a ScoutHUDData; the constructor creates a
        /// ScoutHUDData, so the cast succeeds after construction.
        /// </summary>
        private ScoutHUDData HUDData => _hudData as ScoutHUDData;

        /// <summary>
        /// 侦察兵被侦察兵部队携带的单位
        /// </summary>

        public ulong HolderId { get; protected set; }

        public UnitType HolderType { get; protected set; }

        /// <summary>
        /// A HolderId of zero means the scout is not carried; UpdateHelderState sets zero when it
        /// receives a null state.
        /// </summary>
        public bool IsInHolder => HolderId != 0;

        Vector3 lastPos = Vector3.zero;


        public ScoutUnitInfo(ScoutDataToClient serverInfo)
        {
            // Must run before UpdateHelderState and the target setup below, because those paths
            // reach RefreshState and RefreshRelation, which write to HUDData.
            _hudData = WorldHUDManager.CreateHUDData<ScoutHUDData>(this);
            Id = serverInfo.Serial;
            Type = UnitType.Scout;
            // The radius comes from the shared troop collider radius setting rather than from a
            // scout-specific value.
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T101_TroopColliderRadius).Value;

            EulerY = serverInfo.EulerY;

            PlayerId = serverInfo.PlayerId;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;

            Country = serverInfo.Country;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;

            HeroId = serverInfo.HeroId;
            HeroData = FormSystem.Table.HeroTable.GetData(HeroId);

            UpdateAllBuffState(serverInfo.BuffState);
            UpdateHelderState(serverInfo.HelderState);
            Name = serverInfo.PlayerName;

            // With an active moving state the path is rebuilt from it; otherwise a stationary path
            // is placed at the snapshot position, mapping the server's Y onto world Z at height 0.
            if (serverInfo.MovingState != null && serverInfo.MovingState.Active)
            {
                PathInfo.Update(serverInfo.MovingState);
            }
            else
            {
                PathInfo.Clear();
                // 没有状态变化时，需要初始化一个默认的
                PathInfo.CurrentPos = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
                // Rotates forward (0,0,1) by EulerY degrees about the Y axis; for example, an
                // EulerY of 90 gives a facing of roughly (1,0,0).
                PathInfo.CurrentDir = Quaternion.Euler(0, EulerY, 0) * Vector3.forward;
            }
            if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
            {
                SetTargetState(serverInfo.TargetState);
            }
            else
            {
                ClearTargetState();
            }
            RefreshState();
            RefreshRelation();
            // Runs last, so the HUD is initialised from a fully populated info object with state
            // and relation already set.
            _hudData.InitByInfo(this);

        }

        void ClearTargetState()
        {
            // Assigning zero through the property triggers OnTargetChange, which looks up unit
            // zero and refreshes the relation.
            TargetId = 0;
            IsUnderAttack = false;
        }

        void OnTargetChange(ulong targetId)
        {
            // The lookup result is stored even when it is null.
            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
            RefreshRelation();
        }

        /// <summary>
        /// The checks run in priority order: self, then target, then guild, then country. When a
        /// target is known, the guild and country checks are skipped. If that target is not owned
        /// by the local player, Relation keeps its previous value. When no branch matches, the scout is
        /// Neutral.
        /// </summary>
        protected override void RefreshRelation()
        {
            if (UnitInfoSystem.CheckIsSelf(PlayerId))
            {
                Relation = UnitRelationType.Self;
            }
            else if (TargetInfo != null)
            {
                if (TargetInfo.Type == UnitType.Troop)
                {
                    // The as-casts rely on Type matching the concrete class: Troop to
                    // TroopUnitInfo and Castle to CastleUnitInfo.
                    if (UnitInfoSystem.CheckIsSelf((TargetInfo as TroopUnitInfo).PlayerId))
						Relation = UnitRelationType.Enemy;
				}
				if (TargetInfo.Type == UnitType.Castle)
				{
					if (UnitInfoSystem.CheckIsSelf((TargetInfo as CastleUnitInfo).PlayerId))
						Relation = UnitRelationType.Enemy;
				}
            }
            else if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
            {
                Relation = UnitRelationType.Allies;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            // The HUD receives the relation on every refresh, even when the branch left it
            // unchanged.
            OnRelationChange(Relation);
        }

        void OnRelationChange(UnitRelationType relationType)
        {
            HUDData.RelationType = relationType;
        }

        public void UpdateMovingState(MovingStateData state)
        {
            PathInfo.Update(state);

            // Uses the same truncating division as PathRemainingTime; reading Position here also
            // notifies the position listeners.
            HUDData.PathRemainingTime = PathInfo.RemainingTime / 1000;
            HUDData.Position = Position;

            RefreshState();
        }
        /// <summary>
        /// Unlike UpdateMovingState, this does not push Position to the HUD; the new position
        /// reaches the HUD the next time Position is read.
        /// </summary>
        public void UpdateMovingProgress(MovingProgressData state)
        {
            PathInfo.Update(state);
            HUDData.PathRemainingTime = PathInfo.RemainingTime / 1000;
            RefreshState();
        }
        public void UpdateTargetState(TargetStateData state)
        {
            if (state.Active)
            {
                SetTargetState(state);
            }
            else
            {
                ClearTargetState();
            }
            RefreshState();
        }
        void SetTargetState(TargetStateData state)
        {
            // TargetId is set first, so the relation refresh runs before TargetPurpose and
            // IsUnderAttack change; RefreshRelation reads neither value.
            TargetId = state.TargetId;
            TargetPurpose = state.Purpose;
            IsUnderAttack = state.IsAttacking;
        }

        public void UpdateAllBuffState(AllBuffStateData buffStateData)
        {
            Buff.Update(buffStateData);
        }
        public BuffRefreshData GetBuffRreshData()
        {
            return Buff.GetBuffRefreshData();
        }

        /// <summary>
        /// 更新联盟信息
        /// </summary>
        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
            // The guild name goes to the HUD, and the relation is recomputed because the new guild
            // id can change the guild branch.
            HUDData.GuildName = GuildName;
            RefreshRelation();
        }

        public void UpdateName(string name)
        {
            Name = name;
            HUDData.Name = Name;

        }
        public void UpdateCountry(uint countryId)
        {
            Country = countryId;
            RefreshRelation();
        }
        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            // Flag values are only stored here; neither the HUD nor the relation is refreshed.
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
        }

        public void UpdateHelderState(HelderStateData state)
        {
            // A null state means the scout is not carried by any holder.
            if (state == null)
            {
                HolderId = 0;
                HolderType = UnitType.None;
            }
            else
            {
                HolderId = state.HolderSerial;
                // The server's raw holder type is cast directly to UnitType.
                HolderType = (UnitType)state.HolderType;
            }
            RefreshState();
        }

        protected override void RefreshState()
        {
            // Movement outranks being carried: a carried scout that is moving reports Move, and
            // only a stationary scout with a nonzero HolderId reports ResCollect.
            if (PathInfo.IsMoving)
            {
                State = UnitStateType.Move;
            }
            else if (IsInHolder)
            {
                State = UnitStateType.ResCollect;
            }
            else
            {
                State = UnitStateType.Idle;
            }
            HUDData.State = State;

        }

        /// <summary>
        /// Lets callers re-evaluate State and push it to the HUD without supplying new server data.
        /// </summary>
        public void ForceRefreshState() => RefreshState();

        void OnPositionChange(Vector3 pos) {
            HUDData.Position = pos;
            _onPositionChanged?.Invoke(pos);
        }
        /// <summary>
        /// Keeps the HUD's remaining time in step each time PathRemainingTime is read.
        /// </summary>
        void OnRemainingTimeChange(long remainingTime) => HUDData.PathRemainingTime = remainingTime;

        private System.Action<UnitStateType> _onStateChangeCallback;
    }
}
