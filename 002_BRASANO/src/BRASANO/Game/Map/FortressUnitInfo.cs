/*
 * Holds the client-side state of one fortress built from server data and keeps its HUD data in
 * step. The constructor reads table settings, energy, troop, hero, target and under-attack data,
 * then derives State and Relation. Later server messages arrive through the Update methods. Each
 * write to TargetId, EnergyNow or EnergyMax recomputes the target info, relation or energy
 * percentage and pushes the result into HUDData.
 */
using System;
using Game.Protobuf.Entity;
using GameEngine.Data.Client;
using UnityEngine;

using Proto = Game.Protobuf;
using Main.Game.Common;
using BRASANO.Game;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
  public class FortressUnitInfo : UnitInfoBase
  {
    private ulong targetId;
    private UnitInfoBase TargetInfo;
    private ulong _attackerId;
    private int energyNow;
    private int energyMax;
    private DateTime _expireTime;

    /// <summary>
    /// Each write looks the target info up immediately and refreshes Relation, so TargetInfo
    /// matches the last id written.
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

    public bool IsAttackingTarget { get; private set; }  // 是否正在向攻击目标发起进攻

    public ulong AttackerId
    {
      get { return _attackerId; }
      set
      {
        _attackerId = value;
      }
    }

    public bool IsUnderAttack { get; private set; }  // 是否正在被攻击

    public bool IsInBattle => IsAttackingTarget || IsUnderAttack;  // 是否正在战斗

    public float EulerY { get; protected set; }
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

    public HeroInfo Hero { get; protected set; } = new HeroInfo();
    public TroopInfo Troop { get; protected set; } = new TroopInfo();

    public Army ArmySetting { get; protected set; }
    public BanditCastle FortressSetting { get; protected set; }
    public CommonDefine.FortressType FortressType { get; protected set; }

    public float EnergyPercentage { get; private set; }

    /// <summary>
    /// Power is the number of living troops. PowerString groups digits, so 12345 becomes 12,345
    /// under a culture that uses commas.
    /// </summary>
    public int Power
    {
      get { return Troop.AliveCount; }
    }
    public string PowerString
    {
      get { return Power.ToString("#,0"); }
    }

    public bool IsAlive
    {
      get { return Troop.AliveCount > 0; }
    }

    public BRASANO.Game.HUD.FortressHUDData HUDData
    {
      get { return _hudData as BRASANO.Game.HUD.FortressHUDData; }
    }
    
    /// <summary>
    /// Whole seconds until _expireTime by server time, never negative. For example, 90.6 seconds
    /// left gives 91 because Convert.ToInt64 rounds to nearest, and a past expiry gives 0.
    /// </summary>
    public long RemainingTime
    {
      get
      {
        DateTime current = TimeUtility.ServerUtcNow;
        return _expireTime >= current ? Convert.ToInt64((_expireTime - current).TotalSeconds) : 0;
      }
    }


    /// <summary>
    /// HUD data is created first because the setters below write into it. EnergyNow is set while
    /// EnergyMax is still 0, so the percentage stays 0 until assigning EnergyMax recomputes it. The
    /// collider radius comes from a common settings entry, not from the server.
    /// </summary>
    public FortressUnitInfo(Proto::Entity.FortressDataToClient serverInfo)
    {
      _hudData = WorldHUDManager.CreateHUDData<BRASANO.Game.HUD.FortressHUDData>(this);

      Id = serverInfo.Serial;
      Type = UnitType.Fortress;
      FortressType = (CommonDefine.FortressType)serverInfo.FortressType;
      Radius = FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T103_FortressColliderRadius).Value;

      EnergyNow = serverInfo.Soldier.Energy;

      Troop.Update(serverInfo.Soldier);
      Hero.Update(serverInfo.Heros, serverInfo.Attr);
      EnergyMax = Hero.MainSetting.Energy;

      FortressSetting = FormSystem.Table.BanditCastleTable.GetData(serverInfo.FortressId);
      // Without a castle table entry the rest of the setup is skipped, so position, target and
      // under-attack state, HUD initialisation and expiry all keep their defaults.
      if (FortressSetting == null)
      {
        CommonUtility.Debug.LogWarning($"Fortress id:{serverInfo.FortressId} no data!");
        return;
      }
      ArmySetting = FormSystem.Table.ArmyTable.GetData(FortressSetting.ArmyId);

      Position = new Vector3(serverInfo.Position.X, 0, serverInfo.Position.Y);
      // A missing or inactive target state means no target: id 0 and not attacking.
      if (serverInfo.TargetState != null && serverInfo.TargetState.Active)
      {
        TargetId = serverInfo.TargetState.TargetId;
        IsAttackingTarget = serverInfo.TargetState.IsAttacking;
      }
      else
      {
        TargetId = 0;
        IsAttackingTarget = false;
      }

      UpdateUnderAttackData(serverInfo.UnderAttackData);
      RefreshState();
      RefreshRelation();


      _hudData.InitByInfo(this);
      
      _expireTime = serverInfo.ExpireTime.ToDateTime();
    }

    public void Update(Proto::Entity.TargetStateData state)
    {
      if (state.Active)
      {
        TargetId = state.TargetId;
        IsAttackingTarget = state.IsAttacking;
      }
      else
      {
        TargetId = 0;
        IsAttackingTarget = false;
      }
      RefreshState();

      HUDData.IsInBattle = IsInBattle;
    }

    public void Update(SoldierData soldierData)
    {
      Troop.Update(soldierData);
      EnergyNow = soldierData.Energy;
      HUDData.TroopHpPercentage = Troop.HpPercentage;
    }

    /// <summary>
    /// Writing 0 before the id means a repeat cast by the same hero still changes CastSkillHeroId,
    /// from 0 to that id.
    /// </summary>
    public void UpdateCastSkill(uint castSkillHeroId)
    {
      HUDData.CastSkillHeroId = 0;
      HUDData.CastSkillHeroId = castSkillHeroId;
    }

    /// <summary>
    /// The same pattern applies here: the flag is set false and then true, so every hit writes a
    /// change to true.
    /// </summary>
    public void UpdateTakingSkillDamage()
    {
      HUDData.IsActiveTakingSkill = false;
      HUDData.IsActiveTakingSkill = true;
    }

    /// <summary>
    /// Null or inactive data clears the attacker. Both paths recompute IsInBattle for the HUD.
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
    /// State depends only on IsAttackingTarget, so being under attack alone leaves the fortress
    /// Idle.
    /// </summary>
    protected override void RefreshState()
    {
      if (IsAttackingTarget)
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
    /// A target troop of the local player, or a Self or Guild rally, makes Relation Enemy, and no
    /// target gives Neutral. Any other target keeps the previous Relation.
    /// </summary>
    protected override void RefreshRelation()
    {
      if (TargetInfo != null)
      {
        if (TargetInfo.Type == UnitType.Troop && UnitInfoSystem.CheckIsSelf(((TroopUnitInfo)TargetInfo).PlayerId))
        {
          Relation = UnitRelationType.Enemy;
        }
        else if (TargetInfo.Type == UnitType.Rally)
        {
          RallyUnitInfo rallyTargetInfo = (RallyUnitInfo)TargetInfo;
          if (rallyTargetInfo.Relation == UnitRelationType.Self || rallyTargetInfo.Relation == UnitRelationType.Guild)
          {
            Relation = UnitRelationType.Enemy;
          }
        }
      }
      else
      {
        Relation = UnitRelationType.Neutral;
      }

      HUDData.RelationType = Relation;
    }

    private void OnTargetChange(ulong targetId)
    {
      TargetInfo = UnitInfoSystem.GetUnitInfoById(targetId);
      RefreshRelation();
    }

    /// <summary>
    /// The result is clamped to 0..1 and is 0 when EnergyMax is 0; for example, 30 of 120 gives
    /// 0.25. The float parameter keeps the division from truncating.
    /// </summary>
    private void OnEnergyNowChange(float energyNow)
    {
      if (EnergyMax == 0)
      {
        EnergyPercentage = 0;
      }
      else
      {
        EnergyPercentage = Mathf.Clamp01(energyNow / EnergyMax);
      }
      HUDData.AngerPercentage = EnergyPercentage;
    }

    /// <summary>
    /// This does the same calculation as OnEnergyNowChange, triggered when the maximum changes,
    /// with the same zero guard and clamp.
    /// </summary>
    private void OnEnergyMaxChange(float energyMax)
    {
      if (energyMax == 0)
      {
        EnergyPercentage = 0;
      }
      else
      {
        EnergyPercentage = Mathf.Clamp01(EnergyNow / energyMax);
      }
      HUDData.AngerPercentage = EnergyPercentage;
    }
  }
}
