/*
 * Keeps the client-side state of a battlefield city or walled stronghold on the world map. The
 * constructor builds it from a server snapshot, and overloaded Update methods then apply one
 * protobuf message at a time. Most of these writes are also copied into the BattlefieldCityHUDData
 * taken from _hudData, so the overhead display follows every change. Guild ownership sets Relation
 * through RefreshRelation, target state sets State through RefreshState, and energy changes
 * recompute EnergyPercentage. Occupation time is split into per-side server totals plus a
 * current-occupation duration, which callers refresh through UpdateOccupationDuration.
 */
using ClientSystem;
using static Main.Game.Common.CommonDefine;
using BRASANO.Game.HUD;
using System;
using UnityEngine;

namespace BRASANO.Game.Map
{
public class BattlefieldCityUnitInfo : UnitInfoBase, IUnitGuildInfo, IUnitHolderInfo
{
	public BattlefieldCityTableSettingWrap TableSetting
	{
		get;
		protected set;
	} = new BattlefieldCityTableSettingWrap();


	public TroopInfo Troop
	{
		get;
		protected set;
	} = new TroopInfo();


	public HolderInfo HolderInfo
	{
		get;
		protected set;
	} = new HolderInfo();


	public HeroInfo Hero
	{
		get;
		protected set;
	} = new HeroInfo();


	public uint Level
	{
		get;
		protected set;
	}

	private ulong targetId;
	/// <summary>
	/// Each set, even to an unchanged value, looks up the target unit and reruns RefreshRelation.
	/// Both the constructor and Update(TargetStateData) set it before IsAttackingTarget.
	/// </summary>
	public ulong TargetId
	{
		get
		{
			return this.targetId;
		}
		set
		{
			this.targetId = value;
			this.OnTargetChange(this.targetId);
		}
	}

	private UnitInfoBase TargetInfo;

	public bool IsAttackingTarget
	{
		get;
		private set;
	}

	private ulong _attackerId;
	public ulong AttackerId
	{
		get
		{
			return this._attackerId;
		}
		set
		{
			this._attackerId = value;
		}
	}

	public bool IsUnderAttack
	{
		get;
		private set;
	}

	/// <summary>
	/// True while attacking or while being attacked. Update(TargetStateData), SetUnderAttackData
	/// and ClearUnderAttackData copy it to HUDData.IsInBattle.
	/// </summary>
	public bool IsInBattle
	{
		get
		{
			return this.IsAttackingTarget || this.IsUnderAttack;
		}
	}

	public ClientSystem.CityEditorData EditorData
	{
		get;
		protected set;
	}

	public string Name
	{
		get;
		protected set;
	}

	public uint Star
	{
		get;
		private set;
	}

	public uint GuildId
	{
		get;
		protected set;
	}

	public string GuildName
	{
		get;
		protected set;
	}

	public int TroopCount
	{
		get;
		protected set;
	}

	private int energyNow;
	/// <summary>
	/// The setter recomputes EnergyPercentage against the current EnergyMax. In the constructor
	/// EnergyMax is still 0 at this point, so the percentage stays 0 until EnergyMax is taken from
	/// the main hero.
	/// </summary>
	public int EnergyNow
	{
		get
		{
			return this.energyNow;
		}
		protected set
		{
			this.energyNow = value;
			this.OnEnergyNowChange(this.energyNow);
		}
	}

	private int energyMax;
	public int EnergyMax
	{
		get
		{
			return this.energyMax;
		}
		protected set
		{
			this.energyMax = value;
			this.OnEnergyMaxChange(this.energyMax);
		}
	}

	public int TowerMaxHp
	{
		get
		{
			return this.TableSetting.ArrowtowerHp;
		}
	}

	private int _towerLostHp;
	public int TowerLostHp
	{
		get
		{
			return this._towerLostHp;
		}
	}

	/// <summary>
	/// Table maximum minus the lost HP from the last TowerHpData, with no clamping. For example,
	/// ArrowtowerHp 1000 and LostHp 250 give 750.
	/// </summary>
	public int TowerHp
	{
		get
		{
			return this.TableSetting.ArrowtowerHp - this._towerLostHp;
		}
	}

