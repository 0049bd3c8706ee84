/*
 * Keeps the client-side state of one troop on the map and mirrors every change into a TroopHUDData
 * object. A troop is built either from a server snapshot or by copying an NPC unit info. Setters
 * for target, attacker and energy run private handlers that look up the related units, hook their
 * position events, recompute the anger percentage and write to the HUD. The public Update methods
 * apply server messages and then usually call RefreshState, which picks one unit state by
 * priority. RefreshRelation is re-run whenever guild, country, target or mode flags change. The
 * Position and PathRemainingTime getters also notify the HUD as a side effect of being read.
 */
using UnityEngine;
using System.Collections.Generic;
using BRASANO.Game.HUD;
using Game.Protobuf.Types;
using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    public class TroopUnitInfo : UnitInfoBase, IUnitPlayerInfo, IUnitGuildInfo, IArmyInfo
    {
        /// <summary>
        /// Reading this property has a side effect. It compares the path position with lastPos and
        /// fires OnPositionChange only when they differ, so the HUD and position listeners update
        /// only when something polls Position. Because lastPos starts at Vector3.zero, a troop
        /// sitting exactly at the origin fires nothing on its first read.
        /// </summary>
        public override Vector3 Position
        {
            get
            {
                var currentPos = PathInfo.CurrentPos;
                if (lastPos != currentPos)
                {
                    OnPositionChange(currentPos);
                    lastPos = currentPos;
                }
                return currentPos;
            }
        }

        public override bool Knockable => true;

        private long _pathRemainingTime = 0;

        /// <summary>
        /// The value is recomputed from PathInfo on every read, using truncating integer division
        /// by 1000, so 2500 becomes 2. It is pushed to the HUD each time, even when it has not
        /// changed.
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

        /// <summary> 目标唯一ID </summary>
        private ulong targetId = 0;
        /// <summary>
        /// Every assignment runs OnTargetChange, even when the value is the same. That unhooks and
        /// re-hooks the target's position event and recomputes the relation.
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

        /// <summary> 目标类型 </summary>
        public TargetPurpose TargetPurpose { get; protected set; }

        /// <summary> 目标信息 与TargetId对应 </summary>
        private UnitInfoBase TargetInfo = null;

        /// <summary> 是否正在Attack目标 </summary>
        public bool IsAttackingTarget = false;

        /// <summary> 攻击者唯一ID </summary>
        private ulong _attackerId = 0;
        /// <summary>
        /// Every assignment runs OnAttackerChange, which swaps which unit's position events feed
        /// the HUD attack line.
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

        /// <summary> 攻击者信息 与AttackerId对应 </summary>
        private UnitInfoBase _attackerUnitInfo = null;

        /// <summary> 是否正在被攻击 </summary>
        public bool IsUnderAttack { get; private set; } = false;

        /// <summary> 是否正在战斗 </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;

        /// <summary> Y轴角度 </summary>
        public float EulerY { get; protected set; } = 0;

        /// <summary> 当前怒气 </summary>
        private int energyNow = 0;
        /// <summary>
        /// Setting this recomputes AngerPercentage against the current EnergyMax. The constructors
        /// set it before EnergyMax, so the first result is 0 and is corrected once EnergyMax is
        /// assigned.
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

        /// <summary> 最大怒气 </summary>
        private int energyMax = 0;
        public int EnergyMax
        {
            get { return energyMax; }
            protected set
            {
                energyMax = value;
                OnEnergyMaxChange(energyMax);
            }
        }

        /// <summary> 玩家ID </summary>
        public ulong PlayerId { get; protected set; } = 0;

        /// <summary> 名称 </summary>
        public string Name { get; protected set; } = "";

        /// <summary> 公会ID </summary>
        public uint GuildId { get; protected set; } = 0;

        /// <summary> 公会名称 </summary>
        public string GuildName { get; protected set; } = "";

        /// <summary> 若搭载在其他活动物体上，此值不为零 </summary>
        public ulong HolderId { get; protected set; } = 0;

        /// <summary> 若搭载在其他活动物体上，此项为活动物体类型 </summary>
        public UnitType HolderType { get; protected set; } = UnitType.None;

        /// <summary> 是否搭载在其他活动物体上 </summary>
        public bool IsInHolder => HolderId != 0;

        /// <summary> 国家编号 </summary>
        public uint Country { get; protected set; } = 0;

        /// <summary> 公会旗帜的形状编号 </summary>
        public uint GuildFlagType { get; protected set; } = 0;

        /// <summary> 公会旗帜的颜色编号 </summary>
        public uint GuildFlagColor { get; protected set; } = 0;

        /// <summary> 公会旗帜背景颜色编号 </summary>
        public uint GuildFlagBackgroundColor { get; protected set; } = 0;

        /// <summary> 是否在任务关卡中 </summary>
        public bool IsQuestStage { get; protected set; } = false;

        /// <summary> 任务关卡是否开始 </summary>
        public bool IsQuestStart { get; protected set; } = false;

        /// <summary> 是否为竞技场PVP </summary>
        public bool IsPVP { get; protected set; } = false;

        /// <summary> 是否为战场内 </summary>
        public bool IsBattlefield { get; protected set; } = false;

        /// <summary>
        /// Forwards to the buff container, so callers see its live dictionary.
        /// </summary>
        public Dictionary<uint, BuffStateData> BuffStateDict => Buff.BuffStateDict;


        /// <summary>
        /// The NPC constructor replaces Hero, Troop and PathInfo with the objects held by the NPC
        /// info. The server constructor fills these default instances through their Update calls
        /// instead.
        /// </summary>
        public HeroInfo Hero { get; protected set; } = new HeroInfo();
        public TroopInfo Troop { get; protected set; } = new TroopInfo();
        public UnitBuffInfo Buff { get; } = new UnitBuffInfo();
        public Path PathInfo { get; protected set; } = new Path();

        /// <summary> 怒气百分比 </summary>
        public float AngerPercentage { get; private set; } = 0;

        /// <summary> 士兵数量（战斗力） </summary>
        public int Power => Troop.AliveCount;
        /// <summary>
        /// The "#,0" format adds group separators and no decimals, for example 12345 gives "12,345"
        /// with the current culture's separator.
        /// </summary>
        public string PowerString => Power.ToString("#,0");

        public bool IsAlive => Troop.AliveCount > 0;

        /// <summary>
        /// Falls back to 2.0 when the soldier setting's MoveSpeed is zero or negative.
        /// </summary>
        public float Speed
        {
            get
            {
                float speed = 2.0f;
                if (Troop.SoldierSetting.MoveSpeed > 0.0f)
                {
                    speed = Troop.SoldierSetting.MoveSpeed;
                }
                return speed;
            }
        }


        public bool IsShowSoldier { get; set; }

        private Vector3 lastPos = Vector3.zero;
        /// <summary>
        /// Each constructor creates _hudData first, so this cast is what every HUD write in the
        /// class goes through.
        /// </summary>
        private TroopHUDData HUDData => _hudData as TroopHUDData;

        public TroopUnitInfo(TroopDataToClient serverInfo)
        {
            // The HUD data must exist before any setter below runs, because setters such as
            // EnergyNow and TargetId write to HUDData at once.
            _hudData = WorldHUDManager.CreateHUDData<TroopHUDData>(this);

            Id = serverInfo.Serial;
            Type = UnitType.Troop;
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T101_TroopColliderRadius).Value;
            EulerY = serverInfo.EulerY;
            PlayerId = serverInfo.PlayerId;
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country = serverInfo.Country;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;
            // Energy is set before EnergyMax is known, so AngerPercentage is 0 until EnergyMax is
            // assigned further down. It stays 0 if Hero.MainSetting is null.
            EnergyNow = serverInfo.Soldier.Energy;

            // Hero must be updated before the MainSetting check below, which reads the energy cap
            // from it.
            Hero.Update(serverInfo.Heros, serverInfo.Attr);
            Troop.Update(serverInfo.Soldier);
            UpdateAllBuffState(serverInfo.BuffState);
            Name = serverInfo.PlayerName;

            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
            }

            // Only an active moving state builds a path. Otherwise the troop is placed at the
            // snapshot position.
            if (serverInfo.MovingState != null && serverInfo.MovingState.Active)
            {
                PathInfo.Update(serverInfo.MovingState);
            }
            else
            {
                PathInfo.Clear();
                // The server's 2D X,Y maps onto Unity's X,Z ground plane with height 0.
                PathInfo.CurrentPos = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
                // Rotating forward by EulerY gives the facing. For example, 0 points along +Z and
                // 90 points along +X.
                PathInfo.CurrentDir = Quaternion.Euler(0f, EulerY, 0f) * Vector3.forward;
            }

            if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
            {
                // This assigns TargetId, which looks the target up by id. It finds a unit only if
                // that unit's info is already registered with UnitInfoSystem.
                SetTargetState(serverInfo.TargetState);
            }
            else
            {
                ClearTargetState();
            }

            // A non-zero holder serial means the troop is carried by another unit. The holder type
            // is cast from its raw number to UnitType.
            if (serverInfo.HelderState != null && serverInfo.HelderState.HolderSerial != 0)
            {
                HolderId = serverInfo.HelderState.HolderSerial;
                HolderType = (UnitType)serverInfo.HelderState.HolderType;
            }
            else
            {
                HolderId = 0;
                HolderType = UnitType.None;
            }

            UpdateUnderAttackData(serverInfo.UnderAttackData);

            IsShowSoldier = true;

            // RefreshState reads the attack flag, path, holder and alive count, so it runs only
            // after all of them are filled in.
            RefreshState();
            RefreshRelation();
            _hudData?.InitByInfo(this);
        }

        /// <summary>
        /// Copies an NPC unit into a troop. All player, guild, country and flag fields are zeroed,
        /// so RefreshRelation can only match through the target, mode or country branches.
        /// </summary>
        public TroopUnitInfo(NpcUnitInfo npcUnitInfo)
        {
            _hudData = WorldHUDManager.CreateHUDData<TroopHUDData>(this);

            Id = npcUnitInfo.Id;
            Type = UnitType.Troop;
            Radius = npcUnitInfo.Radius;
            EulerY = npcUnitInfo.EulerY;
            Name = FormSystem.GetString(npcUnitInfo.ArmySetting.TeamTitle);
            PlayerId = 0;
            GuildId = 0;
            GuildName = "";
            Country = 0;
            GuildFlagType = 0;
            GuildFlagColor = 0;
            GuildFlagBackgroundColor = 0;
            EnergyNow = npcUnitInfo.EnergyNow;

            Hero = npcUnitInfo.Hero;
            Troop = npcUnitInfo.Troop;

            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
            }

            PathInfo = npcUnitInfo.PathInfo;
            // Assigning through the property hooks the target's position events for this new
            // object and recomputes the relation.
            TargetId = npcUnitInfo.TargetId;
            IsAttackingTarget = npcUnitInfo.IsAttackingTarget;
            AttackerId = npcUnitInfo.AttackerId;
            IsUnderAttack = npcUnitInfo.IsUnderAttack;
            HolderId = 0;
            HolderType = UnitType.None;

            IsShowSoldier = npcUnitInfo.IsShowSoldier;

            RefreshState();
            RefreshRelation();
            _hudData?.InitByInfo(this);
        }

        protected override void OnAttach()
        {

        }

        /// <summary>
        /// The branches are checked in priority order, and the first match wins. Self comes first,
        /// then quest stage or PVP, then the battlefield scene, then own guild, and so on. If no
        /// branch matches, the army is Neutral.
        /// </summary>
        protected override void RefreshRelation()
        {
            // Self is checked first, so the local player's own troop stays Self even in quest, PVP
            // or battlefield modes.
            if (UnitInfoSystem.CheckIsSelf(PlayerId))
            {
                Relation = UnitRelationType.Self;
            }
            else if (IsQuestStage || IsPVP)
            {
                Relation = UnitRelationType.Enemy;
            }
            else if (UIFramework.UISystem.IsInBattlefieldScene)
            {
                // Inside a battlefield scene, the side check alone decides between Guild and
                // Enemy. The own-guild and country branches below are never reached there.
                Relation = ModuleQueryAdapter.IsSameSideInBattlefield((int)GuildId)
                        ? UnitRelationType.Guild : UnitRelationType.Enemy;
            }
            else if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            else if (IsBattlefield)
            {
                Relation = UnitRelationType.Enemy; 
            }
            else if (UnitInfoSystem.CheckIsEnemyByTargetInfo(TargetInfo))
            {
                Relation = UnitRelationType.Enemy;
            }
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
            {
                Relation = UnitRelationType.Allies;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }

            // The HUD shows the relation, so the result is pushed on every recompute.
            HUDData.RelationType = Relation;
        }

        /// <summary>
        /// When true is passed, Hero.MainSetting must be set, because the display name is replaced
        /// with the formatted hero name. Passing false later does not restore the old name.
        /// </summary>
        public void SetIsQuestStage(bool isQuestStage)
        {
            IsQuestStage = isQuestStage;
            if (IsQuestStage)
            {
                Name = FormSystem.GetFormatString(Hero.MainSetting.HeroName);
            }
            HUDData.IsQuestStage = isQuestStage;
            HUDData.Name = Name;
            RefreshRelation();
        }

        /// <summary>
        /// Only stores the flag. The HUD and the relation are not touched.
        /// </summary>
        public void SetIsQuestStart(bool isQuestStart)
        {
            IsQuestStart = isQuestStart;
        }

        /// <summary>
        /// Needs at least one hero in Hero.AllHeros, since the first hero's table name is shown.
        /// Only the HUD name and guild name change; the Name and GuildName fields keep their
        /// values.
        /// </summary>
        public void SetPVP()
        {
            string heroName = FormSystem.GetString(FormSystem.Table.HeroTable.GetData(Hero.AllHeros[0].HeroId).HeroName);
            HUDData.Name = heroName;
            HUDData.GuildName = "";
            IsPVP = true;
            RefreshRelation();
        }
        
        public void SetBattlefield()
        {
            IsBattlefield = true;
            RefreshRelation();
        }

        #region Data_Update


        /// <summary>
        /// Drops any path and places the troop at pos, writing the HUD directly. lastPos is left as
        /// it is, so the next Position read can still fire OnPositionChange.
        /// </summary>
        public void UpdatePosition(Vector3 pos)
        {
            PathInfo.Clear();
            PathInfo.CurrentPos = pos;
            HUDData.Position = pos;

            RefreshState();
        }

        public void UpdateMovingState(MovingStateData state)
        {
            PathInfo.Update(state);
            HUDData.PathRemainingTime = PathInfo.RemainingTime / 1000;
            // Reading Position here also fires OnPositionChange when the new path has moved the
            // troop.
            HUDData.Position = Position;

            RefreshState();
        }

        /// <summary>
        /// Updates only path progress and remaining time. The HUD position follows on the next read
        /// of Position.
        /// </summary>
        public void UpdateMovingProgress(MovingProgressData state)
        {
            PathInfo.Update(state);
            HUDData.PathRemainingTime = PathInfo.RemainingTime / 1000;

            RefreshState();
        }

        /// <summary> 更新目标状态数据 </summary>
        public void UpdateTargetState(TargetStateData state)
        {
            // A null or inactive state clears the target instead of applying it.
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

        private void SetTargetState(TargetStateData state)
        {
            // TargetId is assigned first, so the lookup and relation refresh happen before the
            // purpose and attack flags change.
            TargetId = state.TargetId;
            TargetPurpose = state.Purpose;
            IsAttackingTarget = state.IsAttacking;

            HUDData.TroopTargetPurpose = TargetPurpose;
            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// Leaves TargetPurpose and the HUD's target purpose at their last values. Only the id and
        /// the attack flags are reset.
        /// </summary>
        private void ClearTargetState()
        {
            TargetId = 0;
            IsAttackingTarget = false;

            HUDData.IsAttackingTarget = IsAttackingTarget;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary> 更新搭载状态数据 </summary>
        public void UpdateHelderState(HelderStateData state)
        {
            // A zero HolderSerial here makes IsInHolder false and removes the holder-based states
            // in RefreshState.
            HolderId = state.HolderSerial;
            HolderType = (UnitType)state.HolderType;

            RefreshState();
        }

        /// <summary> 更新士兵数据 </summary>
        public void UpdateSoldierData(SoldierData soldierData)
        {
            // Troop is updated before the HUD writes, so AliveCount, HpPercentage and IsAlive
            // reflect the new soldier data. State is not recomputed here; ForceRefreshState lets
            // callers do that, for example to reach Death in a quest stage.
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;

            HUDData.TroopAliveCount = Troop.AliveCount;
            HUDData.TroopHpPercentage = Troop.HpPercentage;
            HUDData.IsAlive = IsAlive;
        }

        public void UpdateLoseAnim(bool isPlayLoseAnim)
        {
            HUDData.IsPlayLoseAnim = isPlayLoseAnim;
        }

        /// <summary> 更新BUFF数据 </summary>
        public void UpdateAllBuffState(AllBuffStateData buffStateData)
        {
            Buff.Update(buffStateData);
        }

        public BuffRefreshData GetBuffRreshData()
        {
            return Buff.GetBuffRefreshData();
        }

        /// <summary>
        /// Passes the current State, so the result depends on the last RefreshState.
        /// </summary>
        public bool IsStatusEffectExipre()
        {
            return Buff.IsStatusEffectExipre(State);
        }

        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            // GuildId feeds the own-guild branch of RefreshState's sibling RefreshRelation, hence
            // the recompute below.
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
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
            // Country feeds the Allies branch of RefreshRelation.
            Country = countryId;
            RefreshRelation();
        }

        /// <summary>
        /// Flag numbers are only stored. Nothing is pushed to the HUD here.
        /// </summary>
        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
        }

        /// <summary> 更新遭受袭击数据 </summary>
        public void UpdateUnderAttackData(UnderAttackData data)
        {
            // A null or inactive payload clears the attacker.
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
            // IsUnderAttack has a private setter, so this method and ClearUnderAttackData are the
            // only places it changes after construction. IsInBattle is derived from it and the
            // attack flag.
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
        #endregion

        /// <summary>
        /// The first match wins. Attacking beats moving, and moving beats any holder. For example,
        /// a troop with a path that is held by a City is in Move. Rally holders give Rally; City,
        /// Bunker, Castle, BattlefieldCity and GuildingBuilding give Reinforce; any other non-zero
        /// holder gives ResCollect. Death is chosen only in a quest stage with no soldiers alive.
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
            else if (HolderId != 0 && HolderType == UnitType.Rally)
            {
                State = UnitStateType.Rally;
            }
            else if (HolderId != 0 && HolderType == UnitType.City)
            {
                State = UnitStateType.Reinforce;
            }
            else if (HolderId != 0 && HolderType == UnitType.Bunker)
            {
                State = UnitStateType.Reinforce;
            }
            else if (HolderId != 0 && HolderType == UnitType.Castle) {
                State = UnitStateType.Reinforce;
            }
            else if (HolderId != 0 && HolderType == UnitType.BattlefieldCity) {
                State = UnitStateType.Reinforce;
            }
            else if (HolderId != 0 && HolderType == UnitType.GuildingBuilding) {
                State = UnitStateType.Reinforce;
            }
            else if (HolderId != 0)
            {
                State = UnitStateType.ResCollect;
            }
            else if (IsQuestStage && !IsAlive)
            {
                State = UnitStateType.Death;
            }
            else
            {
                State = UnitStateType.Idle;
            }

            HUDData.State = State;
        }
        /// <summary>
        /// Exposes the protected refresh so callers can recompute State after updates that do not
        /// do it themselves, such as UpdateSoldierData.
        /// </summary>
        public void ForceRefreshState()
        {
            RefreshState();
        }

        /// <summary> 实体占位坐标变化事件 </summary>
        private void OnPositionChange(Vector3 pos)
        {
            // The HUD is written before external listeners are invoked.
            HUDData.Position = pos;

            _onPositionChanged?.Invoke(pos);
        }

        /// <summary> 剩余时间 </summary>
        private void OnRemainingTimeChange(long remainingTime)
        {
            HUDData.PathRemainingTime = remainingTime;
        }

        #region HUD_Event
        public void UpdateCastSkill(uint castSkillHeroId)
        {
            // Writing 0 first means the property passes through a different value even when the
            // same hero id is cast twice in a row.
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }

        public void UpdateTakingSkillDamage()
        {
            // Resetting to false first means every call produces a false-to-true transition, even
            // if the flag was already true.
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        /// <summary> 怒气变化事件 </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            // The zero guard avoids dividing by an unset maximum. Otherwise the float division is
            // clamped to 0..1, so 30 of 100 gives 0.3 and 150 of 100 gives 1.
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

        /// <summary> 怒气上上线变化事件 </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            // Same rule as the current-energy handler, computed from the new maximum. For example,
            // EnergyNow 50 with a new max of 200 gives 0.25.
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

        /// <summary> 目标ID变化事件 </summary>
        private void OnTargetChange(ulong targetId)
        {
            // The old target is unhooked first so its later moves no longer drive this troop's
            // attack line.
            if (TargetInfo != null)
            {
                TargetInfo.RemovePositionChangedEvent(OnTargetPositionChange);
            }

            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);

            if (TargetInfo != null)
            {
                TargetInfo.RegisterPositionChangedEvent(OnTargetPositionChange);
                // Pushes the target's current position at once instead of waiting for its next
                // move.
                OnTargetPositionChange(TargetInfo.Position);
            }

            // The relation can depend on the target through CheckIsEnemyByTargetInfo, so it is
            // recomputed on every target change.
            RefreshRelation();
        }

        /// <summary> 目标坐标变化事件（红色攻击线坐标配置） </summary>
        private void OnTargetPositionChange(Vector3 pos)
        {
            HUDData.TargetPosition = pos;
        }

        /// <summary> 攻击者ID变化事件 </summary>
        private void OnAttackerChange(ulong attackMeId)
        {
            // Same swap pattern as the target handler, but the relation is not recomputed for
            // attacker changes.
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

        /// <summary> 攻击者坐标变化事件（蓝色攻击线坐标配置） </summary>
        private void OnAttackerPositionChange(Vector3 pos)
        {
            HUDData.AttackerPosition = pos;
        }


        /// <summary>
        /// Only forwarded to the HUD; no field on this class stores the collect time.
        /// </summary>
        public void UpdateCollectRemainTime(long remainTime)
        {
            HUDData.CollectRemainTime = remainTime;
        }

        #endregion
    }
}
