/*
 * Keeps the client-side state of a guild building on the map. The constructor builds it from a
 * server snapshot, and a set of Update overloads then apply later messages for target, holders,
 * soldiers, heroes and build state. Almost every change is copied into the GuildBuildingHUDData
 * created first in the constructor, so setters and refresh methods write HUD fields as a side
 * effect. The target and under-attack flags combine into IsInBattle, a non-zero TargetId sets
 * State, and the guild and country ids decide Relation. Setting either the current or the maximum
 * energy recomputes EnergyPercentage.
 */
namespace BRASANO.Game.Map
{
    using System;
    using global::Game.Protobuf.Entity;
    using global::Game.Protobuf.Types;
    using GameEngine.Data.Client;
    using BRASANO.Game.HUD;
    using UnityEngine;

    public class GuildBuildingUnitInfo : UnitInfoBase, IUnitGuildInfo, IUnitHolderInfo, IDecorationRadiusInfo, ISpaceRadiusUnit
    {
        /// <summary>
        /// Set it through TargetId, not directly, so that OnTargetChange runs and re-resolves
        /// TargetInfo and Relation.
        /// </summary>
        private ulong targetId;

        public ulong TargetId
        {
            get => targetId;
            set
            {
                targetId = value;
                OnTargetChange(targetId);
            }
        }

        /// <summary>
        /// Becomes true only when an active target state arrives, and goes back to false whenever
        /// TargetId is cleared to 0.
        /// </summary>
        public bool IsAttackingTarget { get; private set; }

        /// <summary>
        /// Resolved through UnitInfoSystem on every TargetId assignment, including assignments of
        /// 0.
        /// </summary>
        private UnitInfoBase TargetInfo;

        private ulong _attackerId;

        /// <summary>
        /// SetUnderAttackData fills this from active under-attack data, and ClearUnderAttackData
        /// resets it to 0.
        /// </summary>
        public ulong AttackerId
        {
            get => _attackerId;
            set
            {
                _attackerId = value;
            }
        }

        public bool IsUnderAttack { get; private set; }

        /// <summary>
        /// Every path that changes either flag writes this value to HUDData.IsInBattle again
        /// afterwards.
        /// </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;

        public GuildBuildingRow TableSetting;
        public string Name { get; protected set; }
        public uint GuildId { get; protected set; } = 0u;
        public string GuildName { get; protected set; }
        public TroopInfo Troop { get; protected set; } = new TroopInfo();
        public HolderInfo HolderInfo { get; protected set; } = new HolderInfo();
        public HeroInfo Hero { get; protected set; } = new HeroInfo();

        public int TroopCount { get; protected set; }

        private int energyNow;
        private int energyMax;

        /// <summary>
        /// Each assignment recomputes EnergyPercentage from the new value and the current
        /// EnergyMax.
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

        public int EnergyMax
        {
            get => energyMax;
            protected set
            {
                energyMax = value;
                OnEnergyMaxChange(energyMax);
            }
        }

        public float AffectSize; // 作用范围

        public DateTime BuildStateStartTime; // 建造状态开始时间

        public DateTime CanRepairTime; // 可修复时间

        public GuildBuildingState BuildState; // 建造状态

        public long BuildStateParam; // 建造状态值（燃烧：当前指数，建造/修理：当前值）

        public int BuildStateSpeed; // 建造状态速度（燃烧：流逝速度，建造/修理：恢复速度）

        /// <summary>
        /// Falls back to an empty string when no table row was loaded, so StateBurnName then
        /// becomes just "_fire".
        /// </summary>
        public string ModelName // 模型名称
        {
            get
            {
                if (this.TableSetting != null)
                {
                    return this.TableSetting.Model;
                }

                return string.Empty;
            }
        }

        public string StateBurnName => ModelName + "_fire";  // 燃烧状态模型名称

        public string StateRepairName => ModelName + "_upgrate"; // 修复状态模型名称

        public uint Country { get; protected set; }

        public uint GuildFlagType { get; protected set; }
        public uint GuildFlagColor { get; protected set; }
        public uint GuildFlagBackgroundColor { get; protected set; }

        /// <summary>
        /// Always in the range 0 to 1, and 0 while EnergyMax is 0.
        /// </summary>
        public float EnergyPercentage { get; private set; }
        public float DecorationRadius { get; private set; }