	public DateTime ProtectionEndTime
	{
		get;
		protected set;
	}

	public uint Country
	{
		get;
		protected set;
	}

	public uint GuildFlagType
	{
		get;
		protected set;
	}

	public uint GuildFlagColor
	{
		get;
		protected set;
	}

	public uint GuildFlagBackgroundColor
	{
		get;
		protected set;
	}

	private bool _isProtected;
	/// <summary>
	/// Every read recomputes the flag from server time and pushes it to the HUD, so reading has a
	/// side effect. When no protect time was sent, ProtectionEndTime is DateTime.MinValue and this
	/// reads false.
	/// </summary>
	public bool IsProtected
	{
		get
		{
			this._isProtected = TimeUtility.ServerUtcNow <= this.ProtectionEndTime;
			this.OnIsProtectedChange(this._isProtected);
			return this._isProtected;
		}
	}

	public float EnergyPercentage
	{
		get;
		private set;
	}

	public bool HasFirstOccupied
	{
		get;
		protected set;
	}

	private long SiegeShowTime
	{
		get;
		set;
	}

	/// <summary>
	/// Casts the base _hudData, so it is null when _hudData is not a BattlefieldCityHUDData.
	/// </summary>
	public BattlefieldCityHUDData HUDData
	{
		get
		{
			return this._hudData as BattlefieldCityHUDData;
		}
	}

	public uint CityId
	{
		get;
		private set;
	}

	public bool IsRunning
	{
		get;
		private set;
	}

	public bool IsWalledCity
	{
		get;
		private set;
	}

	public DateTime CurrentOccupationStarTime
	{
		get;
		private set;
	}

	public long CurrentOccupationDuration
	{
		get;
		private set;
	}

	/// <summary>
	/// Per-side totals in seconds from the server, clamped to at least 0. UpdateOccupationDuration
	/// adds the current occupation to one of them for the HUD.
	/// </summary>
	public long BrivarioOccupationDuration
	{
		get;
		private set;
	}

	public long CaoOccupationDuration
	{
		get;
		private set;
	}

	public uint BrivarioGuildFlagType
	{
		get;
		protected set;
	}

	public uint BrivarioGuildFlagColor
	{
		get;
		protected set;
	}

	public uint BrivarioGuildFlagBackgroundColor
	{
		get;
		protected set;
	}

	public uint CaoGuildFlagType
	{
		get;
		protected set;
	}

	public uint CaoGuildFlagColor
	{
		get;
		protected set;
	}

	public uint CaoGuildFlagBackgroundColor
	{
		get;
		protected set;
	}

	public bool ScoreHasSent
	{
		get;
		private set;
	}

