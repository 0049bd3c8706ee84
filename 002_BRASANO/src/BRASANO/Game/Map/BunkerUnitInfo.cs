/*
 * Client-side model of a bunker on the world map. The constructor builds it from a full server
 * snapshot, and the tagged Update overloads later patch single parts of it. Most setters and
 * refresh steps copy the derived values into a BunkerHUDData, so that HUD object must exist before
 * any of them run. Target, under-attack, guild and country data feed the derived State, Relation
 * and IsInBattle values, and EnergyNow and EnergyMax together give the anger percentage.
 */
using Selderen.CommandHandlerSystem;
using Game.Protobuf.Types;
using BRASANO.Game.HUD;
using Game.Protobuf.Entity;
using GameEngine.Data.Client;
using UnityEngine;
using IFix.Core;
using BRASANO.Game;
namespace BRASANO.Game.Map
{
    public class BunkerUnitInfo : UnitInfoBase, IUnitGuildInfo, IUnitHolderInfo
    {
        public TroopInfo Troop { get; protected set; } = new TroopInfo();
        public HolderInfo HolderInfo { get; protected set; } = new HolderInfo();
        public HeroInfo Hero { get; protected set; } = new HeroInfo();

        /// <summary>
        /// Cached result of looking up the unit whose id was last written to TargetId; it is
        /// refreshed on every write.
        /// </summary>
        private UnitInfoBase TargetInfo;

        /// <summary>
        /// 目标ID
        /// </summary>
        private ulong targetId;
        /// <summary>
        /// Every write, even one that repeats the same value, runs a unit lookup and a relation
        /// refresh through OnTargetChange.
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
        /// true：正在目标建筑进行军事行动
        /// </summary>
        public bool IsAttackingTarget { get; private set; }

        /// <summary>
        /// 攻击者ID
        /// </summary>
        private ulong _attackerId;
        /// <summary>
        /// Set from UnderAttackData, and reset to 0 when the attack data is cleared.
        /// </summary>
        public ulong AttackerId { get => _attackerId; set => _attackerId = value; }
        /// <summary>
        /// true：正在遭受军事攻击
        /// </summary>
        public bool IsUnderAttack { get; private set; }

        /// <summary>
        /// True if the bunker is either attacking a target or under attack; the HUD copy is pushed
        /// after each of those two flags changes.
        /// </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;
        public string Name { get; protected set; }
        public uint GuildId { get; protected set; }
        public string GuildName { get; protected set; }
        public BunkerRow TableSetting { get; protected set; }
        public int TroopCount { get; protected set; }
        /// <summary>
        /// 怒气
        /// </summary>
        private int energyNow;
        /// <summary>
        /// The setter recomputes EnergyPercentage against the current EnergyMax and pushes it to
        /// the HUD, which needs HUDData to be non-null.
        /// </summary>
        public int EnergyNow
        {
            get => energyNow;
            protected set
            {
                energyNow = value; 
                OnEnergyNowChange(energyNow);
            }
        }
        /// <summary>
        /// 怒气上限
        /// </summary>
        private int energyMax;
        public int EnergyMax
        {
            get => energyMax;
            protected set
            {
                energyMax = value;
                OnEnergyMaxChange(energyMax);
            }
        }
        public int TowerMaxHp
        {
            get
            {
                if (this.TableSetting != null)
                {
                    return this.TableSetting.TowerHp;
                }
                return 0;
            }
        }
        /// <summary>
        /// 已损失的城墙血量
        /// </summary>
        private int _towerLostHp;
        public int TowerLostHp => _towerLostHp;
        /// <summary>
        /// Derived from the table's tower HP minus the stored lost HP, for example 1000 - 300 =
        /// 700. It is 0 when no table row was found.
        /// </summary>
        public int TowerHp
        {
            get
            {
                if (this.TableSetting != null)
                {
                    return this.TableSetting.TowerHp - _towerLostHp;
                }
                return 0;
            }
        }
        public uint Country { get; protected set; }
        public uint GuildFlagType { get; protected set; }
        public uint GuildFlagColor { get; protected set; }
        public uint GuildFlagBackgroundColor { get; protected set; }

        public float EnergyPercentage { get; private set; }
        public uint Level { get; private set; }

        public BRASANO.Game.HUD.BunkerHUDData HUDData
        {
            get
            {
                return _hudData as BRASANO.Game.HUD.BunkerHUDData;
            }
        }

