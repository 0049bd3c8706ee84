/*
 * Keeps the client-side state of one rally unit on the map, built from a full server snapshot and
 * then patched by smaller server messages for movement, soldiers, target, attacker, holders, guild
 * and buffs. Nearly every change is copied into a RallyHUDData object so the HUD mirrors this
 * info. State and Relation are recomputed from path, target and guild data through RefreshState
 * and RefreshRelation. Target and attacker ids are resolved to other unit infos whose position
 * events are subscribed, so the HUD can follow where they are.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using static Main.Game.Common.CommonDefine;
using BRASANO.Game.HUD;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class RallyUnitInfo : UnitInfoBase, IUnitPlayerInfo, IUnitGuildInfo, IArmyInfo
    {
        private long _pathRemainingTime;
        /// <summary>
        /// Typed view of the base HUD data. The as cast yields null for any other type, so every
        /// HUD write below relies on the constructor having stored a RallyHUDData.
        /// </summary>
        private RallyHUDData HUDData => _hudData as RallyHUDData;

        private Vector3 lastPos = Vector3.zero;
        /// <summary>
        /// Reading Position is not passive: each read takes the path's current position and pushes
        /// it to the HUD and to position listeners, even when it has not moved.
        /// </summary>
        public override Vector3 Position
        {
            get
            {
                lastPos = PathInfo.CurrentPos;
                OnPositionChange(lastPos);
                return lastPos;
            }
        }

        public override bool Knockable => true;

        public HeroInfo Hero { get; protected set; } = new HeroInfo();
        public TroopInfo Troop { get; protected set; } = new TroopInfo();
        public TroopInfo SubTroop { get; private set; } = new TroopInfo();

        public HolderInfo HolderInfo { get; protected set; } = new HolderInfo();

        public UnitBuffInfo Buff { get; } = new UnitBuffInfo();

        /// <summary>
        /// Each read converts the path's remaining time with integer division, truncating so that
        /// 2500 becomes 2. It also pushes the result to the HUD.
        /// </summary>
        public long PathRemainingTime
        {
            get
            {
                _pathRemainingTime = PathInfo.RemainingTime / 1000;
                OnRemainingTimeChange(_pathRemainingTime);
                return _pathRemainingTime;
            }
        }
        public Path PathInfo { get; protected set; } = new Path();

        private ulong targetId;

        /// <summary>
        /// The setter always calls OnTargetChange, even for an unchanged id, so the target is
        /// looked up and subscribed again on every assignment.
        /// </summary>
        public ulong TargetId
        {
            get { return targetId; }
            set
            {
                targetId = value;

                OnTargetChange(targetId);
            }
        }

        private UnitInfoBase TargetInfo;

        public bool IsAttackingTarget { get; private set; }

        private ulong _attackerId;

        public ulong AttackerId
        {
            get { return _attackerId; }
            set
            {
                _attackerId = value;

                OnAttackerChange(_attackerId);
            }
        }

        private UnitInfoBase _attackerUnitInfo;

        public bool IsUnderAttack { get; private set; }

        /// <summary>
        /// True while either side of combat is active. The target and under-attack paths each
        /// refresh the HUD copy of this flag after changing their own half.
        /// </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;

        public float EulerY { get; protected set; }

        private int energyNow;

        public int EnergyNow
        {
            get { return energyNow; }
            protected set
            {
                energyNow = value;

                OnEnergyNowChange(energyNow);
            }
        }

        private int energyMax;

        public int EnergyMax
        {
            get { return energyMax; }
            protected set
            {
                energyMax = value;

                OnEnergyMaxChange(energyMax);
            }
        }

        public ulong PlayerId { get; protected set; }
        public string Name { get; protected set; }
        public uint GuildId { get; protected set; }
        public string GuildName { get; protected set; }
        public RallyDef.RallyStatus RallyStatus { get; protected set; }
        public uint Country { get; protected set; }
        public uint GuildFlagType { get; protected set; }
        public uint GuildFlagColor { get; protected set; }
        public uint GuildFlagBackgroundColor { get; protected set; }

        public Dictionary<uint, BuffStateData> BuffStateDict => Buff.BuffStateDict;
        public HashSet<uint> SpecialStatusSet => Buff.SpecialStatusSet;
        public uint NewestPositiveStatus => Buff.NewestPositiveStatus;
        public uint NewestNegativeStatus => Buff.NewestNegativeStatus;
        public float AngerPercentage { get; set; }

        /// <summary>
        /// Depends only on the troop's alive count, so it is false before any soldiers are loaded.
        /// </summary>
        public bool IsAlive => Troop.AliveCount > 0;

        public RallyUnitInfo(RallyDataToClient serverInfo)
        {
            // The HUD data must exist before the setters below run. EnergyMax, TargetId and
            // AttackerId all write into HUDData, and without it those writes would throw.
            _hudData = WorldHUDManager.CreateHUDData<RallyHUDData>(this);

            Id = serverInfo.Serial;
            Type = UnitType.Rally;
            // The collider radius is a shared troop setting from the common settings table, not a
            // value sent for this rally.
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T101_TroopColliderRadius).Value;

            EulerY = serverInfo.EulerY;
            Name = serverInfo.PlayerName;
            PlayerId = serverInfo.PlayerId;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country = serverInfo.Country;
            RallyStatus = (RallyDef.RallyStatus)serverInfo.Status;

            //注意执行顺序
            Hero.Update(serverInfo.Heros, serverInfo.Attr);
            Troop.Update(serverInfo.Soldier);
            // The sub troop is fed from the first hero entry, or from null when the server sent no
            // heroes.
            SubTroop.Update(serverInfo.Heros.Count > 0 ? serverInfo.Heros[0] : null);
            UpdateAllBuffState(serverInfo.BuffState);

            // MainSetting is read only after Hero.Update has run. Setting EnergyMax here
            // recomputes anger while EnergyNow is still 0, so anger starts at 0.
            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
            }
            if (serverInfo.HolderState != null)
            {
                HolderInfo.Update(serverInfo.HolderState);
            }
            // When the unit is not moving, the path is reset to a fixed point. Server X/Y map to
            // world X/Z at height 0, and the facing comes from EulerY; for example, 90 turns
            // forward into (1, 0, 0).
            if (serverInfo.MovingState != null && serverInfo.MovingState.Active)
            {
                PathInfo.Update(serverInfo.MovingState);
            }
            else
            {
                PathInfo.Clear();
                PathInfo.CurrentPos = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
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
            UpdateUnderAttackData(serverInfo.UnderAttackData);

            // RefreshState reads both the path and IsAttackingTarget, so it must run after both
            // are set. The HUD is initialised last, from the finished info.
            RefreshState();
            RefreshRelation();
            _hudData.InitByInfo(this);
        }
        /// <summary>
        /// The constructor does not fill in the holder HUD fields; they are computed when the unit
        /// is attached and again on each holder update.
        /// </summary>
        protected override void OnAttach()
        {
            UpdateHelderHUDData();
        }

        #region 更新方法
        /// <summary>
        /// Either movement message can start or stop movement, so the state is recomputed right
        /// after the path changes.
        /// </summary>
        public void Update(MovingStateData state)
        {
            PathInfo.Update(state);
            RefreshState();
        }
        public void Update(MovingProgressData state)
        {
            PathInfo.Update(state);
            RefreshState();
        }
        /// <summary>
        /// The server state is taken as sent rather than derived by RefreshState. Assigning
        /// TargetId also re-resolves the target subscription.
        /// </summary>
        public void UpdateStateInfo(global::Game.Protobuf.Types.EntityStateData state)
        {
            State = (UnitStateType)state.StateType;
            TargetId = state.TargetEntitySerial;
        }
        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
            HUDData.GuildName = GuildName;
            RefreshRelation();
        }
        public void UpdateName(string name)
        {
            Name = name;
            HUDData.Name = name;
        }
        public void UpdateCountry(uint countryId)
        {
            Country = countryId;
            RefreshRelation();
        }
        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
            RefreshRelation();
        }
        /// <summary>
        /// Setting EnergyNow recomputes the anger percentage against the current EnergyMax before
        /// the troop figures are copied to the HUD.
        /// </summary>
        public void Update(SoldierData soldierData)
        {
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;
            HUDData.TroopAliveCount = Troop.AliveCount;
            HUDData.TroopHpPercentage = Troop.HpPercentage;
            HUDData.IsAlive = IsAlive;
        }
        /// <summary>
        /// Priority order: moving wins over attacking, and attacking wins over idle. A unit that
        /// moves while it has an attack target shows as Move.
        /// </summary>
        protected override void RefreshState()
        {
            if (PathInfo.IsMoving)
            {
                State = UnitStateType.Move;
            }
            else if (IsAttackingTarget)
            {
                State = UnitStateType.Attack;
            }
            else
            {
                State = UnitStateType.Idle;
            }
            HUDData.State = State;
        }
        /// <summary>
        /// Checks run in order: self, then battlefield sides, then own guild, then neutral. Inside
        /// a battlefield scene a unit is always either Guild or Enemy and never Neutral.
        /// </summary>
        protected override void RefreshRelation()
        {
            if (UnitInfoSystem.CheckIsSelf(PlayerId))
            {
                Relation = UnitRelationType.Self;
            }
            else if (UISystem.IsInBattlefieldScene)
            {
                if (ModuleQueryAdapter.IsSameSideInBattlefield((int)GuildId))
                {
                    Relation = UnitRelationType.Guild;
                }
                else
                {
                    Relation = UnitRelationType.Enemy;
                }
            }
            else if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            HUDData.RelationType = Relation;
        }
        public void Update(RallyStatusData info)
        {
            RallyStatus = (RallyDef.RallyStatus)info.Status;
            HUDData.RallyStatus = RallyStatus;
        }
        public void Update(HolderStateData holderStateData)
        {
            HolderInfo.Update(holderStateData);
            UpdateHelderHUDData();
        }
        /// <summary>
        /// Looks for the first holder id that resolves to a troop with Self relation. If one is
        /// found, the HUD gets that troop's main hero id; otherwise the id is 0. A null holder list
        /// clears both fields.
        /// </summary>
        void UpdateHelderHUDData()
        {
            TroopUnitInfo self = null;
            if (HolderInfo.HelderIDs != null)
            {
                for (int i = 0; i < HolderInfo.HelderIDs.Count; i++)
                {
                    if (UnitInfoSystem.GetUnitInfoById(HolderInfo.HelderIDs[i]) is TroopUnitInfo troopInfo && troopInfo.Relation == UnitRelationType.Self)
                    {
                        self = troopInfo;
                        break;
                    }
                }
                HUDData.IsSelfInHelder = self != null;
                if (self != null)
                    HUDData.HelderMainHeroId = self.Hero.MainSetting.Id;
                else
                    HUDData.HelderMainHeroId = 0;
            }
            else
            {
                HUDData.IsSelfInHelder = false;
                HUDData.HelderMainHeroId = 0;
            }
        }

        /// <summary>
        /// Leadership is judged only by this rally's PlayerId being the local player.
        /// </summary>
        public bool CheckSelfRallyLeader()
        {
            return UnitInfoSystem.CheckIsSelf(PlayerId);
        }

        /// <summary>
        /// An absent or inactive state clears the target. The state is then refreshed because
        /// IsAttackingTarget decides between Attack and Idle.
        /// </summary>
        public void UpdateTargetState(TargetStateData state)
        {
            if (state != null && state.Active)
            {
                SetTargetState(state);
            }
            else
            {
                ClearTargetState();
            }

            RefreshState();
        }

        /// <summary>
        /// TargetId is assigned first so that the target lookup and relation refresh happen before
        /// the attack flags reach the HUD.
        /// </summary>
        private void SetTargetState(TargetStateData state)
        {
            TargetId = state.TargetId;
            IsAttackingTarget = state.IsAttacking;
            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearTargetState()
        {
            TargetId = 0;
            IsAttackingTarget = false;
            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// Unlike UpdateTargetState, this does not call RefreshState, because being attacked does
        /// not change State.
        /// </summary>
        public void UpdateUnderAttackData(UnderAttackData data)
        {
            if (data != null && data.Active)
            {
                SetUnderAttackData(data);
            }
            else
            {
                ClearUnderAttackData();
            }
        }

        private void SetUnderAttackData(UnderAttackData data)
        {
            AttackerId = data.AttackerId;
            IsUnderAttack = true;
            HUDData.IsUnderAttack = IsUnderAttack;
            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearUnderAttackData()
        {
            // An attacker id of 0 still goes through OnAttackerChange, which drops the old
            // attacker's position subscription.
            AttackerId = 0;
            IsUnderAttack = false;
            HUDData.IsUnderAttack = IsUnderAttack;
            HUDData.IsInBattle = IsInBattle;
        }

        private void OnPositionChange(Vector3 pos)
        {
            HUDData.Position = pos;
            _onPositionChanged?.Invoke(pos);
        }
        private void OnRemainingTimeChange(long remainingTime)
        {
            HUDData.PathRemainingTime = remainingTime;
        }


        /// <summary>
        /// The value always passes through 0 first, so two casts in a row by the same hero still
        /// show up as a change to anything comparing old and new values.
        /// </summary>
        public void UpdateCastSkill(uint castSkillHeroId)
        {
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }

        /// <summary>
        /// Dropping the flag to false before raising it makes each call a fresh false-to-true
        /// change, even if the flag was already true.
        /// </summary>
        public void UpdateTakingSkillDamage()
        {
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        /// <summary>
        /// Anger is now divided by max and clamped to [0, 1]; for example, 30 of 120 gives 0.25 and
        /// 150 of 120 gives 1. A max of 0 gives 0 instead of dividing.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (EnergyMax == 0) AngerPercentage = 0;
            else AngerPercentage = Mathf.Clamp01(energyNow / EnergyMax);
            HUDData.AngerPercentage = AngerPercentage;
        }

        /// <summary>
        /// Same formula, triggered from the max side. The energyMax parameter is a float, so the
        /// division is not integer division.
        /// </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            if (energyMax == 0) AngerPercentage = 0;
            else AngerPercentage = Mathf.Clamp01(EnergyNow / energyMax);
            HUDData.AngerPercentage = AngerPercentage;
        }

        /// <summary>
        /// The old target's position handler is removed before the new lookup, so at most one
        /// target is tracked. If the lookup finds nothing, the HUD keeps its last target position.
        /// </summary>
        private void OnTargetChange(ulong targetId)
        {
            if (TargetInfo != null)
            {
                TargetInfo.RemovePositionChangedEvent(OnTargetPositionChange);
            }

            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);

            if (TargetInfo != null)
            {
                TargetInfo.RegisterPositionChangedEvent(OnTargetPositionChange);
                OnTargetPositionChange(TargetInfo.Position);
            }

            RefreshRelation();
        }

        private void OnTargetPositionChange(Vector3 pos)
        {
            HUDData.TargetPosition = pos;
        }

        /// <summary>
        /// Mirrors OnTargetChange for the attacker, but without a relation refresh.
        /// </summary>
        private void OnAttackerChange(ulong attackMeId)
        {
            if (_attackerUnitInfo != null)
            {
                _attackerUnitInfo.RemovePositionChangedEvent(OnAttackerPositionChange);
            }

            _attackerUnitInfo = UnitInfoSystem.GetUnitInfoById(attackMeId);

            if (_attackerUnitInfo != null)
            {
                _attackerUnitInfo.RegisterPositionChangedEvent(OnAttackerPositionChange);
                OnAttackerPositionChange(_attackerUnitInfo.Position);
            }
        }

        private void OnAttackerPositionChange(Vector3 pos)
        {
            HUDData.AttackerPosition = pos;
        }

        /// <summary>
        /// Buff data lives in UnitBuffInfo; the buff-related properties above read straight from
        /// it.
        /// </summary>
        public void UpdateAllBuffState(AllBuffStateData buffStateData)
        {
            Buff.Update(buffStateData);
        }

        public BuffRefreshData GetBuffRreshData()
        {
            return Buff.GetBuffRefreshData();
        }

        /// <summary>
        /// Expiry is judged by the buff info against the unit's current State.
        /// </summary>
        public bool IsStatusEffectExipre()
        {
            return Buff.IsStatusEffectExipre(State);
        }

        #endregion
    }
}
