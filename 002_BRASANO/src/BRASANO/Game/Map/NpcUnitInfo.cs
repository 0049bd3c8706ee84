/*
 * Client-side model of a map NPC (the existing summary says it is used for wild monsters), built
 * from the server's NpcDataToClient snapshot and then kept current by movement, soldier, target,
 * under-attack and buff messages. Each update writes the changed values into an NpcHUDData object
 * created first in the constructor, and most update paths end in RefreshState, which picks Attack,
 * Move or Idle. Target and attacker ids are resolved through UnitInfoSystem; this object then
 * subscribes to those units' position events so the HUD can track them. Energy values are turned
 * into a clamped anger percentage, and buff queries are passed on to UnitBuffInfo.
 */
using System.Collections.Generic;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Npc数据，目前只是用于野怪数据
    /// </summary>
    public class NpcUnitInfo : UnitInfoBase, IArmyInfo
    {
        public HeroInfo Hero { get; protected set; } = new HeroInfo();
        public TroopInfo Troop { get; protected set; } = new TroopInfo();
        public UnitBuffInfo Buff { get; } = new UnitBuffInfo();
        public Path PathInfo { get; protected set; } = new Path();

        /// <summary>
        /// Each read that does not hit the cache copies PathInfo.CurrentPos and calls
        /// OnPositionChange, so the HUD and the position listeners are pushed on every read, even
        /// when the position has not moved. Once the troop is dead (AliveCount is 0), the last
        /// value read is returned unchanged.
        /// </summary>
        public override Vector3 Position
        {
            get
            {
                if (!IsAlive && lastPos != Vector3.zero)
                {
                    return lastPos;
                }
                lastPos = PathInfo.CurrentPos;
                OnPositionChange(lastPos);
                return lastPos;
            }
        }

        /// <summary>
        /// Vector3.zero means no position has been cached yet. Because of this, a dead unit that
        /// was never read still falls through to PathInfo once.
        /// </summary>
        private Vector3 lastPos = Vector3.zero;

        public override bool Knockable => true;

        /// <summary>
        /// 当前用来做目标UnitID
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

        /// <summary>
        /// 是否正在进攻对方目标
        /// </summary>
        public bool IsAttackingTarget
        {
            get;
            private set;
        }

        /// <summary>
        /// 该类型单位的攻击UnitID，当IsUnderAttack为true时，该ID必定有效
        /// 可以拿这个id去UnitInfoSystem.GetUnitInfoById索引到具体的unitInfo
        /// </summary>
        public ulong AttackerId
        {
            get { return _attackerId; }
            set
            {
                _attackerId = value;
                OnAttackerChange(_attackerId);
            }
        }

        /// <summary>
        /// 是否被攻击者
        /// </summary>
        public bool IsUnderAttack
        {
            get;
            private set;
        }

        /// <summary>
        /// True when this unit is attacking or being attacked. The setters of both flags push this
        /// value to the HUD right after they change.
        /// </summary>
        public bool IsInBattle
        {
            get
            {
                return IsAttackingTarget 
                    || IsUnderAttack;
            }
        }

        public float EulerY { get; protected set; }

        /// <summary>
        /// The setter recomputes AngerPercentage from the current EnergyMax.
        /// </summary>
        public int EnergyNow
        {
            get { return energyNow; }
            protected set
            {
                energyNow = value;
                OnEnergyNowChange(energyNow);
            }
        }

        /// <summary>
        /// The setter recomputes AngerPercentage from the current EnergyNow. The constructor relies
        /// on this, because EnergyMax is assigned after EnergyNow.
        /// </summary>
        public int EnergyMax
        {
            get { return energyMax; }
            protected set
            {
                energyMax = value;
                OnEnergyMaxChange(energyMax);
            }
        }

        private ulong targetId;
        private UnitInfoBase TargetInfo;

        private ulong _attackerId;
        private UnitInfoBase _attackerUnitInfo;

        private int energyNow;
        private int energyMax;

        private System.DateTime _expireTime;

        public GameEngine.Data.Client.Army ArmySetting
        {
            get;
            protected set;
        }

        /// <summary>
        /// Returns 0 when no army table row was found for the server's ArmyId.
        /// </summary>
        public int ArmyNpcType
        {
            get
            {
                if (ArmySetting == null)
                {
                    return 0;
                }

                return ArmySetting.NpcType;
            }
        }

        /// <summary>
        /// True while any buff carrying the AddWarFree command is valid. GetProtectedSeconds
        /// reports how long the longest of them has left.
        /// </summary>
        public bool IsProtected =>
            Buff.IsCommandValid(Main_TableDefine.BuffSystemDef.BuffOrderCmd.AddWarFree);

        public bool IsQuestStage { get; protected set; }

        /// <summary>
        /// 怒气百分比(0~1)
        /// </summary>
        public float AngerPercentage { get; private set; }
        public Dictionary<uint, global::Game.Protobuf.Entity.BuffStateData> BuffStateDict
        {
            get
            {
                return Buff.BuffStateDict;
            }
        }

        public HashSet<uint> SpecialStatusSet
        {
            get
            {
                return Buff.SpecialStatusSet;
            }
        }

        public uint NewestPositiveStatus
        {
            get
            {
                return Buff.NewestPositiveStatus;
            }
        }

        public uint NewestNegativeStatus
        {
            get
            {
                return Buff.NewestNegativeStatus;
            }
        }

        /// <summary>
        /// 剩余存活时间
        /// </summary>
        public long RemainingTime
        {
            get
            {
                var nowTime = TimeUtility.ServerUtcNow;
                if (_expireTime >= nowTime)
                {
                    return System.Convert.ToInt64((_expireTime - nowTime).TotalSeconds);
                }
                return 0;
            }
        }

        /// <summary>
        /// 战力
        /// </summary>
        public int Power
        {
            get { return Troop.AliveCount; }
        }
        /// <summary>
        /// "#,0" adds group separators and drops decimals. For example, 12345 becomes "12,345",
        /// with the separator taken from the current culture.
        /// </summary>
        public string PowerString
        {
            get { return Power.ToString("#,0"); }
        }
        public bool IsAlive
        {
            get
            {
                return Troop.AliveCount > 0;
            }
        }

        public Main.Game.Common.CommonDefine.NpcType NpcType { get; set; }

        public bool IsShowSoldier { get; set; }

        /// <summary>
        /// A cast of the base-class _hudData. Every HUD write in this class goes through it.
        /// </summary>
        public NpcHUDData HUDData
        {
            get
            {
                return _hudData as NpcHUDData;
            }
        }

        public void SetIsQuestStage(bool isQuestStage)
        {
            IsQuestStage = isQuestStage;
            HUDData.IsQuestStage = isQuestStage;
        }

        public NpcUnitInfo(global::Game.Protobuf.Entity.NpcDataToClient serverInfo)
        {
            // The HUD data is created first because the EnergyNow and EnergyMax setters below, and
            // the target and attack helpers, all write into HUDData.
            _hudData = WorldHUDManager.CreateHUDData<NpcHUDData>(this);
            Id = serverInfo.Serial;
            Type = UnitType.Npc;
            EulerY = serverInfo.EulerY;
            // EnergyMax is still 0 at this point, so AngerPercentage is set to 0. It becomes
            // correct once EnergyMax is assigned from the main hero's setting.
            EnergyNow = serverInfo.Soldier.Energy;
            NpcType = (Main.Game.Common.CommonDefine.NpcType)serverInfo.NpcType;
            Troop.Update(serverInfo.Soldier);
            Hero.Update(serverInfo.Heros, null);
            EnergyMax = Hero.MainSetting.Energy;
            ArmySetting = FormSystem.Table.ArmyTable.GetData(serverInfo.ArmyId);
            // Subscribes before the first Buff.Update, so the initial buff state is processed with
            // the subscription in place.
            SubscribeBuffCmd();
            Buff.Update(serverInfo.BuffState);

            // Uses the army's own collision radius when one is configured and positive. Otherwise
            // it falls back to the shared troop collider radius from the common settings table.
            if (ArmySetting != null && ArmySetting.CollisionRadius > 0f)
            {
                Radius = ArmySetting.CollisionRadius;
            }
            else
            {
                Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T101_TroopColliderRadius).Value;
            }

            //状态数据
            if (serverInfo.MovingState != null && serverInfo.MovingState.Active)
            {
                PathInfo.Update(serverInfo.MovingState);
            }
            else
            {
                PathInfo.Clear();
                // A stationary unit is placed from the server's 2D position, with X mapped to x
                // and Y mapped to z on the ground plane. Its facing is forward rotated by EulerY;
                // for example, 90 degrees gives roughly (1, 0, 0).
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
            // Soldiers are shown by default, including when the army row is missing. They are
            // hidden only when the row sets HideAvatarSoldier.
            IsShowSoldier = ArmySetting == null || !ArmySetting.HideAvatarSoldier;

            // Runs after the target and under-attack state are applied, so the first State and
            // Relation reflect them.
            RefreshState();
            RefreshRelation();

            _hudData?.InitByInfo(this);
            // A missing ExpireTime becomes DateTime.MinValue, which makes RemainingTime report 0.
            if (serverInfo.ExpireTime != null)
            {
                _expireTime = serverInfo.ExpireTime.ToDateTime();
            }
            else
            {
                _expireTime = System.DateTime.MinValue;
            }
        }

        void SubscribeBuffCmd()
        {
            // Registers interest in a single buff command id with the buff component.
            int[] cmds = new int[] { 10033 };
            Buff.SubscribeBuff(cmds);
        }

        protected override void OnAttach()
        {

        }

        #region 信息更新
        /// <summary>
        /// 移动消息
        /// </summary>
        /// <param name="state"></param>
        public void Update(global::Game.Protobuf.Entity.MovingStateData state)
        {
            PathInfo.Update(state);
            RefreshState();
        }

        /// <summary>
        /// 移动进度消息
        /// </summary>
        /// <param name="state"></param>
        public void Update(global::Game.Protobuf.Entity.MovingProgressData state)
        {
            PathInfo.Update(state);
            RefreshState();
        }

        /// <summary>
        /// 兵力、怒气数据
        /// </summary>
        /// <param name="soldierData"></param>
        public void Update(global::Game.Protobuf.Entity.SoldierData soldierData)
        {
            // The troop is updated before HpPercentage and IsAlive are read, so the HUD gets the
            // new values and not the previous ones.
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;
            HUDData.TroopHpPercentage = Troop.HpPercentage;
            HUDData.IsAlive = IsAlive;
            RefreshState();
        }

        /// <summary>
        /// 目标状态消息
        /// </summary>
        /// <param name="state"></param>
        public void UpdateTargetState(global::Game.Protobuf.Entity.TargetStateData state)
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
        /// TargetId is assigned first. Its setter re-subscribes to the target's position and
        /// recomputes Relation before the flags are pushed to the HUD.
        /// </summary>
        private void SetTargetState(global::Game.Protobuf.Entity.TargetStateData state)
        {
            TargetId = state.TargetId;
            IsAttackingTarget = state.IsAttacking;
            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// Setting TargetId to 0 runs the same lookup. When that returns no unit, RefreshRelation
        /// falls back to Neutral.
        /// </summary>
        private void ClearTargetState()
        {
            TargetId = 0;
            IsAttackingTarget = false;
            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        public void UpdateUnderAttackData(global::Game.Protobuf.Entity.UnderAttackData data)
        {
            //接受攻击消息
            if (data != null && data.Active)
            {
                SetUnderAttackData(data);
            }
            else
            {
                ClearUnderAttackData();
            }
            RefreshState();
        }

        private void SetUnderAttackData(global::Game.Protobuf.Entity.UnderAttackData data)
        {
            AttackerId = data.AttackerId;
            IsUnderAttack = true;
            HUDData.IsUnderAttack = IsUnderAttack;
            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearUnderAttackData()
        {
            AttackerId = 0;
            IsUnderAttack = false;
            HUDData.IsUnderAttack = IsUnderAttack;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// 播放出局动画
        /// </summary>
        public void UpdateLoseAnim(bool isPlayLoseAnim)
        {
            // Only forwards the flag to the HUD data. No unit state changes here.
            HUDData.IsPlayLoseAnim = isPlayLoseAnim;
        }

        /// <summary>
        /// NPC增益状态数据
        /// </summary>
        /// <param name="buffStateData"></param>
        public void UpdateAllBuffState(global::Game.Protobuf.Entity.AllBuffStateData buffStateData)
        {
            Buff.Update(buffStateData);
        }
        #endregion

        /// <summary>
        /// 是否有清理的buff
        /// </summary>
        /// <returns></returns>
        public BuffRefreshData GetBuffRreshData()
        {
            return Buff.GetBuffRefreshData();
        }

        /// <summary>
        /// Delegates to the buff component, passing the current State computed by RefreshState.
        /// </summary>
        public bool IsStatusEffectExipre()
        {
            return Buff.IsStatusEffectExipre(State);
        }

        /// <summary>
        /// Returns the longest remaining time, in seconds, among the AddWarFree buffs. Because the
        /// running maximum starts at 0, expired buffs (negative values) cannot lower it. For
        /// example, buffs ending in 30.4 s and 89.7 s give 89, since the cast truncates.
        /// </summary>
        public long GetProtectedSeconds()
        {
            if (!Buff.TryGetBuffDataList(Main_TableDefine.BuffSystemDef.BuffOrderCmd.AddWarFree, out List<BuffData> buffs))
            {
                return 0;
            }

            var endTime = 0D;
            for (int i = 0; i < buffs.Count; i++)
            {
                var end = (buffs[i].EndTime - TimeUtility.ServerUtcNow).TotalSeconds;
                if (end > endTime)
                {
                    endTime = end;
                }
            }

            return (long)endTime;
        }

        /// <summary>
        /// Attacking takes priority over moving, and moving over idle. A unit that is moving while
        /// attacking therefore shows Attack.
        /// </summary>
        protected override void RefreshState()
        {
            if (IsAttackingTarget)
            {
                State = UnitStateType.Attack;
            }
            else if (PathInfo.IsMoving)
            {
                State = UnitStateType.Move;
            }
            else
            {
                State = UnitStateType.Idle;
            }

            HUDData.State = State;
        }

        /// <summary>
        /// Relation becomes Enemy when the target is this player's own troop or castle, or a rally
        /// whose relation is Self or Guild. With a target of any other kind, Relation keeps its
        /// previous value. With no resolved target it becomes Neutral.
        /// </summary>
        protected override void RefreshRelation()
        {
            if (TargetInfo != null)
            {
                if (TargetInfo.Type == UnitType.Troop &&
                    UnitInfoSystem.CheckIsSelf((TargetInfo as TroopUnitInfo).PlayerId))
                {
                    Relation = UnitRelationType.Enemy;
                }
                else if (TargetInfo.Type == UnitType.Rally)
                {
                    RallyUnitInfo rally = TargetInfo as RallyUnitInfo;
                    if (rally.Relation == UnitRelationType.Self ||
                        rally.Relation == UnitRelationType.Guild)
                    {
                        Relation = UnitRelationType.Enemy;
                    }
                }
                else if (TargetInfo.Type == UnitType.Castle
                    && UnitInfoSystem.CheckIsSelf((TargetInfo as CastleUnitInfo).PlayerId))
                {
                    Relation = UnitRelationType.Enemy;
                }
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }

            HUDData.RelationType = Relation;
        }

        /// <summary>
        /// Unsubscribes from the previous target before replacing it, so the old unit no longer
        /// writes into this HUD's TargetPosition. The new target's current position is pushed
        /// immediately rather than waiting for its next move.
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
        /// Works like OnTargetChange, but feeds AttackerPosition and leaves Relation alone.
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
        /// Called from the Position getter. It updates the HUD and then raises the base-class
        /// position event that other units subscribe to through RegisterPositionChangedEvent.
        /// </summary>
        private void OnPositionChange(Vector3 pos)
        {
            HUDData.Position = pos;
            _onPositionChanged?.Invoke(pos);
        }

        #region 释放技能

        /// <summary>
        /// Writes 0 before the hero id. Two calls in a row with the same id therefore still pass
        /// through a different value in between.
        /// </summary>
        public void UpdateCastSkill(uint castSkillHeroId)
        {
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }
        /// <summary>
        /// 主动技能伤害命中目标
        /// </summary>
        public void UpdateTakingSkillDamage()
        {
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        #endregion

        /// <summary>
        /// The parameter is a float, so the division is fractional rather than integer. For
        /// example, 30 out of 120 gives 0.25, and values above the maximum clamp to 1. A zero
        /// maximum gives 0 instead of dividing by zero.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (EnergyMax == 0)
            {
                AngerPercentage = 0;
            }
            else
            {
                AngerPercentage = Mathf.Clamp01(energyNow / EnergyMax);
            }
            HUDData.AngerPercentage = AngerPercentage;
        }

        /// <summary>
        /// Mirrors OnEnergyNowChange with the roles swapped. For example, EnergyNow 150 with a new
        /// maximum of 100 clamps to 1.
        /// </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            if (energyMax == 0)
            {
                AngerPercentage = 0;
            }
            else
            {
                AngerPercentage = Mathf.Clamp01(EnergyNow / (float)energyMax);
            }
            HUDData.AngerPercentage = AngerPercentage;
        }
    }
}