	/// <summary>
	/// Creates the HUD data first because the EnergyNow and TargetId setters and RefreshState write
	/// into HUDData. TableSetting.Update must run before Name and Radius, since both read table
	/// values.
	/// </summary>
	public BattlefieldCityUnitInfo(global::Game.Protobuf.Entity.BattlefieldCityDataToClient serverInfo)
	{
		this._hudData = WorldHUDManager.CreateHUDData<BattlefieldCityHUDData>(this);
		this.Id = serverInfo.Serial;
		this.Level = 0U;
		this.Type = UnitType.BattlefieldCity;
		this.CityId = serverInfo.CityId;
		this.TableSetting.Update(serverInfo.IsCity, (int)serverInfo.CityId);
		this.Name = FormSystem.GetString(this.TableSetting.Name);
		this.Position = new Vector3(serverInfo.Position.X, 0f, serverInfo.Position.Y);
		global::Game.Protobuf.Types.SyncGuildData syncGuildData = serverInfo.SyncGuildData;
		this.GuildId = syncGuildData.GuildId;
		this.GuildName = syncGuildData.GuildName;
		this.Country = syncGuildData.Country;
		// A flag type of 0 is replaced by 1. For example, 0 gives 1 and 4 stays 4.
		this.GuildFlagType = ((syncGuildData.GuildFlagType == 0U) ? 1U : syncGuildData.GuildFlagType);
		this.GuildFlagColor = syncGuildData.GuildFlagColor;
		this.GuildFlagBackgroundColor = syncGuildData.GuildFlagBackgroundColor;
		// Non-city entries take the bunker collider radius. Cities choose by table type, and any
		// type not listed falls back to the normal city radius.
		if (!serverInfo.IsCity)
		{
			this.Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T141_BunkerColliderRadius).Value;
		}
		else
		{
			switch ((global::Main.Game.Common.CommonDefine.EntityDef.CityType)this.TableSetting.Type)
			{
			case global::Main.Game.Common.CommonDefine.EntityDef.CityType.Capital:
				this.Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T105_CapitalColliderRadius).Value;
				break;
			case global::Main.Game.Common.CommonDefine.EntityDef.CityType.ImperialCity:
				this.Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T106_ImperialCityColliderRadius).Value;
				break;
			case global::Main.Game.Common.CommonDefine.EntityDef.CityType.Pass:
				this.Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T107_PassColliderRadius).Value;
				break;
			default:
				this.Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T104_NormalCityColliderRadius).Value;
				break;
			}
		}
		// Energy is set before EnergyMax, so the percentage is computed correctly only when
		// EnergyMax is assigned a few lines below.
		this.EnergyNow = serverInfo.Soldier.Energy;
		this.Troop.Update(serverInfo.Soldier);
		if (serverInfo.HolderState != null)
		{
			this.HolderInfo.Update(serverInfo.HolderState);
		}
		if (serverInfo.TowerhpData != null)
		{
			this.Update(serverInfo.TowerhpData);
		}
		this.Hero.Update(serverInfo.Heros, serverInfo.Attr);
		if (this.Hero.MainSetting != null)
		{
			this.EnergyMax = this.Hero.MainSetting.Energy;
		}
		// A missing or inactive target state leaves TargetId at 0, which makes RefreshState choose
		// Idle.
		if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
		{
			this.TargetId = serverInfo.TargetState.TargetId;
			this.IsAttackingTarget = true;
		}
		else
		{
			this.TargetId = 0UL;
			this.IsAttackingTarget = false;
		}
		if (serverInfo.CityProtectTime != null)
		{
			this.ProtectionEndTime = serverInfo.CityProtectTime.ProtectEndTime.ToDateTime();
		}
		else
		{
			this.ProtectionEndTime = DateTime.MinValue;
		}
		this.IsRunning = ModuleQueryAdapter.BattlefieldIsRunning();
		this.IsWalledCity = !serverInfo.IsCity;
		if (syncGuildData.OccupyStartTime != null)
		{
			this.CurrentOccupationStarTime = syncGuildData.OccupyStartTime.ToDateTime();
			// Seconds elapsed since occupation began. For example, a start 90 seconds before
			// ServerUtcNow gives 90.
			this.CurrentOccupationDuration = (long)(TimeUtility.ServerUtcNow - this.CurrentOccupationStarTime).TotalSeconds;
		}
		else
		{
			// Without a start time the occupation counts as starting now, with a duration of 0.
			this.CurrentOccupationStarTime = TimeUtility.ServerUtcNow;
			this.CurrentOccupationDuration = 0L;
		}
		int caoSeconds;
		// Key 1 of OccupySecond is the Cao side and key 2 is the Brivario side. The same keys select
		// the side guild data below and are matched against GuildId in UpdateOccupationDuration.
		// Negative totals are clamped to 0.
		if (syncGuildData.OccupySecond.TryGetValue(1, out caoSeconds))
		{
			this.CaoOccupationDuration = Mathf.Max(0, caoSeconds);
		}
		else
		{
			this.CaoOccupationDuration = 0L;
		}
		int brivarioSeconds;
		if (syncGuildData.OccupySecond.TryGetValue(2, out brivarioSeconds))
		{
			this.BrivarioOccupationDuration = Mathf.Max(0, brivarioSeconds);
		}
		else
		{
			this.BrivarioOccupationDuration = 0L;
		}
		this.ScoreHasSent = serverInfo.ScoreSended;
		// Side flags come from the zone guild data, keyed 1 and 2 like OccupySecond. A missing
		// side leaves its flag properties at 0.
		BattlefieldZoneData battlefieldZoneData = ModuleQueryAdapter.GetBattlefieldZoneData();
		BattlefieldGuildData battlefieldGuildData;
		if (battlefieldZoneData.TryGetGuildData(1, out battlefieldGuildData))
		{
			this.CaoGuildFlagType = battlefieldGuildData.GuildFlagType;
			this.CaoGuildFlagColor = battlefieldGuildData.GuildFlagColor;
			this.CaoGuildFlagBackgroundColor = battlefieldGuildData.GuildFlagBackgroundColor;
		}
		BattlefieldGuildData battlefieldGuildData2;
		if (battlefieldZoneData.TryGetGuildData(2, out battlefieldGuildData2))
		{
			this.BrivarioGuildFlagType = battlefieldGuildData2.GuildFlagType;
			this.BrivarioGuildFlagColor = battlefieldGuildData2.GuildFlagColor;
			this.BrivarioGuildFlagBackgroundColor = battlefieldGuildData2.GuildFlagBackgroundColor;
		}
		// Attack data and the first-occupation flag are set before State and Relation are derived,
		// and the HUD is initialised last from the completed info.
		this.UpdateUnderAttackData(serverInfo.UnderAttackData);
		this.HasFirstOccupied = serverInfo.HasFirstOccupied;
		this.RefreshState();
		this.RefreshRelation();
		if (this._hudData != null)
		{
			(this._hudData as BattlefieldCityHUDData).InitByInfo(this);
		}
	}
	/// <summary>
	/// Recomputes the garrison fields of the HUD when the unit is attached.
	/// </summary>
	protected override void OnAttach()
	{
		this.UpdateHelderHUDData();
	}

	[IFix.Core.IDTag(2)]
	public void Update(global::Game.Protobuf.Entity.TargetStateData state)
	{
		if (state.Active)
		{
			this.TargetId = state.TargetId;
			this.IsAttackingTarget = true;
		}
		else
		{
			this.TargetId = 0UL;
			this.IsAttackingTarget = false;
		}
		this.RefreshState();
		this.HUDData.IsInBattle = this.IsInBattle;
	}

	[IFix.Core.IDTag(3)]
	public void Update(global::Game.Protobuf.Entity.HolderStateData holderStateData)
	{
		this.HolderInfo.Update(holderStateData);
		this.UpdateHelderHUDData();
	}

	/// <summary>
	/// Scans HelderIDs in order and picks the first troop whose Relation is Self. Ids that do not
	/// resolve to a TroopUnitInfo are skipped. With no such troop, or a null list, IsSelfInHelder
	/// is false and HelderMainHeroId is 0.
	/// </summary>
	private void UpdateHelderHUDData()
	{
		TroopUnitInfo troopUnitInfo = null;
		if (this.HolderInfo.HelderIDs != null)
		{
			for (int i = 0; i < this.HolderInfo.HelderIDs.Count; i++)
			{
				TroopUnitInfo troopUnitInfo2 = UnitInfoSystem.GetUnitInfoById(this.HolderInfo.HelderIDs[i]) as TroopUnitInfo;
				if (troopUnitInfo2 != null && troopUnitInfo2.Relation == UnitRelationType.Self)
				{
					troopUnitInfo = troopUnitInfo2;
					break;
				}
			}
			this.HUDData.IsSelfInHelder = (troopUnitInfo != null);
			if (troopUnitInfo != null)
			{
				this.HUDData.HelderMainHeroId = troopUnitInfo.Hero.MainSetting.Id;
				return;
			}
			this.HUDData.HelderMainHeroId = 0;
			return;
		}
		else
		{
			this.HUDData.IsSelfInHelder = false;
			this.HUDData.HelderMainHeroId = 0;
			return;
		}
	}

	[IFix.Core.IDTag(4)]
	public void Update(global::Game.Protobuf.Entity.TowerHpData hpInfo)
	{
		// Only the lost HP is stored. TowerHp and TowerMaxHp derive from it, and the HUD is not
		// touched here.
		this._towerLostHp = hpInfo.LostHp;
	}

	[IFix.Core.IDTag(1)]
	public void Update(global::Game.Protobuf.Entity.SoldierData soldierData)
	{
		this.Troop.Update(soldierData);
		this.EnergyNow = soldierData.Energy;
		// The troop is updated first so that HpPercentage reflects the new soldier data.
		this.HUDData.TroopHpPercentage = this.Troop.HpPercentage;
	}

	[IFix.Core.IDTag(5)]
	public void Update(global::Game.Protobuf.Entity.DefendTroopHeroData defendTroopHeroData)
	{
		this.Hero.Update(defendTroopHeroData);
		if (this.Hero.MainSetting != null)
		{
			this.EnergyMax = this.Hero.MainSetting.Energy;
			this.HUDData.MainHeroSettingId = this.Hero.MainSetting.Id;
		}
	}

	/// <summary>
	/// Both limits must pass. For example, SoldierAmount 900 plus soldierCount 50 is 950, which
	/// fits a TroopMax of 1000, and the garrison count must be strictly below GarrisonMax. A null
	/// HelderIDs counts as 0.
	/// </summary>
	public bool CanHold(uint soldierCount = 1U)
	{
		return this.HolderInfo.SoldierAmount + soldierCount <= this.TableSetting.TroopMax && ((this.HolderInfo.HelderIDs != null) ? this.HolderInfo.HelderIDs.Count : 0) < this.TableSetting.GarrisonMax;
	}

	/// <summary>
	/// Changes only the id and name, then refreshes Relation. Country and flags keep their values.
	/// </summary>
	[IFix.Core.IDTag(0)]
	public void UpdateGuildInfo(global::Game.Protobuf.Types.M2CEntityGuildConfig guildInfo)
	{
		this.GuildId = guildInfo.GuildId;
		this.GuildName = guildInfo.GuildName;
		this.HUDData.GuildName = this.GuildName;
		this.RefreshRelation();
	}

	[IFix.Core.IDTag(1)]
	public void UpdateGuildInfo(global::Game.Protobuf.Types.SyncGuildData guildData)
	{
		this.GuildId = guildData.GuildId;
		this.GuildName = guildData.GuildName;
		this.Country = guildData.Country;
		this.GuildFlagType = ((guildData.GuildFlagType == 0U) ? 1U : guildData.GuildFlagType);
		this.GuildFlagColor = guildData.GuildFlagColor;
		this.GuildFlagBackgroundColor = guildData.GuildFlagBackgroundColor;
		// Unlike the constructor, a missing start time or side key here keeps the previous value
		// instead of resetting it.
		if (guildData.OccupyStartTime != null)
		{
			this.CurrentOccupationStarTime = guildData.OccupyStartTime.ToDateTime();
			this.CurrentOccupationDuration = (long)(TimeUtility.ServerUtcNow - this.CurrentOccupationStarTime).TotalSeconds;
		}
		int caoSeconds;
		if (guildData.OccupySecond.TryGetValue(1, out caoSeconds))
		{
			this.CaoOccupationDuration = Mathf.Max(0, caoSeconds);
		}
		int brivarioSeconds;
		if (guildData.OccupySecond.TryGetValue(2, out brivarioSeconds))
		{
			this.BrivarioOccupationDuration = Mathf.Max(0, brivarioSeconds);
		}
		// Re-applies the current duration so the owning side's HUD total includes the newly
		// received server totals.
		this.UpdateOccupationDuration(this.CurrentOccupationDuration);
		this.HUDData.GuildName = this.GuildName;
		this.HUDData.Country = this.Country;
		this.HUDData.GuildFlagType = this.GuildFlagType;
		this.HUDData.GuildFlagColor = this.GuildFlagColor;
		this.HUDData.GuildFlagBackgroundColor = this.GuildFlagBackgroundColor;
		// A non-empty guild name marks the city as occupied at least once and switches the HUD
		// points to ContinuePoint.
		if (!string.IsNullOrEmpty(this.GuildName))
		{
			this.HasFirstOccupied = true;
			this.HUDData.HasFirstOccupied = true;
			this.HUDData.Points = this.TableSetting.ContinuePoint;
		}
		this.RefreshRelation();
	}

	public void UpdateCountry(uint countryId)
	{
		this.Country = countryId;
		this.HUDData.Country = this.Country;
		this.RefreshRelation();
	}

	public void UpdateGuildFlag(global::Game.Protobuf.Types.M2CEntityGuildFlag info)
	{
		this.GuildFlagType = info.GuildFlagType;
		this.GuildFlagColor = info.GuildFlagColor;
		this.GuildFlagBackgroundColor = info.GuildFlagBackgroundColor;
		this.HUDData.GuildFlagType = this.GuildFlagType;
		this.HUDData.GuildFlagColor = this.GuildFlagColor;
		this.HUDData.GuildFlagBackgroundColor = this.GuildFlagBackgroundColor;
	}

	[IFix.Core.IDTag(6)]
	public void Update(global::Game.Protobuf.Entity.SiegeTimeData siegeTimeData)
	{
	}

	/// <summary>
	/// HUD points are FirstPoint before the first occupation and ContinuePoint after it.
	/// </summary>
	public void UpdateFirstCityOccupy(bool hasFirstOccupied)
	{
		this.HasFirstOccupied = hasFirstOccupied;
		if (this.TableSetting != null)
		{
			if (hasFirstOccupied)
			{
				this.HUDData.Points = this.TableSetting.ContinuePoint;
			}
			else
			{
				this.HUDData.Points = this.TableSetting.FirstPoint;
			}
		}
		this.HUDData.HasFirstOccupied = hasFirstOccupied;
	}

	/// <summary>
	/// Negative input is clamped to 0. For example, -5 gives 0.
	/// </summary>
	public void UpdateSiegeShowTime(long deltaTime)
	{
		this.SiegeShowTime = ((deltaTime > 0L) ? deltaTime : 0L);
		this.HUDData.SiegeShowTime = this.SiegeShowTime;
	}

	/// <summary>
	/// Overwrites the guild fields without updating the HUD or Relation, and stores the flag type
	/// as received, so 0 stays 0 here.
	/// </summary>
	[IFix.Core.IDTag(8)]
	public void Update(global::Game.Protobuf.Types.SyncGuildData guildData)
	{
		this.GuildId = guildData.GuildId;
		this.GuildName = guildData.GuildName;
		this.Country = guildData.Country;
		this.GuildFlagType = guildData.GuildFlagType;
		this.GuildFlagColor = guildData.GuildFlagColor;
		this.GuildFlagBackgroundColor = guildData.GuildFlagBackgroundColor;
	}

	/// <summary>
	/// Stores only the end time. The HUD sees the change on the next IsProtected read.
	/// </summary>
	[IFix.Core.IDTag(0)]
	public void Update(global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime protectTime)
	{
		this.ProtectionEndTime = protectTime.ProtectEndTime.ToDateTime();
	}

	[IFix.Core.IDTag(7)]
	public void Update(global::Game.Protobuf.Types.SyncCityScoreSended scoreSentData)
	{
		this.ScoreHasSent = scoreSentData.ScoreSended;
		this.HUDData.ScoreHasSent = this.ScoreHasSent;
	}

	/// <summary>
	/// Only guild ids 1 and 2 update a side total. For example, GuildId 1 with
	/// CaoOccupationDuration 300 and deltaTime 45 shows 345. Other ids update only the current
	/// duration.
	/// </summary>
	public void UpdateOccupationDuration(long deltaTime)
	{
		this.CurrentOccupationDuration = ((deltaTime > 0L) ? deltaTime : 0L);
		this.HUDData.CurrentOccupationDuration = this.CurrentOccupationDuration;
		if (this.GuildId == 1U)
		{
			this.HUDData.CaoOccupationDuration = this.CaoOccupationDuration + this.CurrentOccupationDuration;
			return;
		}
		if (this.GuildId == 2U)
		{
			this.HUDData.BrivarioOccupationDuration = this.BrivarioOccupationDuration + this.CurrentOccupationDuration;
		}
	}

	/// <summary>
	/// Null or inactive data clears the attacker and the under-attack flag.
	/// </summary>
	public void UpdateUnderAttackData(global::Game.Protobuf.Entity.UnderAttackData data)
	{
		if (data != null && data.Active)
		{
			this.SetUnderAttackData(data);
			return;
		}
		this.ClearUnderAttackData();
	}

	private void SetUnderAttackData(global::Game.Protobuf.Entity.UnderAttackData data)
	{
		this.AttackerId = data.AttackerId;
		this.IsUnderAttack = true;
		this.HUDData.IsInBattle = this.IsInBattle;
	}

	private void ClearUnderAttackData()
	{
		this.AttackerId = 0UL;
		this.IsUnderAttack = false;
		this.HUDData.IsInBattle = this.IsInBattle;
	}

	/// <summary>
	/// State follows TargetId alone: nonzero means Attack. Being under attack does not change it.
	/// </summary>
	protected override void RefreshState()
	{
		if (this.TargetId != 0UL)
		{
			this.State = UnitStateType.Attack;
		}
		else
		{
			this.State = UnitStateType.Idle;
		}
		this.HUDData.State = this.State;
	}

	/// <summary>
	/// Guild 0 means unowned and neutral. Otherwise the battlefield side check decides between
	/// Guild and Enemy.
	/// </summary>
	protected override void RefreshRelation()
	{
		if (this.GuildId != 0U)
		{
			if (ModuleQueryAdapter.IsSameSideInBattlefield((int)this.GuildId))
			{
				this.Relation = UnitRelationType.Guild;
			}
			else
			{
				this.Relation = UnitRelationType.Enemy;
			}
		}
		else
		{
			this.Relation = UnitRelationType.Neutral;
		}
		this.HUDData.RelationType = this.Relation;
	}

	/// <summary>
	/// Writes 0 before the id, so two casts in a row by the same hero still produce two separate
	/// assignments.
	/// </summary>
	public void UpdateCastSkill(uint castSkillHeroId)
	{
		this.HUDData.CastSkillHeroId = 0U;
		this.HUDData.CastSkillHeroId = castSkillHeroId;
	}

	/// <summary>
	/// Writes false and then true, so every call produces a transition to true.
	/// </summary>
	public void UpdateTakingSkillDamage()
	{
		this.HUDData.IsActiveTakingSkill = false;
		this.HUDData.IsActiveTakingSkill = true;
	}

	/// <summary>
	/// A negative table value is logged and stored as 0.
	/// </summary>
	private void SetStar(int tableStarValue)
	{
		if (tableStarValue < 0)
		{
			CommonUtility.Debug.LogError(string.Format("城邑 ID '{0}' 的星級小於 0!", this.CityId), null);
			this.Star = 0U;
			return;
		}
		this.Star = (uint)tableStarValue;
	}
	/// <summary>
	/// Keeps the looked-up unit and recomputes Relation whenever the target changes.
	/// </summary>
	private void OnTargetChange(ulong targetId)
	{
		this.TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
		this.RefreshRelation();
	}
	/// <summary>
	/// Float division clamped to the range 0 to 1. For example, 30 of 120 gives 0.25. A zero
	/// maximum gives 0 rather than dividing by zero.
	/// </summary>
	private void OnEnergyNowChange(float energyNow)
	{
		if (this.EnergyMax == 0)
		{
			this.EnergyPercentage = 0f;
		}
		else
		{
			this.EnergyPercentage = Mathf.Clamp01(energyNow / this.EnergyMax);
		}
		this.HUDData.AngerPercentage = this.EnergyPercentage;
	}

	/// <summary>
	/// Same computation as OnEnergyNowChange, using the new maximum and the stored current energy.
	/// </summary>
	private void OnEnergyMaxChange(float energyMax)
	{
		if (energyMax == 0f)
		{
			this.EnergyPercentage = 0f;
		}
		else
		{
			this.EnergyPercentage = Mathf.Clamp01(this.EnergyNow / energyMax);
		}
		this.HUDData.AngerPercentage = this.EnergyPercentage;
	}

	/// <summary>
	/// The protection state drives both the protected flag and the war-and-protection visibility in
	/// the HUD.
	/// </summary>
	private void OnIsProtectedChange(bool isProtected)
	{
		this.HUDData.IsProtected = isProtected;
		this.HUDData.WarAndProtectionVisible = isProtected;
	}
	/// <summary>
	/// Replaces the value the constructor read from ModuleQueryAdapter and mirrors it to the HUD.
	/// </summary>
	public void UpdateIsRunning(bool isRunning)
	{
		this.IsRunning = isRunning;
		this.HUDData.IsRunning = this.IsRunning;
	}
}
}