        public BunkerUnitInfo(BunkerDataToClient serverInfo)
        {
            // Created first because the EnergyNow and EnergyMax setters and the refresh methods
            // below write through HUDData without a null check.
            _hudData = WorldHUDManager.CreateHUDData<BunkerHUDData>(this);

            Id = serverInfo.Serial;
            Type = UnitType.Bunker;
            // The row is looked up by CityId and used on the next line with no null check, so a
            // missing row fails here.
            this.TableSetting = FormSystem.Table.BunkerTable.GetData(serverInfo.CityId);
            Name = FormSystem.GetString(this.TableSetting.Name);
            Position = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country = serverInfo.Country;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;
            Level = 1;
            Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T141_BunkerColliderRadius).Value;


            // EnergyMax is still 0 at this point, so the percentage is 0 until EnergyMax is
            // assigned below and recomputes it.
            EnergyNow = serverInfo.Soldier.Energy;
            Troop.Update(serverInfo.Soldier);
            if (serverInfo.HolderState != null)
            {
                this.HolderInfo.Update(serverInfo.HolderState);
            }
            if (serverInfo.TowerhpData != null)
            {
                Update(serverInfo.TowerhpData);
            }

            Hero.Update(serverInfo.Heros, serverInfo.Attr);
            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
            }
            // An inactive or missing target state clears the target to 0, which RefreshState later
            // turns into Idle.
            if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
            {
                this.TargetId = serverInfo.TargetState.TargetId;
                this.IsAttackingTarget = true;
            }
            else
            {
                this.TargetId = 0;
                this.IsAttackingTarget = false;
            }