        public float SpaceRadius { get; private set; }

        /// <summary>
        /// The `as` cast yields null if _hudData is null or of another HUD type.
        /// </summary>
        public GuildBuildingHUDData HUDData => _hudData as GuildBuildingHUDData;

        public GuildBuildingUnitInfo(GuildBuildingDataToClient serverInfo)
        {
            // Must come first: the property setters and refresh calls below write into HUDData.
            _hudData = WorldHUDManager.CreateHUDData<GuildBuildingHUDData>(this); ;

            Id = serverInfo.Serial;
            Type = UnitType.GuildingBuilding;

            // On a missing row the constructor logs and returns here, so Name, Position, the
            // troop, hero and target data and InitByInfo are all left unset.
            if (!FormSystem.Table.GuildBuildingTable.TryGetData(serverInfo.TableId, out TableSetting))
            {
                CommonUtility.Debug.LogError("GuildBuildingTable not found id:" + serverInfo.TableId);
                return;
            }

            Name = FormSystem.GetString(TableSetting.Name);

            Position = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);

            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;

            Country = serverInfo.Country;

            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;

            Radius = TableSetting.AttackSize;
            SpaceRadius = TableSetting.ModelSize;
            DecorationRadius = TableSetting.ModelSize;
            AffectSize = TableSetting.AreaRange;

            // EnergyMax is still 0 at this point, so the percentage comes out as 0 and is only
            // corrected when EnergyMax is set below. If Hero.MainSetting is null it stays 0.
            EnergyNow = serverInfo.Soldier.Energy;

            Troop.Update(serverInfo.Soldier);

            if (serverInfo.HolderState != null)
            {
                HolderInfo.Update(serverInfo.HolderState);
            }
            
            Hero.Update(serverInfo.Heros, new TroopAttribute());

            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
            }

            // Same rule as Update(TargetStateData), with an added null check because a snapshot
            // may carry no target state.
            if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
            {
                TargetId = serverInfo.TargetState.TargetId;
                IsAttackingTarget = true;
            }
            else
            {
                TargetId = 0;
                IsAttackingTarget = false;
            }

            // Also pushes the first IsInBattle value to the HUD, after both battle flags are
            // known.
            UpdateUnderAttackData(serverInfo.UnderAttackData);
            
            RefreshState();
            RefreshRelation();

            // Build state goes last, through the same overload that incremental messages use.
            // InitByInfo then copies the assembled info into the HUD.
            Update(serverInfo.BuildingState);
            
