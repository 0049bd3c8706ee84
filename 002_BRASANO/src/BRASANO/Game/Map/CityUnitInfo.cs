/*
 * Holds the client-side state of one city on the world map. The constructor builds it from a
 * server CityDataToClient snapshot, and the Update overloads and Update* methods then apply
 * partial server changes. Almost every change is also written into the CityHUDData that the
 * constructor creates first, because setters such as EnergyNow and TargetId already write into
 * HUDData during construction. State comes from the current target, and Relation comes from guild
 * and country membership. The energy percentage is recomputed whenever either EnergyNow or
 * EnergyMax is set, so the two may be set in either order.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Common;
using Newtonsoft.Json;
using BRASANO.Game.HUD;
using System;
using System.Diagnostics;
using System.Text;
using Transform = UnityEngine.Transform;
using CityType = Main.Game.Common.CommonDefine.EntityDef.CityType;

namespace BRASANO.Game.Map
{
    public class CityUnitInfo : UnitInfoBase, IUnitGuildInfo, IUnitHolderInfo
    {
        /// <summary>
        /// Backing field for TargetId; 0 means no target, and RefreshState treats it that way.
        /// </summary>
        private ulong targetId;

        /// <summary>
        /// Cached info of the current target, looked up again by OnTargetChange on every TargetId
        /// assignment.
        /// </summary>
        private UnitInfoBase TargetInfo;

        private ulong _attackerId;
        /// <summary>
        /// Stored only through the EnergyNow and EnergyMax setters, which also refresh
        /// EnergyPercentage and the HUD.
        /// </summary>
        private int energyNow;
        private int energyMax;
        /// <summary>
        /// Last value computed by the IsProtected getter; it is not updated anywhere else.
        /// </summary>
        private bool _isProtected;
        /// <summary>
        /// Tower damage taken, as reported by the server; TowerHp subtracts it from the level
        /// table's arrow tower HP.
        /// </summary>
        private int _towerLostHp;

        public uint Level { get; protected set; }

        public ulong TargetId
        {
            get { return targetId; }
            // Assigning also re-resolves TargetInfo and recomputes Relation, even when the value
            // is unchanged.
            set
            {
                targetId = value;
                OnTargetChange(targetId);
            }
        }

        public bool IsAttackingTarget { get; private set; }

        public ulong AttackerId
        {
            get { return _attackerId; }
            set { _attackerId = value; }
        }

        public bool IsUnderAttack { get; private set; }

        /// <summary>
        /// True while the city is either attacking a target or being attacked; written into
        /// HUDData.IsInBattle wherever either flag changes.
        /// </summary>
        public bool IsInBattle => IsAttackingTarget || IsUnderAttack;

        public ClientSystem.CityEditorData EditorData { get; protected set; }

        /// <summary>
        /// 名稱
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// 星級
        /// </summary>
        public uint Star { get; private set; }

        public uint GuildId { get; protected set; }

        public string GuildName { get; protected set; }

        public GameEngine.Data.Client.Castle TableSetting { get; protected set; }

        public GameEngine.Data.Client.CastleLevel LevelTableSetting { get; protected set; }

        /// <summary>
        /// 兵數量
        /// </summary>
        public int TroopCount { get; protected set; }

        public int EnergyNow
        {
            get { return energyNow; }
            protected set
            {
                energyNow = value;
                OnEnergyNowChange(energyNow);
            }
        }

        public int EnergyMax
        {
            get { return energyMax; }
            protected set
            {
                energyMax = value;
                OnEnergyMaxChange(energyMax);
            }
        }

        public int TowerMaxHp => LevelTableSetting != null ? LevelTableSetting.ArrowtowerHp : 0;

        public int TowerLostHp => _towerLostHp;

        /// <summary>
        /// Example: ArrowtowerHp 1000 with 250 lost gives 750. Without a level table entry the
        /// result is 0.
        /// </summary>
        public int TowerHp => LevelTableSetting != null ? LevelTableSetting.ArrowtowerHp - _towerLostHp : 0;

        public DateTime SiegeStartTime { get; protected set; }

        public DateTime SiegeEndTime { get; protected set; }

        public uint Country { get; protected set; }

        public uint GuildFlagType { get; protected set; }

        public uint GuildFlagColor { get; protected set; }

        public uint GuildFlagBackgroundColor { get; protected set; }

        public bool IsProtected
        {
            get
            {
                DateTime serverUtcNow = TimeUtility.ServerUtcNow;
                // The city counts as protected outside the siege window [start, end). With no
                // siege data both times are DateTime.MinValue, so the city reads as protected at
                // all times.
                _isProtected = serverUtcNow < SiegeStartTime || serverUtcNow >= SiegeEndTime;
                // Reading the property therefore also pushes the result into the HUD.
                OnIsProtectedChange(_isProtected);
                return _isProtected;
            }
        }

        public float EnergyPercentage { get; private set; } = 0;

        public bool HasFirstOccupied { get; protected set; } = false;

        private long SiegeShowTime { get; set; }

        public new CityHUDData HUDData => _hudData as CityHUDData;

        public uint CityId { get; private set; }

        public TroopInfo Troop { get; protected set; } = new TroopInfo();

        public HolderInfo HolderInfo { get; protected set; } = new HolderInfo();

        public HeroInfo Hero { get; protected set; } = new HeroInfo();

        public CityUnitInfo(CityDataToClient serverInfo)
        {
            // Created before any property is set, because the EnergyNow, TargetId and
            // RefreshState/RefreshRelation calls below all write into HUDData.
            _hudData = WorldHUDManager.CreateHUDData<CityHUDData>(this);

            Id = serverInfo.Serial;
            Level = serverInfo.Level;
            Type = UnitType.City;

            CityId = serverInfo.CityId;
            // Map placement comes from the editor config matched on CityId, while stats come from
            // the castle tables keyed by CityId and level.
            EditorData = ClientSystem.GameConfig.CityEditorDatas.Find(c => c.id == serverInfo.CityId);
            TableSetting = FormSystem.Table.CastleTable.GetData(serverInfo.CityId);
            LevelTableSetting = FormSystem.Table.CastleLevelTable.GetDataByIdLevel(serverInfo.CityId, serverInfo.Level);
            Name = FormSystem.GetString(TableSetting.Name);
            SetStar(TableSetting.Star);

            // The editor's 2D position maps x to world x and y to world z, on the ground plane (y
            // = 0).
            Position = new UnityEngine.Vector3(EditorData.position.x, 0, EditorData.position.y);
            GuildId = serverInfo.GuildId;
            GuildName = serverInfo.GuildName;
            Country = serverInfo.Country;
            GuildFlagType = serverInfo.GuildFlagType;
            GuildFlagColor = serverInfo.GuildFlagColor;
            GuildFlagBackgroundColor = serverInfo.GuildFlagBackgroundColor;
            if (TableSetting != null)
            {
                // Picks the collider radius from the common settings by city type; any type other
                // than ImperialCity, Capital and Pass uses the normal-city radius.
                CityType cityType = (CityType)TableSetting.Type;
                switch (cityType)
                {
                    case CityType.ImperialCity:
                        Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T106_ImperialCityColliderRadius).Value;
                        break;
                    case CityType.Capital:
                        Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T105_CapitalColliderRadius).Value;
                        break;
                    case CityType.Pass:
                        Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T107_PassColliderRadius).Value;
                        break;
                    default:
                        Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T104_NormalCityColliderRadius).Value;
                        break;
                }
            }

            // EnergyMax is still 0 here, so EnergyPercentage is 0 until EnergyMax is set below,
            // which recomputes it.
            EnergyNow = serverInfo.Soldier.Energy;
            Troop.Update(serverInfo.Soldier);
            if (serverInfo.HolderState != null)
            {
                HolderInfo.Update(serverInfo.HolderState);
            }

            if (serverInfo.TowerhpData != null)
                Update(serverInfo.TowerhpData);

            Hero.Update(serverInfo.Heros, serverInfo.Attr);
            if (Hero.MainSetting != null)
                EnergyMax = Hero.MainSetting.Energy;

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

            if (serverInfo.SiegeTimeData != null)
            {
                SiegeStartTime = serverInfo.SiegeTimeData.StartTime.ToDateTime();
                // The end time is the start time plus Duration minutes, for example 90 minutes
                // after the start.
                SiegeEndTime = SiegeStartTime.AddMinutes(serverInfo.SiegeTimeData.Duration);
            }
            else
            {
                SiegeStartTime = DateTime.MinValue;
                SiegeEndTime = DateTime.MinValue;
            }

            UpdateUnderAttackData(serverInfo.UnderAttackData);
            HasFirstOccupied = serverInfo.HasFirstOccupied;

            // Run after target and guild data are in place, because both derive their result from
            // them.
            RefreshState();
            RefreshRelation();

            if (_hudData != null)
                _hudData.InitByInfo(this);
        }

        protected override void OnAttach()
        {
            // Re-resolves the holder troops when the unit is attached, since the lookup goes
            // through UnitInfoSystem.
            UpdateHelderHUDData();
        }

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
            // RefreshState covers only State, so the battle flag is pushed separately.
            HUDData.IsInBattle = IsInBattle;
        }

        public void Update(HolderStateData holderStateData)
        {
            this.HolderInfo.Update(holderStateData);
            UpdateHelderHUDData();
        }

        /// <summary>
        /// Looks for the first holder troop whose relation is Self. The HUD then shows whether the
        /// local player is stationed here and which main hero leads that troop; with no such troop,
        /// or a null list, it shows false and 0.
        /// </summary>
        private void UpdateHelderHUDData()
        {
            TroopUnitInfo selfTroopInfo = null;
            if (this.HolderInfo.HelderIDs != null)
            {
                for (int i = 0; i < this.HolderInfo.HelderIDs.Count; i++)
                {
                    var helderId = this.HolderInfo.HelderIDs[i];
                    // The lookup yields null for ids that are not troop units; such ids are
                    // skipped.
                    TroopUnitInfo helderTroopInfo = UnitInfoSystem.GetUnitInfoById(helderId) as TroopUnitInfo;
                    if (helderTroopInfo != null && helderTroopInfo.Relation == UnitRelationType.Self)
                    {
                        selfTroopInfo = helderTroopInfo;
                        break;
                    }
                }
                HUDData.IsSelfInHelder = selfTroopInfo != null;
                if (selfTroopInfo != null)
                    HUDData.HelderMainHeroId = selfTroopInfo.Hero.MainSetting.Id;
                else
                    HUDData.HelderMainHeroId = 0;
            }
            else
            {
                HUDData.IsSelfInHelder = false;
                HUDData.HelderMainHeroId = 0;
            }
        }

        public void Update(TowerHpData hpInfo)
        {
            _towerLostHp = hpInfo.LostHp;
        }

        public void Update(SoldierData soldierData)
        {
            Troop.Update(soldierData);
            EnergyNow = soldierData.Energy;
            // Troop.Update runs first so that HpPercentage reflects the new soldier data.
            HUDData.TroopHpPercentage = Troop.HpPercentage;
        }

        public void Update(DefendTroopHeroData defendTroopHeroData)
        {
            Hero.Update(defendTroopHeroData);

            // Without a main hero setting, the previous EnergyMax and HUD hero id stay as they
            // were.
            if (Hero.MainSetting != null)
            {
                EnergyMax = Hero.MainSetting.Energy;
                HUDData.MainHeroSettingId = Hero.MainSetting.Id;
            }
        }

        /// <summary>
        /// 是否能進駐
        /// </summary>
        public bool CanHold(uint soldierCount = 1)
        {
            // Both limits must hold. Example: 900 soldiers held, a request for 100, and TroopMax
            // 1000 gives 1000 <= 1000, which passes. The holder count (a null list counts as 0)
            // must also be strictly below GarrisonMax.
            return HolderInfo.SoldierAmount + soldierCount <= LevelTableSetting.TroopMax &&
                    (HolderInfo.HelderIDs != null ? HolderInfo.HelderIDs.Count : 0) < LevelTableSetting.GarrisonMax;
        }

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

        public void UpdateGuildFlag(M2CEntityGuildFlag info)
        {
            GuildFlagType = info.GuildFlagType;
            GuildFlagColor = info.GuildFlagColor;
            GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
            HUDData.GuildFlagType = GuildFlagType;
            HUDData.GuildFlagColor = GuildFlagColor;
            HUDData.GuildFlagBackgroundColor = GuildFlagBackgroundColor;
        }

        public void Update(SiegeTimeData siegeTimeData)
        {
            SiegeStartTime = siegeTimeData.StartTime.ToDateTime();
            SiegeEndTime = SiegeStartTime.AddMinutes(siegeTimeData.Duration);
        }

        public void Update(M2CEntityLevelData levelData)
        {
            Level = levelData.Level;
            // The level table is looked up again for the new level, so TowerMaxHp, TowerHp and
            // CanHold limits follow the new level.
            LevelTableSetting = FormSystem.Table.CastleLevelTable.GetDataByIdLevel((uint)TableSetting.Id, Level);
            HUDData.CityLevel = Level;
        }

        public void UpdateFirstCityOccupy(bool hasFirstOccupied)
        {
            HasFirstOccupied = hasFirstOccupied;
        }

        public void UpdateSiegeShowTime(long deltaTime)
        {
            // Negative values are stored as 0.
            this.SiegeShowTime = deltaTime > 0L ? deltaTime : 0L;
            HUDData.SiegeShowTime = SiegeShowTime;
        }

        public void UpdateUnderAttackData(UnderAttackData data)
        {
            if (data != null && data.Active)
                SetUnderAttackData(data);
            else
                ClearUnderAttackData();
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

        protected override void RefreshState()
        {
            // Any nonzero TargetId means Attack; IsAttackingTarget is not consulted.
            if (TargetId != 0)
                State = UnitStateType.Attack;
            else
                State = UnitStateType.Idle;

            HUDData.State = State;
        }

        protected override void RefreshRelation()
        {
            // Checks run in priority order: own guild, then own country (Allies), then any other
            // guild (Enemy); a city with GuildId 0 that matches neither check is Neutral.
            if (UnitInfoSystem.CheckIsInSelfGuild(GuildId))
                Relation = UnitRelationType.Guild;
            else if (UnitInfoSystem.CheckIsInSelfCountry(Country))
                Relation = UnitRelationType.Allies;
            else if (GuildId != 0)
                Relation = UnitRelationType.Enemy;
            else
                Relation = UnitRelationType.Neutral;

            HUDData.RelationType = Relation;
        }

        public void UpdateCastSkill(uint castSkillHeroId)
        {
            // Writing 0 first means that a repeated call with the same hero id still moves the HUD
            // value through a change.
            HUDData.CastSkillHeroId = 0;
            HUDData.CastSkillHeroId = castSkillHeroId;
        }

        public void UpdateTakingSkillDamage()
        {
            // Same pattern as UpdateCastSkill: false then true, so each call produces a transition
            // to true.
            HUDData.IsActiveTakingSkill = false;
            HUDData.IsActiveTakingSkill = true;
        }

        private void SetStar(int tableStarValue)
        {
            // A negative table value is logged with the CityId, which is already set in the
            // constructor, and stored as 0 because Star is unsigned.
            if (tableStarValue < 0)
            {
                CommonUtility.Debug.LogError($"城邑 ID '{CityId}' 的星級小於 0!");
                Star = 0;
            }
            else
                Star = (uint)tableStarValue;
        }

        private void OnTargetChange(ulong targetId)
        {
            TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
            RefreshRelation();
        }

        /// <summary>
        /// energyNow is a float here, so the division is not integer division. Example: 30 / 120
        /// gives 0.25. The result is clamped to 0–1, and 0 is used when EnergyMax is 0.
        /// </summary>
        private void OnEnergyNowChange(float energyNow)
        {
            if (EnergyMax == 0)
                EnergyPercentage = 0;
            else
                EnergyPercentage = UnityEngine.Mathf.Clamp01(energyNow / EnergyMax);
            HUDData.AngerPercentage = EnergyPercentage;
        }

        private void OnEnergyMaxChange(float energyMax)
        {
            // Mirrors OnEnergyNowChange with the new maximum; an int divided by a float divisor
            // still gives a fractional result.
            if (energyMax == 0)
                EnergyPercentage = 0;
            else
                EnergyPercentage = UnityEngine.Mathf.Clamp01(EnergyNow / energyMax);
            HUDData.AngerPercentage = EnergyPercentage;
        }

        private void OnIsProtectedChange(bool isProtected)
        {
            HUDData.IsProtected = isProtected;
        }
    }
}