            // These steps come after every field is filled, because state and relation depend on
            // TargetId, GuildId and Country, and InitByInfo reads the finished info.
            UpdateUnderAttackData(serverInfo.UnderAttackData);
            RefreshState();
            RefreshRelation();
            _hudData?.InitByInfo(this);
        }

        /// <summary>
        /// Holder HUD data is rebuilt on attach, since it depends on looking up the garrisoned
        /// troops by id.
        /// </summary>
        protected override void OnAttach()
        {
            UpdateHelderHUDData();
        }

        [IDTag(1)]
        public void Update(TargetStateData state)
        {
            if (state.Active)
            {
                TargetId = state.TargetId;
                IsAttackingTarget = true;
            }
            else
            {
                TargetId = 0;
                IsAttackingTarget = false;
            }
            RefreshState();
            HUDData.IsInBattle = IsInBattle;
        }

        [IDTag(2)]
        public void Update(HolderStateData holderStateData)
        {
            this.HolderInfo.Update(holderStateData);
            UpdateHelderHUDData();
        }

        /// <summary>
        /// Searches the holder ids for the first unit that resolves to a TroopUnitInfo with Self
        /// relation. The HUD records whether one exists and, if so, the id of its main hero
        /// setting; otherwise it gets false and 0.
        /// </summary>
        private void UpdateHelderHUDData()
        {
            TroopUnitInfo selfTroop = null;
            if (this.HolderInfo.HelderIDs != null)
            {
                for (int i = 0; i < this.HolderInfo.HelderIDs.Count; i++)
                {
                    if (UnitInfoSystem.GetUnitInfoById(this.HolderInfo.HelderIDs[i]) is TroopUnitInfo info)
                    {
                        if (info.Relation == UnitRelationType.Self)
                        {
                            selfTroop = info;
                            break;
                        }
                    }
                }
                HUDData.IsSelfInHelder = selfTroop != null;
                if (selfTroop != null)
                {
                    // This assumes the own troop's Hero.MainSetting is set.
                    HUDData.HelderMainHeroId = selfTroop.Hero.MainSetting.Id;
                }
                else
                {
                    HUDData.HelderMainHeroId = 0;
                }
            }
            else
            {
                HUDData.IsSelfInHelder = false;
                HUDData.HelderMainHeroId = 0;
            }
        }

        [IDTag(3)]
        public void Update(TowerHpData hpInfo)
        {
            // Only the lost amount is stored; TowerHp derives the remaining value from the table
            // each time it is read.
            _towerLostHp = hpInfo.LostHp;
        }

        [IDTag(0)]
        public void Update(SoldierData soldierData)
        {
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;

            // The HUD troop percentage is read after Troop.Update, so it reflects the new soldier
            // data.
            HUDData.TroopHpPercentage = Troop.HpPercentage;
        }
        [IDTag(4)]
        public void Update(DefendTroopHeroData defendTroopHeroData)
        {
            // Energy max and the HUD hero id change only when a main hero setting resolves; the
            // EnergyMax setter also recomputes the anger percentage.
            Hero.Update(defendTroopHeroData);
            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
                HUDData.MainHeroSettingId = Hero.MainSetting.Id;
            }
        }
        /// <summary>
        /// 是否能驻进
        /// </summary>
        public bool CanHold(uint soldierCount = 1)
        {
            // Two limits must both hold: the soldier total after adding, and the number of current
            // holders. For example, 900 + 100 against TroopMax 1000 passes, and then 3 holders
            // against GarrisonMax 4 gives true.
            if (this.HolderInfo.SoldierAmount + soldierCount <= this.TableSetting.TroopMax)
            {
                int count = this.HolderInfo.HelderIDs != null ? this.HolderInfo.HelderIDs.Count : 0;
                return (uint)count < this.TableSetting.GarrisonMax;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A guild change can move the bunker between the Guild, Allies, Enemy and Neutral
        /// relations, so the relation is refreshed.
        /// </summary>
        public void UpdateGuildInfo(M2CEntityGuildConfig guildInfo)
        {
            GuildId = guildInfo.GuildId;
            GuildName = guildInfo.GuildName;
            HUDData.GuildName = GuildName;
            RefreshRelation();
        }

        public void UpdateCountry(uint countryId)
        {
            Country = countryId;
            HUDData.Country = Country;
            RefreshRelation();
        }

        /// <summary>
        /// Flag fields are copied to the HUD only; they do not affect relation.
        /// </summary>
        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
            HUDData.GuildFlagType = GuildFlagType;
            HUDData.GuildFlagColor = GuildFlagColor;
            HUDData.GuildFlagBackgroundColor = GuildFlagBackgroundColor;
        }

        /// <summary>
        /// Null data and inactive data both clear the attacker and the under-attack flag.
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
            this.AttackerId = data.AttackerId;
            this.IsUnderAttack = true;
            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearUnderAttackData()
        {
            this.AttackerId = 0;
            this.IsUnderAttack = false;
            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// Only the target id decides the state, so any non-zero TargetId counts as Attack,
        /// whatever the attacking flag says.
        /// </summary>
        protected override void RefreshState()
        {
            if (TargetId != 0)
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
        /// Checks run in order: own guild, then own country, then any guild at all. For example,
        /// GuildId 0 in a foreign country gives Neutral, and a non-zero foreign guild gives Enemy.
        /// </summary>
        protected override void RefreshRelation()
        {
            if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
            {
                Relation = UnitRelationType.Allies;
            }
            else if (GuildId != 0)
            {
                Relation = UnitRelationType.Enemy;
            }
            else
            {
                Relation = UnitRelationType.Neutral;
            }
            HUDData.RelationType = Relation;
        }

        public void UpdateCastSkill(uint castSkillHeroId)
        {
            // Writing 0 first means the HUD value passes through a change even when the same hero
            // id arrives twice in a row.
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }

        public void UpdateTakingSkillDamage()
        {
            // The false-then-true sequence makes every call produce a transition to true, even if
            // the flag was already true.
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        /// <summary>
        /// The relation is refreshed after the target lookup, on every write to TargetId.
        /// </summary>
        private void OnTargetChange(ulong targetId)
        {
            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
            RefreshRelation();
        }

        /// <summary>
        /// energyNow is a float parameter, so the division is not integer division. For example, 50
        /// / 200 gives 0.25, and 250 / 200 is clamped to 1.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (this.EnergyMax == 0)
            {
                this.EnergyPercentage = 0;
            }
            else
            {
                this.EnergyPercentage = Mathf.Clamp01(energyNow / this.EnergyMax);
            }
            this.HUDData.AngerPercentage = EnergyPercentage;
        }

        /// <summary>
        /// Same computation as OnEnergyNowChange, but driven by the new maximum; a maximum of 0
        /// yields 0 instead of dividing.
        /// </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            if (energyMax == 0)
            {
                this.EnergyPercentage = 0;
            }
            else
            {
                this.EnergyPercentage = Mathf.Clamp01(this.EnergyNow / energyMax);
            }
            this.HUDData.AngerPercentage = EnergyPercentage;
        }
    }
}