            _hudData?.InitByInfo(this);
        }

        /// <summary>
        /// Recomputes the holder HUD fields from the current HolderInfo, the same step
        /// Update(HolderStateData) runs after a change.
        /// </summary>
        protected override void OnAttach()
        {
            UpdateHelderHUDData();
        }

        [IFix.Core.IDTag(2)]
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

        [IFix.Core.IDTag(3)]
        public void Update(HolderStateData holderStateData)
        {
            HolderInfo.Update(holderStateData);
            UpdateHelderHUDData();
        }

        /// <summary>
        /// Scans HelderIDs in order and picks the first id that resolves to a TroopUnitInfo whose
        /// Relation is Self. With ids [5, 9], where 5 is another player's troop and 9 is the
        /// player's own, unit 9 is chosen. Ids that resolve to other unit types fail the `as` cast
        /// and are skipped.
        /// </summary>
        private void UpdateHelderHUDData()
        {
            TroopUnitInfo hero = null;

            if (HolderInfo.HelderIDs != null)
            {
                for (int i = 0; i < HolderInfo.HelderIDs.Count; i++)
                {
                    var unit = UnitInfoSystem.GetUnitInfoById(HolderInfo.HelderIDs[i]) as TroopUnitInfo;
                    if (unit != null && unit.Relation == UnitRelationType.Self)
                    {
                        hero = unit;
                        break;
                    }
                }

                // A non-null but empty list yields false here and a hero id of 0.
                HUDData.IsSelfInHelder = hero != null;

                if (hero != null)
                {
                    HUDData.HelderMainHeroId = hero.Hero.MainSetting.Id;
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

        [IFix.Core.IDTag(1)]
        public void Update(SoldierData soldierData)
        {
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;
            HUDData.TroopHpPercentage = Troop.HpPercentage;
        }
        [IFix.Core.IDTag(4)]
        public void Update(DefendTroopHeroData defendTroopHeroData)
        {
            Hero.Update(defendTroopHeroData);
            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
                HUDData.MainHeroSettingId = Hero.MainSetting.Id;
            }
        }

        /// <summary>
        /// Returns true for any count; the argument is not read.
        /// </summary>
        public bool CanHold(uint soldierCount = 1) { return true; }

        /// <summary>
        /// Relation is recomputed because GuildId is the first input RefreshRelation checks.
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
        /// Only copies flag data into the fields and the HUD; Relation is not affected.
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

        [IFix.Core.IDTag(0)]
        public void Update(GuildBuildingStateUpdate state)
        {
            switch (state.State)
            {
                case GuildBuildingStateUpdate.Types.BuildState.Idle:
                    BuildState = GuildBuildingState.Idle;
                    break;

                case GuildBuildingStateUpdate.Types.BuildState.Build:
                    BuildState = GuildBuildingState.Building;
                    break;

                case GuildBuildingStateUpdate.Types.BuildState.Burn:
                    BuildState = GuildBuildingState.Burning;
                    break;

                case GuildBuildingStateUpdate.Types.BuildState.Repair:
                    BuildState = GuildBuildingState.Repairing;
                    break;

                default:
                    BuildState = (GuildBuildingState)state.State;
                    break;
            }

            BuildStateParam = state.StateNowValue;
            BuildStateSpeed = state.StateSpeed;
            BuildStateStartTime = state.StateStartTime.ToDateTime();
            CanRepairTime = state.CanRepairTime.ToDateTime();
        }

        /// <summary>
        /// A null or inactive message clears the attacker and the under-attack flag.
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

            HUDData.IsInBattle = IsInBattle;
        }

        private void ClearUnderAttackData()
        {
            AttackerId = 0;
            IsUnderAttack = false;

            HUDData.IsInBattle = IsInBattle;
        }

        /// <summary>
        /// State depends only on whether TargetId is non-zero; being under attack alone leaves it
        /// Idle.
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
        /// The order of checks decides the result. A building of another guild in the player's
        /// country becomes Allies. A building with GuildId 0 outside that country becomes Neutral.
        /// </summary>
        protected override void RefreshRelation()
        {
            // 先判断是否自己所属的势力
            if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
            {
                Relation = UnitRelationType.Guild;
            }
            // 再判断是否同盟
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
            {
                Relation = UnitRelationType.Allies;
            }
            // 然后根据防御者是否有势力判断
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

        /// <summary>
        /// Writing 0 first makes two casts by the same hero still give two separate assignments to
        /// the HUD field.
        /// </summary>
        public void UpdateCastSkill(uint castSkillHeroId)
        {
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }
        
        /// <summary>
        /// Resetting to false before true makes every hit a fresh false-to-true assignment, even
        /// when the flag was already true.
        /// </summary>
        public void UpdateTakingSkillDamage()
        {
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        private void OnTargetChange(ulong targetId)
        {
            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
            
            RefreshRelation();
        }

        /// <summary>
        /// Dividing the float argument by the int max is floating-point division. For example, 30
        /// of 120 gives 0.25, and 150 of 120 clamps to 1. The result goes to the HUD's
        /// AngerPercentage field.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (EnergyMax == 0)
            {
                EnergyPercentage = 0.0f;
            }
            else
            {
                EnergyPercentage = Mathf.Clamp01(energyNow / EnergyMax);
            }
            HUDData.AngerPercentage = EnergyPercentage;
        }

        /// <summary>
        /// The cast makes the int EnergyNow divide as a float, so 30 of 120 gives 0.25 rather than
        /// 0.
        /// </summary>
        private void OnEnergyMaxChange(float energyMax)
        {
            if (energyMax == 0)
            {
                EnergyPercentage = 0.0f;
            }
            else
            {
                EnergyPercentage = Mathf.Clamp01(EnergyNow / (float)energyMax);
            }
            HUDData.AngerPercentage = EnergyPercentage;
        }

        /// <summary>
        /// Local form of the build state. Values outside these four come only from the raw cast in
        /// Update(GuildBuildingStateUpdate).
        /// </summary>
        public enum GuildBuildingState
        {
            Idle,       // 空闲
            Building,   // 建造
            Burning,    // 燃烧
            Repairing,  // 修复
        }
    }
}
